using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using AppHelper;
using DevOperate;
using UsbLibrary;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Memory > Copy memory from others (J19) online, through FrmMain's handlers, against the simulated DSP
    /// </summary>
    public class CopyMemoryTests : AppHarness
    {
        [Fact]
        public void CopyingTheRcaMemoriesOnlineFillsTheCurrentInputsMemoriesAndRestoresTheCurrentSettings()
        {
            Assert.True(UsbDataSend.USBConect());
            DataRow dev = Device();
            DevMess d = (DevMess)dev["mess"];
            Send(dev, new ProReset { MdIndex = 32 }, 0x16);
            for (int i = 0; i < 5; i++)                                 // the RCA memories A-D (slots 6..9), then the current setting
            {
                d.DelayList["Out3"].Delay.Time = i + 1;
                d.MixerList["Out0"].Mixer.Gain = -i;
                Send(dev, d.DelayList["Out3"], 5);
                Send(dev, d.MixerList["Out0"], 5);
                if (i < 4) Send(dev, new ProPresetSave { PresetNo = (uint)(6 + i), PresetName = new byte[0] }, 9);
            }
            UsbDataSend.CloseUSB();
            _answer = f => Call(f, "btn_Cancel_Click");                 // no wizard
            Start();
            Pump(() => _seen.Contains("Frm004") && !Field<bool>(_main, "_isRead"));
            Assert.Equal(new uint[] { 0, 0 }, new uint[] { Mess().InputConfig.InputCfg.HiLevel, Mess().InputMode.InputMode.Mode }); // RCA offered; memories 2..5

            var slots = (Dictionary<ushort, byte[]>[])typeof(DspDevice).GetField("_dsp", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            ushort delay = d.DelayList["Out3"].Addr, mixer = d.MixerList["Out0"].Addr;
            byte[] current = slots[0][delay];
            Call(_main, "ts_CopyFromOther_Click", Field<ToolStripMenuItem>(_main, "ts_RCA"));
            Pump(() => !Field<bool>(_main, "_isRead"));

            for (int i = 0; i < 4; i++)
            {
                Assert.Equal(slots[6 + i][delay], slots[2 + i][delay]);             // the RCA memory
                Assert.Equal(slots[0][mixer], slots[2 + i][mixer]);                 // with this input's mixer
            }
            Assert.Equal(5f, Mess().DelayList["Out3"].Delay.Time);                  // the current settings are back
            Assert.Equal(current, slots[0][delay]);                                 // on the device too
            Assert.True(Field<PictureBox>(_main, "pBox").Enabled);
            Assert.False(Screen().ShowBar);
            Assert.Equal(1, Field<int>(_main, "_barCount"));                        // the bar's last step was its Maximum - 1
        }
    }
}
