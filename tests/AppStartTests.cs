/*
 * Runs FrmMain's start-up against the simulated DSP in four cases: plugged in, unplugged, plugged
 * in while an offline link is searching, and a search that gets no answer. Before Start, _answer
 * is set to click through each dialog as it appears. Pump then runs the message loop until a
 * condition holds. The assertions check the order of dialogs in _seen, the device's values and the
 * texts on the Xover page's screen.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Threading;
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
    /// The start of AppClient (J1-J3) through FrmMain's own code, against the simulated DSP. The dialogs it shows
    /// modally (FrmSelect, the wizard Frm004-Frm007) are answered by a timer, as the user would.
    /// </summary>
    public class AppStartTests : AppHarness
    {
        [Fact]
        public void WithTheDspPluggedInItIsFoundReadAndConfiguredAndTheXoverPageShowsItConnected()
        {
            // The device is seeded first: two values are changed on a row of its own and sent,
            // then USB is closed so FrmMain opens it itself and must read them back.
            Assert.True(UsbDataSend.USBConect());
            DataRow dev = Device();
            DevMess old = (DevMess)dev["mess"];
            old.DelayList["Out3"].Delay.Time = 5.5f;
            old.McuGainList["Sub_2"].Gain.Value = -33;
            Send(dev, old.DelayList["Out3"], 5);
            Send(dev, old.McuGainList["Sub_2"], 26);
            UsbDataSend.CloseUSB();

            float[] read = null;
            _answer = f =>
            {
                // Captured when Frm004 appears; the later assertion expects the seeded 5.5 and -33
                // here.
                if (f is Frm004) read = new[] { Mess().DelayList["Out3"].Delay.Time, Mess().McuGainList["Sub_2"].Gain.Value };
                if (f is Frm007)
                {
                    MyComboBox ch1 = (MyComboBox)f.Controls.Find("Out0", true)[0];
                    // Selects by Tag, "0,1,7" being the item the comment calls FL Fullrange; every
                    // dialog is then moved on with btn_Next_Click.
                    ch1.SelectedIndex = ch1.Items.FindIndex(i => i.Tag.ToString() == "0,1,7");   // FL Fullrange
                }
                Call(f, "btn_Next_Click");
            };
            Start();
            // Done once Frm007 has been answered and FrmMain has ended its read.
            Pump(() => _seen.Contains("Frm007") && !Field<bool>(_main, "_isRead"));

            Assert.Equal(new[] { "Frm004", "Frm005", "Frm006", "Frm007" }, _seen);
            Assert.Equal(new[] { 5.5f, -33f }, read);                               // the full read brought the device's values
            Assert.True(Mess().Online);
            Assert.True(CSysMess.Connected);
            Assert.Equal(new[] { "Firmware: 1.0.2", "DSP T8-010B connected" }, new[] { Screen().OnlineText, Screen().ConnectText });
            Assert.False(Screen().ShowBar);
            Assert.True(Field<PictureBox>(_main, "pBox").Enabled);

            // the wizard's result is in the device's memory B and its channel layout in the MCU
            DevMess m = Mess();
            // These zeros are only set locally; after the two Sends, m is expected to hold 80 and
            // 7 again, the wizard's values.
            m.HpfList["Out0"].Hlpf.Fc = 0;
            m.ChModeList["Out0"].ChMode.Speaker = 0;
            m.PresetIndex = 3;
            Send(CSysMess.CurDevRow, m.HpfList["Out0"], 6);
            Send(CSysMess.CurDevRow, m.ChModeList["Out0"], 27);
            Assert.Equal(new object[] { 80u, (byte)7 }, new object[] { m.HpfList["Out0"].Hlpf.Fc, m.ChModeList["Out0"].ChMode.Speaker });
        }

        [Fact]
        public void WithoutTheDspTheSearchGivesUpAtOnceAndTheChosenProductOpensOffline()
        {
            DspDevice.Unplugged = true;
            Stopwatch sw = Stopwatch.StartNew();
            long selectShown = 0;
            int offered = 0;
            _answer = f =>
            {
                // Taken when the first dialog appears, which the assertions expect to be FrmSelect
                // within 2000 ms of the start.
                selectShown = sw.ElapsedMilliseconds;
                MyComboBox product = (MyComboBox)f.Controls.Find("cob_Product", true)[0];
                offered = product.Items.Count;
                product.SelectedIndex = product.Items.FindIndex(i => i.Text == "DSP T8-0102");
                // Cancel with DSP T8-0102 chosen is expected to open that product offline, with no
                // wizard timer running.
                Call(f, "btn_Cancel_Click");
            };
            Start();

            Assert.Equal(new[] { "FrmSelect" }, _seen);
            Assert.InRange(selectShown, 0, 2000);
            Assert.Equal(CSysMess.DevListDt.Rows.Count, offered);
            Assert.Equal(0xFF030102u, Convert.ToUInt32(CSysMess.CurDevRow["proid"]));
            Assert.False(Mess().Online);
            Assert.Equal(new[] { "Firmware: --", "DSP T8 not connected" }, new[] { Screen().OnlineText, Screen().ConnectText });
            Assert.False(Field<System.Windows.Forms.Timer>(_main, "timer1").Enabled);  // no wizard offline
        }

        [Fact]
        public void LinkingOfflineKeepsBroadcastingSoADspPluggedInLaterIsFoundBeforeTheSearchGivesUp()
        {
            DspDevice.Unplugged = true;
            _answer = f =>
            {
                if (f is FrmSelect) Call(f, "btn_Ok_Click");                       // offline, but try to link
                if (f is Frm004) Call(f, "btn_Cancel_Click");
                if (f is Frm003) Call(f, "btn_Yes_Click");                           // "Device not found": go offline
            };
            Start();
            // The DSP is plugged back in only once the screen shows its search text, so the device
            // appears during the search.
            Pump(() => Screen().ShowBaseText && Screen().Text != "");            // "FINDING DSP... n"
            DspDevice.Unplugged = false;
            // && binds before ||, so this waits either for an online device with Frm004 seen, or
            // for Frm003; the assertion then tells which came first.
            Pump(() => Mess().Online && _seen.Contains("Frm004") || _seen.Contains("Frm003"));

            Assert.DoesNotContain("Frm003", _seen);                                 // found before "Device not found"
            Assert.True(Mess().Online);
        }

        [Fact]
        public void ASearchThatGetsNoAnswerEndsWithCancelAfterItsTimeOutWithNoBroadcastLeft()
        {
            Assert.True(UsbDataSend.USBConect());
            // USB stays open while the device stops answering, so FrmSearch must end on its own
            // time-out, expected between 3 and 6 s, leaving every frame queue empty.
            DspDevice.Unplugged = true;                                             // open, but it no longer answers
            Stopwatch sw = Stopwatch.StartNew();
            using (FrmSearch f = new FrmSearch())
            {
                Assert.Equal(DialogResult.Cancel, f.ShowDialog());
            }
            Assert.InRange(sw.ElapsedMilliseconds, 3000, 6000);
            Assert.All(DataSend.DevFrameList.Values, q => Assert.Equal(0, q.Count));
        }
    }
}
