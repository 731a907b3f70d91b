/*
 * Drives the Delay page of a live FrmMain through the harness. The fixture's constructor answers
 * the start-up wizard with a six-channel layout and waits for the first read. Each test in Jobs
 * then picks a speaker, works the page's controls by calling their protected handlers, and checks
 * three places: the page, the DevMess model and, through a fresh read frame, the simulated device.
 * Sends go through the page's timers and the current device's frame queue, so Settle must be
 * reached before the device is read. All tests share one window and one model, so whatever a test
 * leaves changed is what the next one starts from.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using AppClient;
using AppControl;
using DevOperate;
using Xunit;

namespace Tests
{
    /// <summary>
    /// One FrmMain started online with the simulated DSP for the Delay page's jobs (J4-J10); the wizard gives CH1-CH6
    /// FL/FR Tweeter, FL/FR Midbass, L/R Subwoofer. Offline is the same page with its device row offline.
    /// </summary>
    public class DelayPageTests : AppHarness
    {
        /// <summary>
        /// Captured on the thread that builds the fixture; each Jobs constructor compares its own
        /// thread against it.
        /// </summary>
        private readonly int _thread = Thread.CurrentThread.ManagedThreadId;

        public DelayPageTests()
        {
            // One Tag string per output combo, Out0 to Out5, in the channel order of the class
            // summary; each string is compared with the items' Tag text.
            string[] layout = { "0,1,4", "0,2,4", "0,1,1", "0,2,1", "3,1,8", "3,2,8" };
            // Only a Frm007 gets its combos set, but every form passed in gets btn_Next_Click.
            _answer = f =>
            {
                for (int i = 0; f is Frm007 && i < layout.Length; i++)
                {
                    MyComboBox ch = (MyComboBox)f.Controls.Find("Out" + i, true)[0];
                    ch.SelectedIndex = ch.Items.FindIndex(it => it.Tag.ToString() == layout[i]);
                }
                Call(f, "btn_Next_Click");
            };
            Start();
            // Start is not over until Frm007 has been seen and _main's _isRead field is false, so
            // no test begins while that read is still running.
            Pump(() => _seen.Contains("Frm007") && !Field<bool>(_main, "_isRead"));
        }

        /// <summary>
        /// xUnit builds one DelayPageTests for the whole class, then a new Jobs for each test and
        /// disposes it afterwards. The window, the model and the device therefore carry their state
        /// from one test to the next, and this code does not fix the order the tests run in.
        /// </summary>
        public class Jobs : IClassFixture<DelayPageTests>, IDisposable
        {
            private readonly DelayPageTests _started;
            private readonly FrmMain _main;
            private readonly Frm002 _page;

            public Jobs(DelayPageTests started)
            {
                Assert.Equal(started._thread, Thread.CurrentThread.ManagedThreadId);   // the window's messages come here
                _started = started;
                _main = started._main;
                // The Delay page is the child named Frm002 inside the main window's pBox; J4
                // relies on btn_Delay bringing forward this same instance.
                _page = (Frm002)Field<PictureBox>(_main, "pBox").Controls["Frm002"];
            }

            public void Dispose()
            {
                // The count is checked after every test, so a dialog shown during any test fails
                // that test's cleanup rather than its body.
                Assert.Equal(4, _started._seen.Count);                 // no box came up (e.g. C0027, the device's error)
            }

            private T Ctl<T>(string name) where T : Control
            {
                // Searches the page's whole control tree and takes the first match; a name that is
                // not found throws instead of returning null.
                return (T)_page.Controls.Find(name, true)[0];
            }

            private static void Key(Control c, Keys key, int times = 1)
            {
                // Calls OnKeyDown once per press, so times = 40 means forty separate steps; no
                // key-up is sent.
                for (int i = 0; i < times; i++) On(c, "OnKeyDown", new KeyEventArgs(key));
            }

            private static void Type(UpDownText box, string text)
            {
                // The value is written into the UpDownText's inner TextBox and is only taken when
                // Enter follows, as J9 checks straight after.
                TextBox txt = Field<TextBox>(box, "txt");
                txt.Text = text;
                Key(txt, Keys.Enter);
            }

            private void Pick(string speaker)
            {
                // Selecting a speaker can itself queue sends, so the click is followed by Settle
                // before anything is asserted.
                On(Ctl<SpeakControl>(speaker), "OnClick", EventArgs.Empty);
                Settle();
            }

            /// <summary>
            /// Waits until the page's send timers have fired and the device has answered every frame
            /// </summary>
            private void Settle()
            {
                // Only the queue of the device row that is current now is awaited.
                FrameQueue q = DataSend.DevFrameList[CSysMess.CurDevRow["guid"].ToString()];
                // Both conditions are needed: a timer that has not fired has queued nothing yet,
                // so an empty queue alone would pass too early.
                Pump(() => !new[] { "tm_Send", "tm_DrcSend", "tm_Delay" }.Any(t => Field<MyTimer>(_page, t).Enabled) && q.Count == 0);
            }

            /// <summary>
            /// The device's copy of obj (current setting), read into a fresh object
            /// </summary>
            private T OnDevice<T>(T obj, ushort cmd) where T : DevObj, new()
            {
                // Only Addr is copied, so the read fills a blank object and the model object
                // passed in stays as it is.
                T copy = new T { Addr = obj.Addr };
                // PresetIndex 0 reads the current setting rather than a stored memory slot
                // (DeviceTests shows index 3 reading slot 3); this also resets any index a test
                // set.
                Mess().PresetIndex = 0;
                // cmd is the read command: 6 for the per-channel objects and 0x1B for the
                // McuGainList ones in these tests.
                FrameBuild.BuildFrame(CSysMess.CurDevRow, copy, cmd, false);
                Settle();
                return copy;
            }

            private void Offline(Action act)
            {
                // With Online false the page still updates the model but its sends do not reach
                // the device, which the tests show by reading the device after the action.
                Mess().Online = false;
                act();
                // Settling while still offline lets any timer started by act fire before Online is
                // restored.
                Settle();
                Mess().Online = true;
            }

            [Fact]
            public void J4_TheDelayAndXoverButtonsBringTheirPageToTheFront()
            {
                PictureBox pBox = Field<PictureBox>(_main, "pBox");
                // The page brought forward sits at pBox.Controls[0], and pBox's image is switched
                // with it.
                On(Field<MyImageButton>(_main, "btn_Delay"), "OnClick", EventArgs.Empty);
                Assert.Same(_page, pBox.Controls[0]);
                Assert.Same(Field<Image>(_main, "delay"), pBox.Image);
                // Tests reach _page directly, not through pBox.Controls[0], so Frm001 may be left
                // in front.
                On(Field<MyImageButton>(_main, "btn_Xover"), "OnClick", EventArgs.Empty);
                Assert.Equal("Frm001", pBox.Controls[0].Name);
                Assert.Same(Field<Image>(_main, "xover"), pBox.Image);
            }

            [Fact]
            public void J5_ASpeakerIconSelectsItsChannelAndEverySectionShowsIt()
            {
                // Only the visible SpeakControls in pnl_Spk count; the names are sorted so the
                // check does not depend on panel order.
                string[] shown = _page.Controls.Find("pnl_Spk", true)[0].Controls.OfType<SpeakControl>().Where(s => s.Visible).Select(s => s.Name).OrderBy(n => n).ToArray();
                Assert.Equal(new[] { "FL_Midbass", "FL_Tweeter", "FR_Midbass", "FR_Tweeter", "L_Subwoofer", "R_Subwoofer" }, shown);
                DevMess m = Mess();
                // The values are put into Out4's (Ch5's) model objects before the pick, so the
                // page must read them when the speaker is selected.
                m.DelayList["Out4"].Delay.Time = 3.5f;
                m.CompList["Out4"].RmsDrc.Attack = 42;
                m.GainList["Out4"].Gain.Mute = 1;
                Pick("L_Subwoofer");
                Assert.True(Ctl<SpeakControl>("L_Subwoofer").IsSelected);
                Assert.False(Ctl<SpeakControl>("FL_Tweeter").IsSelected);
                Assert.Equal("：Ch5  L Subwoofer", Ctl<MyLable>("lbl_ChnName").Text);
                Assert.Equal(Color.Red, Ctl<MyLable>("lbl_Mute").ForeColor);
                // Delay and attack both come from Out4's objects, which shows the delay and
                // compressor sections follow the selection.
                Assert.Equal(new[] { 3.5f, 42f }, new[] { Ctl<UpDownText>("udText_ms").Value, Ctl<DrcControl>("Attack").Value });

                // Mute is put back first, so the next pick shows White and later tests start
                // unmuted; the delay and attack set above stay in the model.
                m.GainList["Out4"].Gain.Mute = 0;
                Pick("FL_Tweeter");
                Assert.Equal("：Ch1  FL Tweeter", Ctl<MyLable>("lbl_ChnName").Text);
                Assert.Equal(Color.White, Ctl<MyLable>("lbl_Mute").ForeColor);
            }

            [Fact]
            public void J6_AnOutputFaderSendsAfter200msAndOnReleaseItsMuteTooAndOfflineItStaysInTheModel()
            {
                // Out1 is the second channel, FR Tweeter in the wizard's layout.
                Pick("FR_Tweeter");
                ProGain g = Mess().GainList["Out1"];
                OutputLevel level = Ctl<OutputLevel>("Out1");
                Control bar = Field<Control>(level, "tBar");
                MyTimer timer = Field<MyTimer>(_page, "tm_Send");
                Assert.Equal(new[] { -40f, 0f }, new[] { level.MinValue, level.MaxValue });         // defdt GAIN/Gain

                On(bar, "OnMouseDown", At(bar, 0.75));                 // pressed on the track: the thumb jumps there
                // While the button is held, the value is only pending on tm_Send: the model
                // already has it, and the device gets it after Settle.
                Assert.True(timer.Enabled);
                Assert.Equal(level.Value, g.Gain.Value);
                Settle();
                Assert.Equal(g.Gain.Value, OnDevice(g, 6).Gain.Value);
                On(bar, "OnMouseMove", At(bar, 0.5));
                On(bar, "OnMouseUp", At(bar, 0.5));
                Assert.False(timer.Enabled);                            // sent at once
                Assert.Equal(level.Value, g.Gain.Value);
                Assert.Equal(g.Gain.Value, OnDevice(g, 6).Gain.Value);

                // The fader's own mute button changes the model and the page's mute label
                // together, and its send is awaited before reading back.
                On(Field<Control>(level, "btn_Mute"), "OnClick", EventArgs.Empty);
                Assert.Equal(1, g.Gain.Mute);
                Assert.Equal(Color.Red, Ctl<MyLable>("lbl_Mute").ForeColor);
                Settle();
                Assert.Equal(1, OnDevice(g, 6).Gain.Mute);

                // The value last sent is kept to show that the offline wheel step changes only the
                // model and the fader.
                float sent = g.Gain.Value;
                // A delta of -120 is one wheel notch downward.
                Offline(() => On(bar, "OnMouseWheel", new MouseEventArgs(MouseButtons.None, 0, 5, 5, -120)));
                Assert.NotEqual(sent, g.Gain.Value);
                Assert.Equal(level.Value, g.Gain.Value);
                Assert.Equal(sent, OnDevice(g, 6).Gain.Value);
                // Mute is clicked again online and settled, so the channel ends unmuted in both
                // the model and the device.
                On(Field<Control>(level, "btn_Mute"), "OnClick", EventArgs.Empty);
                Settle();
            }

            [Fact]
            public void J7_MasterAndSubLevelsAreKeptPerInputAndSubNeedsASubwoofer()
            {
                DevMess m = Mess();
                // Sub and Main are two faders on the page; btn_Sub and btn_Master choose between
                // them, as pb_Sub and pb_Master show.
                OutputLevel sub = Ctl<OutputLevel>("Sub"), main = Ctl<OutputLevel>("Main");
                On(Ctl<ValueButton>("btn_Sub"), "OnClick", EventArgs.Empty);
                Assert.True(Ctl<PictureBox>("pb_Sub").Visible);
                Assert.False(Ctl<PictureBox>("pb_Master").Visible);
                Control bar = Field<Control>(sub, "tBar");
                On(bar, "OnMouseDown", At(bar, 0.6));
                On(bar, "OnMouseUp", At(bar, 0.6));
                // With input 0 selected, the Sub fader writes McuGainList["Sub_0"]; the number
                // after the underscore follows btn_Input's SelectedIndex, as the RCA step shows.
                Assert.Equal(sub.Value, m.McuGainList["Sub_0"].Gain.Value);
                Assert.Equal(sub.Value, OnDevice(m.McuGainList["Sub_0"], 0x1B).Gain.Value);

                MyButtonList input = Field<MyButtonList>(_main, "btn_Input");
                input.SelectedIndex = 1;                                               // RCA
                // The handler is called by name after SelectedIndex is set, and the fader then
                // shows Sub_1's value.
                Call(_main, "btn_Input_SelectedIndexChanged");
                Assert.Equal(m.McuGainList["Sub_1"].Gain.Value, sub.Value);
                float sub0 = m.McuGainList["Sub_0"].Gain.Value;
                // Pressed and held: the value goes to Sub_1 at once and reaches the device through
                // the timer, while Sub_0 keeps its earlier value.
                On(bar, "OnMouseDown", At(bar, 0.3));
                Assert.Equal(sub.Value, m.McuGainList["Sub_1"].Gain.Value);
                Settle();
                Assert.Equal(sub.Value, OnDevice(m.McuGainList["Sub_1"], 0x1B).Gain.Value);
                Assert.Equal(sub0, m.McuGainList["Sub_0"].Gain.Value);
                // Released only after the checks; input 0 is then restored for later tests.
                On(bar, "OnMouseUp", At(bar, 0.3));
                input.SelectedIndex = 0;
                Call(_main, "btn_Input_SelectedIndexChanged");

                On(Ctl<ValueButton>("btn_Master"), "OnClick", EventArgs.Empty);
                Assert.True(Ctl<PictureBox>("pb_Master").Visible);
                bar = Field<Control>(main, "tBar");
                float sent = m.McuGainList["Main_0"].Gain.Value;
                // One wheel notch up while offline: Main_0 and the fader agree, and the device
                // keeps the last sent value.
                Offline(() => On(bar, "OnMouseWheel", new MouseEventArgs(MouseButtons.None, 0, 5, 5, 120)));
                Assert.Equal(main.Value, m.McuGainList["Main_0"].Gain.Value);
                Assert.NotEqual(sent, main.Value);
                Assert.Equal(sent, OnDevice(m.McuGainList["Main_0"], 0x1B).Gain.Value);

                // btn_Sub is clicked again, so the Sub view is showing when the subwoofers are
                // removed.
                On(Ctl<ValueButton>("btn_Sub"), "OnClick", EventArgs.Empty);
                m.ChModeList["Out4"].ChMode.Speaker = m.ChModeList["Out5"].ChMode.Speaker = 0;      // a layout without subwoofer
                // RefreshForm re-reads the channel modes; without a subwoofer, btn_Sub is disabled
                // and the page falls back to the master view.
                _page.RefreshForm();
                Assert.False(Ctl<ValueButton>("btn_Sub").Enabled);
                Assert.True(Ctl<PictureBox>("pb_Master").Visible);
                // Speaker 8 is set back on Out4 and Out5 and the page refreshed, making btn_Sub
                // enabled again.
                m.ChModeList["Out4"].ChMode.Speaker = m.ChModeList["Out5"].ChMode.Speaker = 8;
                _page.RefreshForm();
                Assert.True(Ctl<ValueButton>("btn_Sub").Enabled);
            }

            [Fact]
            public void J8_TheCompressorSendsAttackReleaseRatioThresholdInDbAndBypassAndIsOffWithoutOne()
            {
                Pick("FL_Tweeter");
                RmsDrc drc = Mess().CompList["Out0"].RmsDrc;
                // Reads Out0's compressor from the device on each call, after Settle.
                Func<RmsDrc> device = () => OnDevice(Mess().CompList["Out0"], 6).RmsDrc;
                DrcControl attack = Ctl<DrcControl>("Attack"), release = Ctl<DrcControl>("Release");
                DrcValueBar ratio = Ctl<DrcValueBar>("Ratio");
                ThdControl thrd = Ctl<ThdControl>("Thrd");
                Assert.Equal(0.06, thrd.MinValue, 0.001);                                         // defdt COMP/Thrd -40..0 dB, in V
                Assert.Equal(6, thrd.MaxValue, 0.001);

                Control bar = Field<Control>(attack, "tBar");
                On(bar, "OnMouseDown", At(bar, 0.5));                  // the 200 ms timer sends it
                bar = Field<Control>(ratio, "tBar");
                On(bar, "OnMouseDown", At(bar, 0.3));
                bar = Field<Control>(thrd, "tBar");
                On(bar, "OnMouseDown", At(bar, 0.8));
                // Attack and ratio reach the model as shown. The threshold bar works in volts,
                // while the model keeps Thrd in dB, converted by AppCommon.VoltTodB.
                Assert.Equal(new[] { attack.Value, ratio.Value, AppCommon.VoltTodB(thrd.Value, -15.563f) }, new[] { drc.Attack, drc.Ratio, drc.Thrd });
                Settle();
                RmsDrc got = device();
                // A single Settle covers all three changes made while their bars were held.
                Assert.Equal(new[] { drc.Attack, drc.Ratio, drc.Thrd }, new[] { got.Attack, got.Ratio, got.Thrd });

                bar = Field<Control>(release, "tBar");
                On(bar, "OnMouseDown", At(bar, 0.7));
                On(bar, "OnMouseUp", At(bar, 0.7));                    // released: sent at once
                Assert.False(Field<MyTimer>(_page, "tm_DrcSend").Enabled);
                Assert.Equal(release.Value, drc.Release);
                byte bypass = drc.Bypass;
                // The bypass button toggles the value; device() reads it back once Settle has let
                // the send through.
                On(Ctl<ValueButton>("drc_Bypass"), "OnClick", EventArgs.Empty);
                Assert.NotEqual(bypass, drc.Bypass);
                got = device();
                Assert.Equal(new object[] { drc.Release, drc.Bypass }, new object[] { got.Release, got.Bypass });

                float volts = thrd.Value;
                Mess().CompList["Out1"].RmsDrc.Ratio = 25;             // between two steps of the list
                // Out1's ratio was set straight in the model; picking FR Tweeter loads it into the
                // Ratio control.
                Pick("FR_Tweeter");
                Assert.Equal(new[] { 25f, 2 }, new[] { ratio.Value, Field<MyNewTrackBar>(ratio, "tBar").Value });  // the bar at 30:1, not 10:1
                Pick("FL_Tweeter");
                Assert.Equal(volts, thrd.Value);                       // shown again in V from the dB kept

                // Offline, the second toggle returns the model to the starting bypass, while the
                // device still holds the value sent online, so the two now differ.
                Offline(() => On(Ctl<ValueButton>("drc_Bypass"), "OnClick", EventArgs.Empty));
                Assert.Equal(bypass, drc.Bypass);
                Assert.NotEqual(bypass, device().Bypass);

                Mess().ChModeList["Out6"].ChMode = new ChMode { Site = 1, Side = 1, Speaker = 7 };  // CH7 has no compressor
                // After RefreshForm the CH7 icon, RL_Fullrange, can be picked.
                _page.RefreshForm();
                Pick("RL_Fullrange");
                Assert.False(attack.IsEnable || release.IsEnable || ratio.IsEnable || thrd.IsEnable || Ctl<ValueButton>("drc_Bypass").IsEnabled);
                // A default ChMode is put back on Out6 and FL Tweeter is picked, so the compressor
                // controls end enabled.
                Mess().ChModeList["Out6"].ChMode = new ChMode();
                Pick("FL_Tweeter");
                Assert.True(attack.IsEnable);
            }

            [Fact]
            public void J9_TheDelayTypedInMsCmOrInchesShowsInAllThreeAndIsSentInMs()
            {
                Pick("FR_Midbass");
                // Out3 is the fourth channel, FR Midbass.
                Delay d = Mess().DelayList["Out3"].Delay;
                UpDownText ms = Ctl<UpDownText>("udText_ms"), cm = Ctl<UpDownText>("udText_cm"), inch = Ctl<UpDownText>("udText_in");
                Assert.Equal(new[] { 20f, 0.02f }, new[] { ms.MaxValue, ms.ButtonIncrement });
                // cm is ms × 34.3 and inches are cm / 2.54; for 2.5 ms that is 85.75 cm and about
                // 33.76 in, within the given tolerances.
                Action<float> Shown = t =>
                {
                    Assert.Equal(t, ms.Value, 0.005);
                    Assert.Equal(t * 34.3, cm.Value, 0.2);
                    Assert.Equal(t * 34.3 / 2.54, inch.Value, 0.1);
                };

                Type(ms, "2.5");
                Assert.Equal(2.5f, d.Time);
                Shown(d.Time);
                Settle();
                Assert.Equal(2.5f, OnDevice(Mess().DelayList["Out3"], 6).Delay.Time);

                // Typing 100 cm stores 100 / 34.3 ≈ 2.915 ms; typing 10 in stores 25.4 / 34.3 ≈
                // 0.741 ms, and each time all three boxes follow.
                Type(cm, "100");
                Assert.Equal(100f / 34.3f, d.Time, 3);
                Shown(d.Time);
                Type(inch, "10");
                Assert.Equal(10 * 2.54f / 34.3f, d.Time, 3);
                Shown(d.Time);
                Settle();
                Assert.Equal(d.Time, OnDevice(Mess().DelayList["Out3"], 6).Delay.Time);

                Type(ms, "3.5");
                Pick("FL_Tweeter");                                    // another speaker before the send: still sent
                // Out3 is read although FL Tweeter is now selected, so the pending send kept its
                // own channel.
                Assert.Equal(3.5f, OnDevice(Mess().DelayList["Out3"], 6).Delay.Time);
                Pick("FR_Midbass");

                float sent = d.Time;
                // 25 is over the 20 ms maximum, so the model holds 20, and since the device is
                // offline none of it reaches the device.
                Offline(() => Type(ms, "25"));
                Assert.Equal(20f, d.Time);
                Assert.Equal(sent, OnDevice(Mess().DelayList["Out3"], 6).Delay.Time);
            }

            [Fact]
            public void J10_ThePhaseTogglesBetween0And180AndASubwooferTakesFineStepsThatStay()
            {
                Pick("FL_Tweeter");
                // A channel's Gain holds the phase flag Phase and, for a subwoofer, the fine step
                // count Unused1.
                Gain g = Mess().GainList["Out0"].Gain;
                MyNewTrackBar tb = Ctl<MyNewTrackBar>("tb_p");
                UpDownText p = Ctl<UpDownText>("udText_p");
                TextBox box = Field<TextBox>(p, "txt");
                Key(box, Keys.Down);                                    // 0°
                Key(tb, Keys.Right);                                    // any scroll toggles
                // The flag is inverted against the angle: Phase 0 shows 180° and Phase 1 shows 0°.
                // The slider holds 1000 per degree, so 180° is 180000.
                Assert.Equal(new object[] { (byte)0, 180f, 180000 }, new object[] { g.Phase, p.Value, tb.Value });
                Assert.Equal(0, OnDevice(Mess().GainList["Out0"], 6).Gain.Phase);
                Key(box, Keys.Down);                                    // one step snaps a non-subwoofer back to 0°
                Assert.Equal(new object[] { (byte)1, 0f, 0 }, new object[] { g.Phase, p.Value, tb.Value });

                Pick("L_Subwoofer");
                Gain s = Mess().GainList["Out4"].Gain;
                // Forty Down presses clamp at the bottom whatever the start, so the eight Up
                // presses count from a known point.
                Key(box, Keys.Down, 40);
                Key(box, Keys.Up, 8);
                Assert.Equal(new object[] { (byte)8, 45f }, new object[] { s.Unused1, p.Value });     // 8 × 5.625°
                Assert.Equal(8, OnDevice(Mess().GainList["Out4"], 6).Gain.Unused1);
                // Leaving the subwoofer and coming back must not reset the fine steps in the
                // model, the page or the device.
                Pick("FL_Tweeter");
                Pick("L_Subwoofer");
                Assert.Equal(new object[] { (byte)8, 45f }, new object[] { s.Unused1, p.Value });
                Assert.Equal(8, OnDevice(Mess().GainList["Out4"], 6).Gain.Unused1);
                Key(box, Keys.Up, 40);                                  // stops at 180°, the slider's end
                // 32 steps × 5.625° = 180°, so Unused1 tops out at 32.
                Assert.Equal(new object[] { (byte)32, 180f, 180000 }, new object[] { s.Unused1, p.Value, tb.Value });
                Assert.Equal(32, OnDevice(Mess().GainList["Out4"], 6).Gain.Unused1);

                // From 180° at the slider's end, one Left step offline changes Phase in the model
                // only; the device keeps what was sent before.
                byte phase = s.Phase;
                Offline(() => Key(tb, Keys.Left));                  // from the slider's end
                Assert.NotEqual(phase, s.Phase);
                Assert.Equal(phase, OnDevice(Mess().GainList["Out4"], 6).Gain.Phase);
            }
        }
    }
}
