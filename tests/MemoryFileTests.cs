/*
 * Drives memory switching, storing, reverting and copying, and setup file saving and loading,
 * against the simulated DSP and offline, through FrmMain's menus and dialogs. Files live in a
 * temporary directory made per test instance in the constructor and removed with its contents in
 * Dispose. Load and Save round-trip a DevFactory through ObjHelper, so a test can inspect a file
 * the program wrote or build one for it to read. Online tests read slots back with Level(slot),
 * where 0 is the current setting and 2-5 are memories A-D. Offline tests check the window's
 * Aarhive entries instead, indexed the same way.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using AppClient;
using AppControl;
using AppHelper;
using DevOperate;
using UsbLibrary;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Memories (J15-J18, the enlarged EQ view J12 following them) and setup files (J20-J23), online and offline
    /// </summary>
    public class MemoryFileTests : MainJobs
    {
        /// <summary>
        /// A GUID in the name gives each test instance its own directory, so one test never reads
        /// another's files.
        /// </summary>
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "MemoryFileTests-" + Guid.NewGuid().ToString("N"));

        public MemoryFileTests()
        {
            Directory.CreateDirectory(_dir);
        }

        public override void Dispose()
        {
            // The harness is disposed first, then the directory is removed with everything in it.
            base.Dispose();
            Directory.Delete(_dir, true);
        }

        private string PathOf(string name)
        {
            return Path.Combine(_dir, name);
        }

        private static DevFactory Load(string path)
        {
            // Also used on files the program wrote, to check what the save jobs put in them.
            return (DevFactory)ObjHelper.DeserializeObject(File.ReadAllBytes(path));
        }

        private static void Save(DevFactory fac, string path)
        {
            File.WriteAllBytes(path, ObjHelper.SerializeObject(fac));
        }

        [Fact]
        public void J15SwitchingMemoryAsksToKeepTheOldOneAndRecallsTheNewOne()
        {
            Online();
            DevMess m = Mess();
            // def is Out0's level in every memory, as the wizard leaves memories A-D alike.
            float def = Level();
            SetLevel(-12);
            Memory(1, "btn_Yes_Click");                                    // B, keeping A's edit
            Assert.Equal(new[] { AppCommon.GetText("C0019") }, _said);
            // Yes stored -12 in A, on the device and in Aarhive[2], while B's untouched default is
            // recalled as current and B (3) becomes boot and current memory.
            Assert.Equal(new object[] { def, def, -12f, -12f, 3u, 3u }, new object[] { Level(), Level(0), Level(2), m.Aarhive[2].GainList["Out0"].Gain.Value, m.BootPreset, m.CurrentPreset });

            SetLevel(-20);
            Memory(2, "btn_No_Click");                                     // C, dropping B's edit
            // No drops the -20: B (slot 3) still holds the default, C is recalled with boot memory
            // 4, and the third button (index 2) is selected.
            Assert.Equal(new object[] { def, def, def, 4u, 2 }, new object[] { Level(), Level(3), Level(0), m.BootPreset, Buttons("btn_Preset").SelectedIndex });

            SetLevel(-6);
            // Cancel aborts the switch: the -6 edit stays current, A keeps -12, and boot memory
            // and the selected button do not change.
            Memory(0, "btn_Cancel_Click");
            Assert.Equal(new object[] { -6f, -6f, -12f, 4u, 2 }, new object[] { Level(), Level(0), Level(2), m.BootPreset, Buttons("btn_Preset").SelectedIndex });
        }

        [Fact]
        public void J16StoreDspWritesTheCurrentSettingsIntoTheMemoryAfterAsking()
        {
            Online();
            DevMess m = Mess();
            float def = Level();
            SetLevel(-9);
            // Declining shows only Frm015 and leaves memory A at the default.
            _answer = f => Answer(f, "btn_No_Click");
            Menu("ts_Store").PerformClick();
            Idle();
            Assert.Equal(new object[] { "Frm015" }, _seen);
            Assert.Equal(def, Level(2));

            _answer = f => Answer(f, "btn_Yes_Click");
            Menu("ts_Store").PerformClick();
            Idle();
            // Accepting asks again with Frm015 and then shows Frm014 with C0020; _seen holds both
            // runs since it was not cleared in between.
            Assert.Equal(new object[] { "Frm015", "Frm015", "Frm014" }, _seen);
            Assert.Equal(AppCommon.GetText("C0020"), _said.Last());
            // The -9 is now in memory A on the device and in Aarhive[2], and A keeps its name.
            Assert.Equal(new object[] { -9f, -9f, "A" }, new object[] { Level(2), m.Aarhive[2].GainList["Out0"].Gain.Value, m.ArchiveNames[2] });
        }

        [Fact]
        public void J12TheOpenEnlargedEqViewRedrawsTheMemoryRecalled()
        {
            Online();
            Control page = Field<PictureBox>(_main, "pBox").Controls["Frm001"];
            // The 630 band is taken from the Eq panel and moved to 6 through the page's own
            // handler.
            EqControl band = page.Controls.Find("pnl_Eq", true)[0].Controls.Cast<EqControl>().First(e => e.Fc == 630);
            band.Value = 6;
            Call(page, "eq_ValueChanged", band);
            // The change goes out on the tm_EqSend timer, so the test pumps until it stops before
            // storing into A.
            Pump(() => !Field<MyTimer>(page, "tm_EqSend").Enabled);
            _answer = f => Answer(f, "btn_Yes_Click");
            Menu("ts_Store").PerformClick();
            Idle();
            Call(page, "btn_Zoom_Click");
            // The zoom view is found through AppCommon.OpenForm and the band's Tag indexes its
            // curve item; the same item is checked after each recall, so it must be updated in
            // place, not replaced.
            EqItem curve = Field<MyEqualizer>(AppCommon.OpenForm["Frm018"], "Eq").EqItems[(int)band.Tag];
            Assert.Equal(6f, curve.Gain);

            Memory(1, "btn_No_Click");
            // B never got the edit, so recalling it brings the curve to 0; recalling A brings back
            // 6.
            Assert.Equal(0f, curve.Gain);
            Memory(0, "btn_No_Click");
            Assert.Equal(6f, curve.Gain);
        }

        [Fact]
        public void J17ResetMemoryRecallsTheStoredMemory()
        {
            Online();
            float def = Level();
            SetLevel(-15);
            // Reverting brings back what memory A stores: the -15 edit gives way to the default in
            // the window and on the device, and A stays current.
            Menu("ts_RsMem").PerformClick();
            Idle();
            Assert.Equal(new object[] { def, def, 2u }, new object[] { Level(), Level(0), Mess().CurrentPreset });
        }

        [Fact]
        public void J18CopyMemoryFromAnotherMakesTheCurrentMemoryEqualIt()
        {
            Online(f => Answer(f, "btn_Cancel_Click"), "Frm004");           // the wizard is not wanted this time
            DevMess m = Mess();
            Send(new ProPresetLoad { LoadNo = 2 }, 0x0A);                  // A current, B -7, C -2
            SetLevel(-7);
            Send(new ProPresetSave { PresetNo = 3, PresetName = Encoding.UTF8.GetBytes("B") }, 0x09);
            SetLevel(-2);
            Send(new ProPresetSave { PresetNo = 4, PresetName = Encoding.UTF8.GetBytes("C") }, 0x09);
            SetLevel(-1);
            Send(new ProPresetSave { PresetNo = 2, PresetName = Encoding.UTF8.GetBytes("A") }, 0x09);
            // The info request updates the window's memory names and flags, as J23 also relies on;
            // the memory menu then enables only B and C, A being current and D never stored.
            Send(new ProPresetInfoGet(), 0x08);

            Call(_main, "btn_Memory_Click");
            ContextMenuStrip menu = Field<ContextMenuStrip>(_main, "context_Memory");
            Assert.Equal(new[] { false, true, true, false }, new[] { "ts_A", "ts_B", "ts_C", "ts_D" }.Select(n => Menu(n).Enabled));
            Menu("ts_B").PerformClick();
            // The menu opened by btn_Memory_Click is closed before waiting for the copy to finish.
            menu.Close();
            Idle();
            Assert.Empty(_said);                                           // no error box
            // Copying B into the current memory A makes the window, the device's current setting
            // and stored A all -7, leaves C at -2 and keeps A (2) as boot memory.
            Assert.Equal(new object[] { -7f, -7f, -7f, -2f, 2u }, new object[] { Level(), Level(0), Level(2), Level(4), m.BootPreset });
        }

        [Fact]
        public void MemoriesOfflineAreSwitchedRevertedAndCopiedInTheArchives()
        {
            Offline();
            DevMess m = Mess();
            float def = Level();
            // Offline the edit goes straight into the window's copy; the memories are the Aarhive
            // entries.
            m.GainList["Out0"].Gain.Value = -8;
            Memory(1, "btn_Yes_Click");                                    // J15
            // Keeping A's edit writes -8 into Aarhive[2], and B's default becomes current.
            Assert.Equal(new object[] { -8f, def, 3u }, new object[] { m.Aarhive[2].GainList["Out0"].Gain.Value, Level(), m.BootPreset });

            m.GainList["Out0"].Gain.Value = -4;
            // Reverting recalls B's archive, dropping the -4.
            Menu("ts_RsMem").PerformClick();                               // J17
            Assert.Equal(def, Level());

            Menu("ts_A").PerformClick();                                   // J18
            // Copying from A makes both the current setting and B's archive (slot 3) equal A's -8.
            Assert.Equal(new object[] { -8f, -8f }, new object[] { Level(), m.Aarhive[3].GainList["Out0"].Gain.Value });
        }

        [Fact]
        public void J20SaveSetupWritesTheCurrentSettingsToACfgFile()
        {
            Online();
            SetLevel(-9);
            string path = PathOf("setup.cfg");
            _answer = f => Answer(f, null, path);
            Menu("ts_Save").PerformClick();
            // Two forms are expected: the file dialog, then the message box after the write.
            Pump(() => _seen.Count == 2);                                  // the file dialog, then the box
            Idle();
            DevFactory fac = Load(path);
            // The file holds product 0xFF03010B, the device name both as DevUint and as preset 0's
            // name, the current -9 in Presets[0], and MCU settings with as many channel modes as
            // the device.
            Assert.Equal(new object[] { 0xFF03010Bu, "DSP T8-010B", "DSP T8-010B", -9f, Mess().ChModeList.Count },
                new object[] { fac.ProId, fac.DevUint, fac.PresetNames[0], fac.Presets[0].GainList["Out0"].Gain.Value, fac.McuPreset.ChModeList.Count });
        }

        [Fact]
        public void J21LoadSetupChecksTheProductAndTheSpeakersThenWritesTheFile()
        {
            Online();
            DevMess m = Mess();
            float def = Level();
            DataRow dev = CSysMess.CurDevRow;
            m.GainList["Out0"].Gain.Value = -11;
            // BuildArchive and BuildMcuPreset take the window's current values, so Out0 is -11
            // only while the archive is built and goes back to def right after.
            DevFactory fac = new DevFactory { ProId = 0xFF03010B, PresetNames = new[] { "x" }, Presets = new[] { AppCommon.BuildArchive(dev) }, McuPreset = AppCommon.BuildMcuPreset(dev) };
            m.GainList["Out0"].Gain.Value = def;
            fac.McuPreset.McuGainList["Main_0"].Gain.Value = -30;          // not applied from a .cfg
            Save(fac, PathOf("good.cfg"));
            // The three files differ only in product id, or in the first channel mode's speaker
            // flag toggled with XOR 1.
            fac.ProId = 0xFF030102;
            Save(fac, PathOf("other.cfg"));
            fac.ProId = 0xFF03010B;
            fac.McuPreset.ChModeList[0].ChMode.Speaker ^= 1;
            Save(fac, PathOf("speakers.cfg"));

            string path = null;
            // The lambda reads path when it runs, so changing path below changes which file the
            // dialog gets.
            _answer = f => Answer(f, "btn_Yes_Click", path);
            foreach (string name in new[] { "other.cfg", "speakers.cfg" })
            {
                path = PathOf(name);
                Menu("ts_Load").PerformClick();
                Idle();
            }
            // The wrong product gives C0021 and the speaker mismatch C0020, and neither file
            // changes the level.
            Assert.Equal(new[] { AppCommon.GetText("C0021"), AppCommon.GetText("C0020") }, _said);
            Assert.Equal(new[] { def, def }, new[] { Level(), Level(0) });

            path = PathOf("good.cfg");
            Menu("ts_Load").PerformClick();
            Idle();
            // The matching file sets -11 in the window and on the device, but the MCU level saved
            // in it is not applied.
            Assert.Equal(new[] { -11f, -11f }, new[] { Level(), Level(0) });
            Assert.NotEqual(-30f, m.McuGainList["Main_0"].Gain.Value);
        }

        [Fact]
        public void J22SaveAllSetupReadsEveryMemoryIntoAnMfFile()
        {
            Online();
            DevMess m = Mess();
            float def = Level();
            SetLevel(-7);
            Send(new ProPresetSave { PresetNo = 3, PresetName = Encoding.UTF8.GetBytes("Bee") }, 0x09);
            Send(new ProPresetInfoGet(), 0x08);
            SetLevel(-3);                                                  // edited, not stored
            string path = PathOf("all.MF");
            _answer = f => Answer(f, null, path);
            Menu("ts_SaveAll").PerformClick();
            Pump(() => _seen.Count == 2);
            Idle();

            DevFactory fac = Load(path);
            // Presets[0] is the edited current setting and slots 2-5 are memories A-D, with B
            // holding -7 and its name, and boot memory is 2; afterwards PresetIndex is back at 0
            // and the current level is untouched.
            Assert.Equal(new object[] { -3f, def, -7f, def, def, "Bee", 2u, 0, -3f },
                new object[] { fac.Presets[0].GainList["Out0"].Gain.Value, fac.Presets[2].GainList["Out0"].Gain.Value, fac.Presets[3].GainList["Out0"].Gain.Value,
                fac.Presets[4].GainList["Out0"].Gain.Value, fac.Presets[5].GainList["Out0"].Gain.Value, fac.PresetNames[3], fac.BootPreset, (int)m.PresetIndex, Level() });
            Assert.Equal(m.InputConfig.InputCfg.HiLevel, fac.InputCfg.InputCfg.HiLevel);
            Assert.NotNull(fac.McuPreset);

            Send(new ProReset { MdIndex = 32 }, 0x16);                     // a DSP with no memory stored
            Send(new ProPresetInfoGet(), 0x08);
            _answer = f => Answer(f, null, PathOf("none.MF"));
            Menu("ts_SaveAll").PerformClick();
            Idle();
            fac = Load(PathOf("none.MF"));
            // A memory the device does not hold is saved as null, while the current setting is
            // still written.
            Assert.Equal(new object[] { null, -3f }, new object[] { fac.Presets[2], fac.Presets[0].GainList["Out0"].Gain.Value });
        }

        [Fact]
        public void J23LoadAllSetupWritesEveryMemoryAndLoadsTheBootMemory()
        {
            Online();
            DevMess m = Mess();
            DataRow dev = CSysMess.CurDevRow;
            float def = Level();
            // Six slots follow the layout seen in saved files: 0 current, 2-5 memories A-D; D (5)
            // stays null here.
            DevFactory fac = new DevFactory { ProId = 0xFF03010B, PresetNames = new string[6], Presets = new DevArchive[6], BootPreset = 3 };
            for (int i = 2; i < 5; i++)
            {
                // Each memory i gets level -i: A -2, B -3, C -4.
                m.GainList["Out0"].Gain.Value = -i;
                fac.Presets[i] = AppCommon.BuildArchive(dev);
                fac.PresetNames[i] = "Memory " + i + " of 4\0";            // cut to 8 characters
            }
            m.GainList["Out0"].Gain.Value = def;
            fac.McuPreset = AppCommon.BuildMcuPreset(dev);
            // A REM time of 7 in the MCU part must reach the device, unlike the MCU gain in J21's
            // .cfg.
            fac.McuPreset.RemDelayList["REM"].RemDelay.Time = 7;
            Save(fac, PathOf("all.MF"));
            _answer = f => Answer(f, null, PathOf("all.MF"));
            Menu("ts_LoadAll").PerformClick();
            Idle();

            // Names are read again so ArchiveNames shows what the device stored.
            Send(new ProPresetInfoGet(), 0x08);
            // Each memory holds its level, boot memory B (3) is loaded as current, its name is cut
            // to "Memory 3", the REM time is on the MCU, and the device must not be left muted.
            Assert.Equal(new object[] { -2f, -3f, -4f, -3f, -3f, 3u, "Memory 3", (byte)7, false },
                new object[] { Level(2), Level(3), Level(4), Level(0), Level(), m.BootPreset, m.ArchiveNames[3], Read(m.RemDelayList["REM"], 0, 0x1B).RemDelay.Time, DspDevice.Muted });
        }

        [Fact]
        public void MemoryFilesOfflineGoThroughTheArchives()
        {
            Offline();
            DevMess m = Mess();
            // C's archive (slot 4) gets -4 so its copy in the saved file can be told apart.
            m.Aarhive[4].GainList["Out0"].Gain.Value = -4;
            _answer = f => Answer(f, null, PathOf("all.MF"));
            Menu("ts_SaveAll").PerformClick();                             // J22
            Pump(() => _seen.Count == 2);
            DevFactory fac = Load(PathOf("all.MF"));
            Assert.Equal(-4f, fac.Presets[4].GainList["Out0"].Gain.Value);

            // The same contents under another product id must be refused with C0021.
            fac.ProId = 0xFF030102;
            Save(fac, PathOf("other.MF"));
            _answer = f => Answer(f, "btn_Yes_Click", PathOf("other.MF"));
            Menu("ts_LoadAll").PerformClick();
            Assert.Equal(AppCommon.GetText("C0021"), _said.Last());

            fac.ProId = 0xFF03010B;
            // Boot memory is now C; zeroing C's archive first shows the file's -4 is written back
            // and recalled as current, with the third memory button selected.
            fac.BootPreset = 4;
            Save(fac, PathOf("all.MF"));
            _answer = f => Answer(f, null, PathOf("all.MF"));
            m.Aarhive[4].GainList["Out0"].Gain.Value = 0;
            Menu("ts_LoadAll").PerformClick();                             // J23
            Assert.Equal(new object[] { -4f, -4f, 4u, 2 }, new object[] { Level(), m.Aarhive[4].GainList["Out0"].Gain.Value, m.BootPreset, Buttons("btn_Preset").SelectedIndex });
        }
    }
}
