/*
 * Drives the custom WinForms controls directly, without a message loop: small subclasses expose
 * the protected OnClick, OnMouseDown, OnMouseMove and OnMouseUp, and the AppHarness helpers Field
 * and On reach private parts such as the inner trackbar, labels and text box. Each test builds its
 * own control, feeds it input, and asserts the value, text, layout or events the control should
 * produce. The culture test restores the thread culture in finally so the tests that follow it
 * still run under the culture they started with.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using AppClient;
using AppControl;
using AppRes;
using Xunit;
using static Tests.AppHarness;

namespace Tests
{
    public class AppClientControlTests
    {
        /// <summary>
        /// Subclassed only to reach the protected OnClick, so a press goes through the same path as
        /// a user click.
        /// </summary>
        private class Button : ValueButton
        {
            public void Press() { OnClick(EventArgs.Empty); }
        }

        private class Box : UpDownText
        {
            /// <summary>
            /// Presses near the right edge, 8 pixels in from the width; y 6 is the top half, which
            /// the tests treat as the up arrow, and Height - 6 the bottom half. For the 90x25 box
            /// below that is (82, 6) or (82, 19).
            /// </summary>
            public void Arrow(bool up) { OnMouseDown(new MouseEventArgs(MouseButtons.Left, 1, Width - 8, up ? 6 : Height - 6, 0)); }
        }

        [Fact]
        public void ValueButtonFlipsSelectedBeforeClickHandlersAndCodeRaisesNoClick()
        {
            Image normal = new Bitmap(4, 4), selected = new Bitmap(4, 4);
            var b = new Button { NormalImage = normal, SelectedImage = selected };
            var seen = new List<bool>();
            // The handler records Selected at the moment Click fires, which shows whether the flip
            // happened before the handlers ran.
            b.Click += (s, e) => seen.Add(b.Selected);

            // Setting Selected from code swaps Image between the two bitmaps but raises no Click,
            // so seen stays empty.
            b.Selected = true;
            Assert.Same(selected, b.Image);
            b.Selected = false;
            Assert.Same(normal, b.Image);
            Assert.Empty(seen);

            // Each press flips Selected before Click, so the two handler calls see true and then
            // false.
            b.Press();
            b.Press();
            Assert.Equal(new[] { true, false }, seen);
            // A disabled button neither raises Click nor flips Selected, so Selected stays false
            // from the second press.
            b.IsEnabled = false;
            b.Press();
            Assert.Equal(2, seen.Count);
            Assert.False(b.Selected);
        }

        [Fact]
        public void UpDownTextShowsPlacesAndUnitAndClampsToItsRange()
        {
            var u = new Box { Size = new Size(90, 25), MinValue = -60, MaxValue = 0, Places = 1, Unit = "dB", ButtonIncrement = 0.1f };
            // The full value is kept and only the text is rounded to Places: -12.34 reads
            // "-12.3dB".
            u.Value = -12.34f;
            Assert.Equal(-12.34f, u.Value);                 // kept as set, shown with its places
            Assert.Equal("-12.3dB", u.Lines[0]);
            // -100 is below MinValue and is clamped to -60.
            u.Value = -100;
            Assert.Equal(-60f, u.Value);

            int ups = 0;
            u.UpClick += (s, e) => ups++;
            u.Value = 0;
            u.Arrow(true);                       // at the maximum: the value stays, the click still counts
            Assert.Equal(0f, u.Value);
            Assert.Equal(1, ups);
            // The down arrow steps 0 by ButtonIncrement 0.1 to -0.1, shown with one place.
            u.Arrow(false);
            Assert.Equal("-0.1dB", u.Lines[0]);
        }

        [Fact]
        public void UpDownTextRaisesValueChangedOnlyOnARealChangeAndAHandlerMaySetValue()
        {
            // As the phase box: a handler that snaps the value to 180 sets Value itself.
            var u = new UpDownText { MinValue = 0, MaxValue = 180000, Places = 0, Unit = "°" };
            int changes = 0;
            // Trace: setting 11.25 raises the first change, the handler sets 180 and raises the
            // second, and the handler's next 180 is no change, so the nesting stops at 2.
            u.ValueChanged += (s, e) => { changes++; u.Value = 180; };

            u.Value = 11.25f;
            Assert.Equal(2, changes);
            Assert.Equal(180f, u.Value);
            Assert.Equal("180°", u.Lines[0]);
            u.Value = 180.4f;                    // rounds to the same value
            Assert.Equal(2, changes);
        }

        [Fact]
        public void ListFadersWithTheirDefaultListsTakeTheirEntriesAndArrowKeysReachTheNextOne()
        {
            var drc = new DrcValueBar();                         // 1..10, Places 2, Up steps 0.1
            MyNewTrackBar bar = Field<MyNewTrackBar>(drc, "tBar");
            // A press part way along the bar must land on an entry of ValueList, never between two
            // entries.
            On(bar, "OnMouseDown", At(bar, 0.3));
            Assert.Contains(drc.Value, drc.ValueList);
            drc.Value = 1;
            // 0x100 is WM_KEYDOWN; with Keys.Up the non-public ProcessCmdKey moves from 1 to the
            // next list entry, 2, not by the 0.1 step.
            Message key = Message.Create(IntPtr.Zero, 0x100, IntPtr.Zero, IntPtr.Zero);
            typeof(DrcValueBar).GetMethod("ProcessCmdKey", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(drc, new object[] { key, Keys.Up });
            Assert.Equal(2f, drc.Value);

            var fc = new FcControl();                            // 20, 21, 22
            bar = Field<MyNewTrackBar>(fc, "tBar");
            On(bar, "OnMouseDown", At(bar, 0.3));
            Assert.Contains(fc.Value, fc.ValueList);
        }

        [Fact]
        public void ThresholdBelowOneVoltWithoutAUnitIsShownInMillivoltsWhenDraggedOrWheeled()
        {
            // Unit is empty and the value lies below 1, which is the case where the text switches
            // to millivolts.
            var thd = new ThdControl { MaxValue = 6, MinValue = 0.06f, Unit = "", Value = 0.5f };
            int changes = 0;
            thd.ValueChanged += (s, e) => changes++;
            MyNewTrackBar bar = Field<MyNewTrackBar>(thd, "tBar");
            // Moves the bar through its non-public ScrollTo, as a drag would; the label then reads
            // 400mV.
            typeof(MyNewTrackBar).GetMethod("ScrollTo", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(bar, new object[] { 400L });
            Assert.Equal("400mV", Field<MyImageButton>(thd, "btn_Text").Text);
            // One wheel notch (delta 120) takes the value to 0.65; ValueChanged is counted once
            // for the scroll and once for the wheel, because the handler was attached after the
            // initial Value.
            On(bar, "OnMouseWheel", new MouseEventArgs(MouseButtons.None, 0, 0, 0, 120));
            Assert.Equal(new object[] { 0.65f, "650mV", 2 }, new object[] { thd.Value, Field<MyImageButton>(thd, "btn_Text").Text, changes });
        }

        [Fact]
        public void TypingInTheFilePathBoxRaisesItsTextAndValueChanged()
        {
            var box = new TextBoxx();
            var seen = new List<string>();
            box.TextChanged += (s, e) => seen.Add("text");
            box.ValueChanged += (s, e) => seen.Add("value");
            // Typing into the inner text box raises the outer TextChanged first and then
            // ValueChanged.
            Field<MyBaseTextBox>(box, "txt").Text = "fw.bin";
            Assert.Equal(new[] { "text", "value" }, seen);
        }

        [Fact]
        public void EnlargedEqBandShowsKilohertzAlsoWhereTheDecimalSeparatorIsAComma()
        {
            CultureInfo was = Thread.CurrentThread.CurrentCulture;
            // de-DE writes decimals with a comma, yet 1250 Hz must still read "1k25", with the k
            // standing in the decimal place.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                var eq = new EqControlX { Fc = 1250 };
                Assert.Equal("1k25", Field<MyLable>(eq, "lbl_Text").Text);
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = was;
            }
        }

        [Fact]
        public void OutputFaderShowsItsChannelWithItsTitle()
        {
            using (var f = new Form())
            {
                var level = new OutputLevel { Text = "CH 1" };
                f.Controls.Add(level);
                // In WinForms a child reports Visible as true only while its parent chain is
                // shown, so the form is shown before the title label is checked.
                f.Show();
                Assert.True(level.TitleVisible);
                Assert.True(Field<MyLable>(level, "lbl_Chn").Visible);
            }
        }

        [Fact]
        public void StatusScreenPaintsEachOfItsLayouts()
        {
            // Paints three layouts into a bitmap: the plain screen, the base text, and the L001
            // layout with a bar at 40 of 100; the test passes if none of the paints throws.
            using (var screen = new MyTextScreen { Size = new Size(319, 94), LangType = "L002", OnlineText = "Firmware: --", ConnectText = "DSP offline" })
            using (var bmp = new Bitmap(319, 94))
            {
                for (int i = 0; i < 5; i++)      // the font must outlive collections
                {
                    GC.Collect();
                    GC.WaitForPendingFinalizers();
                }
                screen.DrawToBitmap(bmp, new Rectangle(0, 0, 319, 94));
                screen.ShowBaseText = true;
                screen.Text = "FINDING DSP";
                screen.DrawToBitmap(bmp, new Rectangle(0, 0, 319, 94));
                screen.LangType = "L001";
                screen.ShowBar = true;
                screen.MaxValue = 100;
                screen.Value = 40;
                screen.DrawToBitmap(bmp, new Rectangle(0, 0, 319, 94));
            }
        }

        [Fact]
        public void MovePanelDragsItsWindow()
        {
            // Borderless form placed at (50, 50), so any move comes only from the panel.
            using (var f = new Form { FormBorderStyle = FormBorderStyle.None, StartPosition = FormStartPosition.Manual, Location = new Point(50, 50), Size = new Size(300, 200) })
            {
                var p = new MovePanelProbe { Dock = DockStyle.Top, Height = 29 };
                f.Controls.Add(p);
                f.Show();
                // Dragging from (100, 10) to (130, 30) moves by (30, 20), so the form goes from
                // (50, 50) to (80, 70).
                p.Drag(100, 10, 130, 30);
                Assert.Equal(new Point(80, 70), f.Location);
            }
        }

        private class MovePanelProbe : MovePanel
        {
            public void Drag(int x, int y, int x2, int y2)
            {
                // Raises down, move and up in the order a real drag produces them, all with the
                // left button held.
                OnMouseDown(new MouseEventArgs(MouseButtons.Left, 1, x, y, 0));
                OnMouseMove(new MouseEventArgs(MouseButtons.Left, 1, x2, y2, 0));
                OnMouseUp(new MouseEventArgs(MouseButtons.Left, 1, x2, y2, 0));
            }
        }
    }
}
