/*
 * Drives FrmMain's input source, reset, firmware update, REM delay, working mode and close jobs as
 * a user would, each test starting through MainJobs' Online or Offline. Before a job the test sets
 * _answer so the dialog it opens is answered as wanted. It then waits with Idle or Pump and
 * compares the window's own copies with values read back from the simulated DSP. Expected and
 * actual values are gathered into parallel object arrays, so a single Assert.Equal reports them
 * all together.
 */
using System;
using System.Windows.Forms;
using AppClient;
using AppControl;
using DevOperate;
using UsbLibrary;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The main window's other jobs: input source (J14), reset (J24), firmware update (J25), REM delay (J26), working
    /// mode (J27) and closing (J28)
    /// </summary>
    public class MainWindowTests : MainJobs
    {
        [Fact]
        public void J14TheInputSourceIsSentAndShown()
        {
            // The wizard answer ticks BT on the Frm005 page and advances every page with Next, so
            // the BT input is on offer once online.
            Online(f =>
            {
                if (f is Frm005) ((ValueButton)f.Controls.Find("BT", true)[0]).Selected = true;
                Call(f, "btn_Next_Click");
            });
            DevMess m = Mess();
            MyButtonList input = Buttons("btn_Input");
            // The index is found by name so that Pick and the SelectedIndex check below use the
            // same position.
            int bt = input.Items.FindIndex(i => i.Name == "BT");
            Assert.True(input.Items[bt].Enable);
            // The RCA button must be enabled exactly when the device's input configuration reports
            // RCA as 1.
            Assert.Equal(m.InputConfig.InputCfg.RCA == 1, input.Items.Find(i => i.Name == "RCA").Enable);

            m.McuGainList["Main_4"].Gain.Value = -21;                      // BT's master level, set before
            // Sent with command 0x1A so the device already holds -21 for BT before the switch; the
            // Delay page must then show that stored level.
            Send(m.McuGainList["Main_4"], 0x1A);
            Pick("btn_Input", bt);
            Idle();
            Control delay = Field<PictureBox>(_main, "pBox").Controls["Frm002"];
            // After the switch, mode 4 must be in the window's copy and in the MCU's copy read
            // with 0x1B, BT selected, two mixer inputs on the Delay page and its Main level at
            // -21.
            Assert.Equal(new object[] { 4u, 4u, bt, 2, -21f }, new object[] { m.Audio.InputMode.Mode, Read(m.Audio, 0, 0x1B).InputMode.Mode, input.SelectedIndex,
                ((MixerControl)delay.Controls.Find("mc_Mixer", true)[0]).InCount, ((OutputLevel)delay.Controls.Find("Main", true)[0]).Value });
        }

        [Fact]
        public void J24ResetOnlineResetsTheDeviceAndRecallsMemoryA()
        {
            Online();
            DevMess m = Mess();
            float def = Level();
            // Switching to B while keeping A gives the reset a boot memory other than A (3) and an
            // edit to undo.
            Memory(1, "btn_Yes_Click");
            SetLevel(-5);
            // Declining the reset must leave the edited -5 current, memory A at its default and B
            // as boot memory.
            _answer = f => Answer(f, "btn_No_Click");
            Menu("ts_Reset").PerformClick();
            Idle();
            Assert.Equal(new object[] { -5f, def, 3u }, new object[] { Level(0), Level(2), m.BootPreset });

            // Level starts each read from NaN, and a read of a value the device does not hold
            // keeps it, so NaN in both slots means nothing is held; A's flag is 0 and boot and
            // current memory fall back to 2, A.
            _answer = f => Answer(f, "btn_Yes_Click");
            Menu("ts_Reset").PerformClick();
            Idle();                                                        // the DSP holds no value and no memory now
            Assert.Equal(new object[] { float.NaN, float.NaN, (byte)0, 2u, 2u, 0 },
                new object[] { Level(0), Level(2), m.PresetFlag[2], m.BootPreset, m.CurrentPreset, Buttons("btn_Preset").SelectedIndex });
        }

        [Fact]
        public void J24ResetOfflineStartsAgainFromTheDefaults()
        {
            Offline();
            DevMess m = Mess();
            // Offline there is no device to read, so the default comes from the window's copy and
            // the edit is made straight on it.
            float def = Level();
            m.GainList["Out0"].Gain.Value = -5;
            _answer = f => Answer(f, "btn_Yes_Click");
            Menu("ts_Reset").PerformClick();
            // The reset answered Yes restores the default level, boot memory 2 (A) and the first
            // memory button without any device.
            Assert.Equal(new object[] { def, 2u, 0 }, new object[] { Level(), Mess().BootPreset, Buttons("btn_Preset").SelectedIndex });

            DspDevice.Unplugged = false;                                   // the DSP plugged in after the reset is connected
            _answer = f => Call(f, "btn_Cancel_Click");
            Menu("ts_Connect").PerformClick();
            // Waits for Frm004, the form J18's Online call also waits for when the wizard is
            // cancelled.
            Pump(() => _seen.Contains("Frm004"));
            Idle();
            Assert.True(Mess().Online && CSysMess.Connected);
        }

        [Fact]
        public void J25UpdateFirmwareOpensTheUpdaterAndConnectWorksAfterIt()
        {
            Online();
            // Closing the updater at once: only the updater may have opened, and the device must
            // be left disconnected.
            _answer = f => Call(f, "btn_Close_Click");
            Menu("ts_Update").PerformClick();
            Assert.Equal(new[] { "UpdateFrm" }, _seen);
            Assert.False(Mess().Online || CSysMess.Connected);

            _answer = f => Call(f, "btn_Cancel_Click");                    // the wizard again, after the read
            Menu("ts_Connect").PerformClick();
            Pump(() => _seen.Contains("Frm004"));
            Idle();
            Assert.True(Mess().Online && CSysMess.Connected);
        }

        [Fact]
        public void UpdateThroughTheBootloaderDiskWithNoDiskFoundFailsAndGivesTheFileChoiceBack()
        {
            Online();
            // GetTempFileName creates an empty file, which is given to the update as its firmware.
            string bin = System.IO.Path.GetTempFileName();
            // Only Frm014 is answered: a null button makes Answer record its text and close it.
            _answer = f => { if (f is Frm014) Answer(f, null); };
            using (Frm019 update = new Frm019())
            {
                update.Show();
                Field<TextBoxx>(update, "txt_Path").Text = bin;
                Call(update, "btn_Update_Click");
                Call(update, "btn_Update_Click");                          // pressed again while it runs
                Pump(() => _said.Count > 0);
                // Exactly one failure message is expected when the wait ends, and the path box
                // must be visible again.
                Assert.Equal(new[] { "Updating the firmware failed!" }, _said);
                Assert.True(Field<TextBoxx>(update, "txt_Path").Visible);
            }
            // Deleted only after the using block has disposed the form.
            System.IO.File.Delete(bin);
        }

        [Fact]
        public void J26RemOutputDelayIsChosenAndSent()
        {
            Online();
            DevMess m = Mess();
            // The REM time doubles as the dialog's combo index: the lambda records the index shown
            // on open and picks 3, or 4 if 3 was set, so a change is always sent.
            byte was = m.RemDelayList["REM"].RemDelay.Time;
            int shown = -1;
            _answer = f =>
            {
                MyComboBox delay = (MyComboBox)f.Controls.Find("cob_Delay", true)[0];
                shown = delay.SelectedIndex;
                delay.SelectedIndex = was == 3 ? 4 : 3;
                Call(f, "btn_Next_Click");
            };
            Menu("ts_Rem").PerformClick();
            Idle();
            byte now = m.RemDelayList["REM"].RemDelay.Time;
            // The index shown equals the old time, and the new time equals both the picked index
            // and the MCU's copy read with 0x1B.
            Assert.Equal(new object[] { (int)was, was == 3 ? 4 : 3, now }, new object[] { shown, (int)now, Read(m.RemDelayList["REM"], 0, 0x1B).RemDelay.Time });
        }

        [Fact]
        public void J27WorkingModeStandardAsksFirstAndIsSent()
        {
            Online();
            DevMess m = Mess();
            // Declining the question must leave working mode 1 in the window and on the device.
            _answer = f => Answer(f, "btn_No_Click");
            Menu("btn_Standard").PerformClick();
            Assert.Equal(new object[] { 1u, 1u }, new object[] { m.WorkMode.WorkMode.Mode, Read(m.WorkMode).WorkMode.Mode });

            _answer = f => Answer(f, "btn_Yes_Click");
            Menu("btn_Standard").PerformClick();
            Idle();
            // Both attempts recorded the C0022 question, so it is asked whether it is then
            // declined or accepted.
            Assert.Equal(new[] { AppCommon.GetText("C0022"), AppCommon.GetText("C0022") }, _said);
            // Accepting sets mode 0 in both places and checks the menu item, and the window's Out0
            // high-pass frequency must match the device's.
            Assert.Equal(new object[] { 0u, 0u, true, m.HpfList["Out0"].Hlpf.Fc }, new object[] { m.WorkMode.WorkMode.Mode, Read(m.WorkMode).WorkMode.Mode,
                Menu("btn_Standard").Checked, Read(m.HpfList["Out0"]).Hlpf.Fc });
        }

        [Fact]
        public void J28ClosingWhileOnlineAsksAndCancelKeepsTheWindow()
        {
            Online();
            // Cancelling the Frm012 question must keep the window visible, undisposed and still
            // online.
            _answer = f => Answer(f, "btn_Cancel_Click");
            _main.Close();
            Assert.Equal(new[] { "Frm012" }, _seen);
            Assert.True(_main.Visible && !_main.IsDisposed && Mess().Online);
        }
    }
}
