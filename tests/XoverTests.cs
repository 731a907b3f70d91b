/*
 * Drives Frm001's Xover page through its own event handlers while connected to the simulated DSP,
 * then checks both the model returned by Mess() and what the device holds. The constructor sets
 * output 2 ("Out1") as a FR midbass with HPF 50 Hz and LPF 500 Hz before the page is built, then
 * selects that speaker. Click, Scroll and Drag use reflection to call non-public members, so the
 * same code runs as for a user. Read asks the device for a fresh object with the same address, so
 * assertions see device state rather than the model.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AppClient;
using AppControl;
using AppHelper;
using DevOperate;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The Xover page (J11, J12) through Frm001's own handlers, online with the simulated DSP: output 2 is a FR
    /// midbass with HPF 50 Hz and LPF 500 Hz. What reaches the device is read back with a read of preset slot 0.
    /// </summary>
    public class XoverTests : AppHarness
    {
        private readonly DataRow _dev;
        private readonly Frm001 _page;

        public XoverTests()
        {
            Assert.True(UsbDataSend.USBConect());
            _dev = Device();
            _dev["defdt"] = CSysMess.DefValueDt[0xFF03010B];
            CSysMess.CurDevRow = _dev;
            // The channel mode and filter corners are set before Frm001 is created, so that
            // InitilFrom and RefreshForm start from this output setup.
            DevMess m = Mess();
            ChMode fr = m.ChModeList["Out1"].ChMode;
            fr.Site = 0;
            fr.Side = 2;
            fr.Speaker = 1;
            m.HpfList["Out1"].Hlpf.Fc = 50;
            m.LpfList["Out1"].Hlpf.Fc = 500;
            _page = new Frm001();
            _page.Show();
            // InitilFrom and RefreshForm are called after Show, and RefreshForm runs last.
            _page.InitilFrom();
            _page.RefreshForm();
            Click(Find<SpeakControl>("FR_Midbass"));                           // output 2
        }

        public override void Dispose()
        {
            _page.Dispose();
            AppCommon.OpenForm.Clear();
            base.Dispose();
        }

        private T Find<T>(string name) where T : Control
        {
            // Searches child controls recursively and takes the first match; with no match,
            // indexing [0] throws, and the cast throws if the control is of another type.
            return (T)_page.Controls.Find(name, true)[0];
        }

        private static void Click(Control c)
        {
            // OnClick is protected, so it is called by reflection; it raises Click, which runs the
            // page's own handler.
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { EventArgs.Empty });
        }

        /// <summary>
        /// The user moves the slider of a fader control to the position to (the slider's own units)
        /// </summary>
        private static void Scroll(Control fader, long to)
        {
            // The position goes to the fader's inner track bar through its private ScrollTo, which
            // leaves the slider as if still held.
            MyNewTrackBar bar = Field<MyNewTrackBar>(fader, "tBar");
            typeof(MyNewTrackBar).GetMethod("ScrollTo", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(bar, new object[] { to });
        }

        /// <summary>
        /// ... and lets it go
        /// </summary>
        private static void Drag(Control fader, long to)
        {
            Scroll(fader, to);
            MyNewTrackBar bar = Field<MyNewTrackBar>(fader, "tBar");
            // The left-button mouse-up after the scroll simulates releasing the slider, so code
            // that runs on release also runs.
            typeof(Control).GetMethod("OnMouseUp", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(bar, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0) });
        }

        /// <summary>
        /// What the device holds now for obj (preset slot 0), in a new object of its type
        /// </summary>
        private T Read<T>(T obj) where T : DevObj, new()
        {
            // Only Addr is copied, so every other field of the result comes from the device's
            // reply.
            T r = new T { Addr = obj.Addr };
            Mess().PresetIndex = 0;
            // Sends the object with code 6 at preset slot 0, as set on the line above.
            Send(_dev, r, 6);
            return r;
        }

        private int[] UsedBands()
        {
            // Checks the 31 bands Eq0 to Eq30 and returns the indexes whose control is marked
            // Used.
            return Enumerable.Range(0, 31).Where(i => Find<EqControl>("Eq" + i).Used).ToArray();
        }

        [Fact]
        public void MovingHpfAndLpfOfOutput2AndChoosingTheTypeReachTheDevice()
        {
            FcControl hpf = Find<FcControl>("Hpf");
            FcControl lpf = Find<FcControl>("Lpf");
            // The fader position is the index of the wanted frequency in the control's ValueList,
            // not the frequency itself.
            Drag(hpf, hpf.ValueList.IndexOf(80));
            Drag(lpf, lpf.ValueList.IndexOf(12500));
            Find<MyComboBox>("cob_Lpf").SelectedIndex = 3;                       // ButterWorth_24
            Hlpf hp = Read(Mess().HpfList["Out1"]).Hlpf;
            Hlpf lp = Read(Mess().LpfList["Out1"]).Hlpf;
            Assert.Equal(new object[] { 80u, (byte)0 }, new object[] { hp.Fc, hp.Bypass });
            Assert.Equal(new object[] { 12500u, (byte)0, (byte)3 }, new object[] { lp.Fc, lp.Bypass, lp.Type });

            // Dragging to 20 Hz must set Bypass to 1 both on the device and in the model.
            Drag(hpf, hpf.ValueList.IndexOf(20));                               // HPF at 20 Hz is bypassed
            hp = Read(Mess().HpfList["Out1"]).Hlpf;
            Assert.Equal(new object[] { 20u, (byte)1 }, new object[] { hp.Fc, hp.Bypass });
            Assert.Equal(1, Mess().HpfList["Out1"].Hlpf.Bypass);
        }

        [Fact]
        public void Band3At4dBDownReachesTheDeviceAfterTheSendTimerAndTheEnlargedViewRedrawsIt()
        {
            Click(Find<MyImageButton>("btn_Zoom"));
            Click(Find<MyImageButton>("btn_Zoom"));
            // After two clicks on btn_Zoom, exactly one Frm018 must be a child of the page, and it
            // must be the instance registered in AppCommon.OpenForm.
            Frm018 big = Assert.Single(_page.Controls.OfType<Frm018>());
            Assert.Same(big, AppCommon.OpenForm["Frm018"]);

            // -400 slider units are -4.00 dB; Eq2 is band 3, at index 2. Because the slider is not
            // released, only the send timer can deliver the value.
            Scroll(Find<EqControl>("Eq2"), -400);                               // -4.00 dB, still held: the timer sends it
            // Waits until the page's send timer is disabled, which here marks the send as done.
            Pump(() => !Field<MyTimer>(_page, "tm_EqSend").Enabled);

            Peq band3 = Read(Mess().PeqList["Out1"][2]).Peq;
            // Only the gain changed; band 3's Fc of 32 and Q of 4.32 must be unchanged.
            Assert.Equal(new object[] { -4f, 32u, 4.32f }, new object[] { band3.Gain, band3.Fc, band3.Q });
            Assert.Equal(new object[] { 2, "Out1" }, new object[] { big.EqIndex, big.Chn });
        }

        [Fact]
        public void TheSpeakerSizeStepSetsEachOutputsFiltersFromItsDefaultSize()
        {
            var frames = new System.Collections.Generic.Queue<DataFrame>();
            // The using block disposes Frm008 right after Show; the frames queue keeps whatever
            // the form produced.
            using (Frm008 sizes = new Frm008(frames))
                sizes.Show();
            Hlpf hp = Mess().HpfList["Out0"].Hlpf, lp = Mess().LpfList["Out0"].Hlpf;     // not assigned: size "None"
            Assert.Equal(new object[] { 20u, 20000u, (byte)1, (byte)1 }, new object[] { hp.Fc, lp.Fc, hp.Type, lp.Type }); // ButterWorth_12
            Assert.NotEmpty(frames);
        }

        [Fact]
        public void OnlyTheBandsBetweenHpfAndLpfAreUsed()
        {
            // Range(4, 11) covers bands 4 to 14 (50 Hz to 500 Hz); after the HPF moves to 63 Hz,
            // band 4 drops out, giving 5 to 14.
            Assert.Equal(Enumerable.Range(4, 11), UsedBands());                 // 50 Hz .. 500 Hz
            FcControl hpf = Find<FcControl>("Hpf");
            Drag(hpf, hpf.ValueList.IndexOf(63));
            Assert.Equal(Enumerable.Range(5, 10), UsedBands());                 // 63 Hz .. 500 Hz
        }

        [Fact]
        public void LinkedBandsMoveTogetherUntilDefaultLinkUnlinksThem()
        {
            EqControl b5 = Find<EqControl>("Eq4");
            EqControl b7 = Find<EqControl>("Eq6");
            Click(Field<MyImageButton>(b5, "btn_Link"));
            Click(Field<MyImageButton>(b7, "btn_Link"));
            // Band 7 (index 6) starts at -16 dB, and RefreshForm makes its control show that
            // value.
            Mess().PeqList["Out1"][6].Peq.Gain = -16;
            _page.RefreshForm();

            // Band 5 goes to -3 dB. Linked band 7 would move by -3 from -16 to -19, but stops at
            // the -18 limit. Band 6 is not linked, so it stays at 0.
            Drag(b5, -300);
            Assert.Equal(new[] { -3f, 0f, -18f }, new[] { 4, 5, 6 }.Select(i => Mess().PeqList["Out1"][i].Peq.Gain));
            Assert.Equal(-18f, b7.Value);                                       // moved by 3 dB as far as the range goes
            Assert.Equal(-18f, Read(Mess().PeqList["Out1"][6]).Peq.Gain);
            Drag(Find<EqControl>("Eq5"), -100);                                 // a band not linked moves alone
            Assert.Equal(new[] { -3f, -1f, -18f }, new[] { 4, 5, 6 }.Select(i => Mess().PeqList["Out1"][i].Peq.Gain));

            // After DefaultLink clears both Link flags, moving band 5 back to 0 leaves band 7 at
            // -18.
            _page.DefaultLink();
            Assert.False(b5.Link || b7.Link);
            Drag(b5, 0);
            Assert.Equal(new[] { 0f, -18f }, new[] { 4, 6 }.Select(i => Mess().PeqList["Out1"][i].Peq.Gain));
        }
    }
}
