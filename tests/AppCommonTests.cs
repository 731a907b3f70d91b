/*
 * Checks AppCommon's unit conversions, texts, archives and parameter queues against the loaded
 * product data. The constructor loads the system tables, builds a device row for product
 * 0xFF03010B with its DevMess from that product's module and default-value tables, and then clears
 * ProjectDt. The queue test pushes real frames through UsbDataSend to DspDevice and waits in Send
 * until the device's frame queue drains; Dispose restores the language and closes USB.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using AppClient;
using AppHelper;
using DevOperate;
using UsbLibrary;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The rules of AppClient.AppCommon the pages and jobs rest on, with the real product data.
    /// </summary>
    public class AppCommonTests : IDisposable
    {
        /// <summary>
        /// Must equal DspDevice's default ProId, FF03010B, or the device answers every command
        /// except broadcast with ErrProId.
        /// </summary>
        private const uint ProId = 0xFF03010B;
        private readonly DataRow _dev;

        public AppCommonTests()
        {
            CSysMess.LoadData();
            CSysMess.SysLang = "L002";
            DevHelper.InlitTable();
            _dev = CSysMess.ProjectDt.NewRow();
            _dev["guid"] = Guid.NewGuid().ToString();
            _dev["proid"] = ProId;
            _dev["unit"] = "DSP T8-010B";
            _dev["mess"] = DevHelper.InlitDevMess(CSysMess.ModuleDt[ProId], CSysMess.DefValueDt[ProId], _dev);
            CSysMess.ProjectDt = null;
        }

        public void Dispose()
        {
            CSysMess.SysLang = "L002";
            UsbDataSend.CloseUSB();
        }

        private DevMess Mess
        {
            get { return (DevMess)_dev["mess"]; }
        }

        [Fact]
        public void DelayAndThresholdConversionsAreInversesOfEachOther()
        {
            // 1 ms of sound at 343 m/s is 34.3 cm, and the inch value is that divided by 2.54.
            Assert.Equal(34.3f, AppCommon.MsToOther(1, "cm"), 4);
            Assert.Equal(34.3f / 2.54f, AppCommon.MsToOther(1, "in"), 4);
            Assert.Equal(4.248f, AppCommon.dBToVolt(-3, -15.563f), 3);                 // Frm002's threshold default
            // Each conversion must undo the other to five places, zero included.
            foreach (float v in new[] { 0f, 0.02f, 1.5f, 7.31f, 20f })
            {
                Assert.Equal(v, AppCommon.OtherToMs(AppCommon.MsToOther(v, "cm"), "cm"), 5);
                Assert.Equal(v, AppCommon.OtherToMs(AppCommon.MsToOther(v, "in"), "in"), 5);
            }
            foreach (float db in new[] { -40f, -15.563f, -3f, 0f })
                Assert.Equal(db, AppCommon.VoltTodB(AppCommon.dBToVolt(db, -15.563f), -15.563f), 4);
        }

        [Fact]
        public void TextsFollowTheLanguageAndAMissingKeyStaysAsItIs()
        {
            Assert.Equal(new[] { "FL Tweeter", "FC Midrange", "R Subwoofer", "Not Assigned" }, new[] {
                AppCommon.GetOutName(0, 1, 4), AppCommon.GetOutName(2, 3, 2), AppCommon.GetOutName(3, 2, 8), AppCommon.GetOutName(0, 0, 0) });
            CSysMess.CurDevRow = _dev;
            // C0015's text is combined with the unit of CurDevRow, giving "DSP T8-010B connected"
            // under L002.
            Assert.Equal("DSP T8-010B connected", AppCommon.MixText("C0015"));
            // A key with no text comes back unchanged.
            Assert.Equal("NoSuchCode", "NoSuchCode".GetText());
            CSysMess.SysLang = "L001";
            using (Frm014 f = new Frm014 { MessText = "x" })
            {
                AppCommon.InitilSystemSet(f);
                Assert.Equal(new[] { "确定", "提示", "Successfully saved!" },
                    new[] { f.Controls.Find("btn_Ok", true)[0].Text, f.Controls.Find("myLable1", true)[0].Text, f.Controls.Find("lbl_Text", true)[0].Text });
            }
        }

        [Fact]
        public void AnArchiveIsADeepSnapshotAndGoesBackIntoTheSameObjects()
        {
            DevMess m = Mess;
            ProPeq band = m.PeqList["Out2"][5];
            band.Peq.Gain = -4;
            m.HpfList["Out1"].Hlpf.Fc = 80;
            m.WorkMode.WorkMode.Mode = 1;
            // Snapshot taken after setting Gain -4, Fc 80 and Mode 1; the MCU preset also captures
            // Speaker and Mute while they are still 0.
            DevArchive a = AppCommon.BuildArchive(_dev);
            McuPreset p = AppCommon.BuildMcuPreset(_dev);

            band.Peq.Gain = 3;
            // Replacing the Hlpf object, not just editing it, must leave the archive's copy alone.
            m.HpfList["Out1"].Hlpf = new Hlpf { Fc = 500 };
            m.WorkMode.WorkMode.Mode = 0;
            m.ChModeList["Out4"].ChMode.Speaker = 8;
            m.IOMixerList[2]["In1-Out3"].Mixer.Mute = 1;
            Assert.Equal(new object[] { -4f, 80u, 1u }, new object[] { a.PeqList["Out2"][5].Peq.Gain, a.HpfList["Out1"].Hlpf.Fc, a.WorkMode.WorkMode.Mode });

            AppCommon.TbCurrPreset(m, (DevArchive)ObjHelper.DeserializeObject(ObjHelper.SerializeObject(a)));   // as from a .cfg file
            AppCommon.TbCurrMcuPreset(m, p);
            // Applying writes into the existing objects, so the same band instance stays in the
            // list.
            Assert.Same(band, m.PeqList["Out2"][5]);
            // Speaker and Mute, changed after the snapshot, come back to their captured 0 through
            // the MCU preset.
            Assert.Equal(new object[] { -4f, 80u, 1u, (byte)0, (byte)0 }, new object[] { band.Peq.Gain, m.HpfList["Out1"].Hlpf.Fc,
                m.WorkMode.WorkMode.Mode, m.ChModeList["Out4"].ChMode.Speaker, m.IOMixerList[2]["In1-Out3"].Mixer.Mute });
            // The test expects band 5 of Out2 at address 5 + 2 × 64 = 133.
            Assert.Equal(5 + 2 * 64, (int)band.Addr);

            band.Peq.Gain = 1;
            AppCommon.TbCurrPreset(m, null);                                          // the wizard's Cancel before any archive
            Assert.Equal(1f, band.Peq.Gain);
            AppCommon.TbCurrPreset(m, a);
            a.PeqList["Out2"][5].Peq.Gain = 2;                                        // applying copies, it does not share
            Assert.Equal(-4f, band.Peq.Gain);
        }

        [Fact]
        public void ParameterQueuesHoldOneFrameAnObjectAndReadsTakeTheRequestedMemory()
        {
            DataTable module = CSysMess.ModuleDt[ProId];
            // Sums the count column of the module rows whose module is in kinds, over all channels
            // or only those whose chn starts with "Out".
            Func<string, bool, int> objects = (kinds, all) => module.Rows.Cast<DataRow>()
                .Where(r => kinds.Split(',').Contains(r["module"].ToString()) && (all || r["chn"].ToString().StartsWith("Out")))
                .Sum(r => Convert.ToInt32(r["count"]));
            const string dsp = "PEQ,HPF,LPF,GAIN,COMP,DELAY,MIXER,OUTMODE,INPUTMODE,WORKMODE";
            // A write queue for the current setting holds one frame for each DSP object.
            Assert.Equal(objects(dsp, true), AppCommon.GetDevParam(_dev, 5, 0, true).Count);
            // 27 is 0x1B, the MCU read command; the queue holds one frame per MCU object.
            Assert.Equal(objects("CHMODE,MCUGAIN,IOMIXER,REMDELAY,AUDIO,INPUTCFG", true), AppCommon.GetMcuParam(_dev, 27).Count);
            Assert.True(UsbDataSend.USBConect());
            DspDevice.Unplugged = false;
            Mess.Online = true;

            ProGain g = Mess.GainList["Out6"];
            g.Gain.Value = -7;
            // Trace: every parameter is written to slot 0 with Gain -7, slot 0 is saved as preset
            // 4 named "C", and then only this gain is written again as -20.
            Send(AppCommon.GetDevParam(_dev, 5, 0, false));
            Send(new Queue<DataFrame>(new[] { FrameBuild.BuildFrame(_dev, new ProPresetSave { PresetNo = 4, PresetName = Encoding.UTF8.GetBytes("C") }, 0x09) }));
            g.Gain.Value = -20;
            Send(new Queue<DataFrame>(new[] { FrameBuild.BuildFrame(_dev, g, 5) }));

            // Reading preset 4 with all set to false asks only for the Out channels; the device
            // answers with the stored -7 blob, so the gain returns to -7 although slot 0 now holds
            // -20.
            Queue<DataFrame> read = AppCommon.GetDevParam(_dev, 6, 4, false);
            Assert.Equal(objects(dsp, false), read.Count);
            Send(read);
            Assert.Equal(-7f, g.Gain.Value);
        }

        private void Send(Queue<DataFrame> q)
        {
            // Frames go to this device's FrameQueue, keyed by its guid; the loop polls every 5 ms
            // for up to 20 seconds, and the assert fails if the queue has not drained by then.
            FrameQueue fq = DataSend.DevFrameList[_dev["guid"].ToString()];
            while (q.Count > 0) fq.Enqueue(q.Dequeue());
            DateTime end = DateTime.Now.AddSeconds(20);
            while (fq.Count > 0 && DateTime.Now < end) Thread.Sleep(5);
            Assert.Equal(0, fq.Count);
        }
    }
}
