/*
 * Drives AppControl's custom controls without a window by invoking Control's protected handlers
 * through reflection, then checks values, event counts and drawn pixels. It checks that the combo
 * box and track bar raise events only on real or user changes, that the slider forwards the wheel
 * to its host, and that the button list selects silently from code. It also checks that the button
 * list draws a disabled item with ImageEnable. The equalizer curve is found by scanning a column
 * of its rendering for red.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using AppControl;
using Xunit;

namespace Tests
{
    public class ControlTests
    {
        // The controls' protected input handlers, run as the window would run them.
        private static void Raise(Control c, string handler, EventArgs e)
        {
            // GetMethod on typeof(Control) finds the base declaration, and Invoke still dispatches
            // virtually, so the control's own override runs.
            typeof(Control).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(c, new object[] { e });
        }

        private static void Wheel(Control c, int delta)
        {
            Raise(c, "OnMouseWheel", new MouseEventArgs(MouseButtons.None, 0, 5, 5, delta));
        }

        private static void Key(Control c, Keys key)
        {
            Raise(c, "OnKeyDown", new KeyEventArgs(key));
        }

        private static Bitmap Draw(Control c)
        {
            var bmp = new Bitmap(c.Width, c.Height);
            c.DrawToBitmap(bmp, new Rectangle(0, 0, c.Width, c.Height));
            return bmp;
        }

        private static Bitmap Solid(Color color)
        {
            // A one-colour image, so a single sampled pixel tells which image was drawn.
            var bmp = new Bitmap(20, 20);
            using (Graphics g = Graphics.FromImage(bmp)) g.Clear(color);
            return bmp;
        }

        [Fact]
        public void ComboTextSelectsTheItemAndRaisesOnlyOnARealChange()
        {
            var cob = new MyComboBox();
            cob.Items.AddRange(new[] { new Item { Text = "a" }, new Item { Text = "b" } });
            int raised = 0;
            cob.SelectedIndexChanged += (s, e) => raised++;

            // Setting Text selects the matching item and raises once; repeating the text or the
            // index raises nothing more, so raised stays 1.
            cob.Text = "b";
            Assert.Equal(1, cob.SelectedIndex);
            cob.Text = "b";                      // Frm007 sets the same text from its handler
            cob.SelectedIndex = 1;
            Assert.Equal(1, raised);

            cob.Items[1].Text = "B";             // Frm013 renames an item after it was added
            Assert.Equal("B", cob.Text);
            // Text follows the renamed item; an unknown text clears the selection to -1 and Text
            // to "", raising the second event.
            cob.Text = "missing";
            Assert.Equal(-1, cob.SelectedIndex);
            Assert.Equal("", cob.Text);
            Assert.Equal(2, raised);
        }

        [Fact]
        public void TrackBarClampsValuesFromCodeSilentlyAndScrollsOnlyWhenTheUserChangesIt()
        {
            var bar = new MyNewTrackBar { Maximum = 6, Minimum = -1800, Value = -1800 };   // designer order
            int scrolls = 0;
            bar.Scroll += (s, e) => scrolls++;

            // From code, 5000 is clamped to the new Maximum 600 and -1 is kept, and neither raises
            // Scroll.
            bar.Maximum = 600;
            bar.Value = 5000;
            Assert.Equal(600, bar.Value);
            bar.Value = -1;
            Assert.Equal(-1, bar.Value);
            Assert.Equal(0, scrolls);

            // Keys count as user input: Down steps by 1 to -2 and End jumps to 600; the three keys
            // give two scrolls, as the second End finds 600 already.
            Key(bar, Keys.Down);
            Assert.Equal(-2, bar.Value);
            Key(bar, Keys.End);
            Key(bar, Keys.End);
            Assert.Equal(600, bar.Value);
            Assert.Equal(2, scrolls);
        }

        [Fact]
        public void TrackBarWheelStepsOnceWhetherOrNotItsHostHandlesTheWheel()
        {
            var bar = new MyNewTrackBar { Maximum = 100, Value = 50 };
            int scrolls = 0;
            bar.Scroll += (s, e) => scrolls++;

            // With no MouseWheel handler, one notch steps the bar by 1 and scrolls; with one, the
            // handler's +10 is the only change (61, not 62) and no Scroll follows.
            Wheel(bar, 120);
            Assert.Equal(51, bar.Value);
            Assert.Equal(1, scrolls);

            bar.MouseWheel += (s, e) => bar.Value += 10;   // the faders step by their own increment
            Wheel(bar, 120);
            Assert.Equal(61, bar.Value);
            Assert.Equal(1, scrolls);
        }

        [Fact]
        public void MediaSliderForwardsTheWheelToItsHostAndScrollsInItsOwnName()
        {
            var slider = new MediaSlider { Maximum = 1000 };
            var inner = (MyNewTrackBar)slider.Controls[0];
            object sender = null;
            slider.Scrolled += (s, e) => sender = s;
            slider.MouseWheel += (s, e) => slider.Value += 20;   // as EqControlX does

            // A wheel on the inner bar reaches the slider's MouseWheel handler (+20) without
            // Scrolled; a key on it steps by 1 and raises Scrolled with the slider, not the bar,
            // as sender.
            Wheel(inner, 120);
            Assert.Equal(20, slider.Value);
            Assert.Null(sender);

            Key(inner, Keys.Up);
            Assert.Equal(21, slider.Value);
            Assert.Same(slider, sender);
        }

        [Fact]
        public void ButtonListSelectionFromCodeIsSilentAndAClickOnAnotherEnabledItemRaises()
        {
            // Three 20 px items across 60 px: x 5 falls on A and x 45 on the disabled C, so only
            // the first click on A raises.
            var list = new MyButtonList { ItemSize = new Size(20, 20), Size = new Size(60, 20), DrawImage = false };
            list.Items.AddRange(new[] { new ButtonItem { Name = "A" }, new ButtonItem { Name = "B" }, new ButtonItem { Name = "C", Enable = false } });
            int raised = 0;
            list.SelectedIndexChanged += (s, e) => raised++;
            Action<int> click = x => Raise(list, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, x, 10, 0));

            list.SelectedIndex = 1;
            Assert.True(list.Items[1].IsSelect);
            Assert.Equal(0, raised);

            click(5);
            Assert.Equal("A", list.SelectedItem.Name);
            click(5);                            // the selected item again
            click(45);                           // the disabled item
            Assert.Equal(0, list.SelectedIndex);
            Assert.Equal(1, raised);
        }

        [Fact]
        public void ButtonListDrawsADisabledItemWithItsImageEnable()
        {
            var list = new MyButtonList { ItemSize = new Size(20, 20), Size = new Size(40, 20) };
            foreach (string name in new[] { "A", "D" })
                list.Items.Add(new ButtonItem { Name = name, ImageNormal = Solid(Color.Red), ImageSelected = Solid(Color.Lime), ImageEnable = Solid(Color.Blue) });
            list.SelectedIndex = 1;
            // D is selected and then disabled; the pixel at x 30 must show its blue ImageEnable,
            // not the lime selected image, while A shows its red ImageNormal.
            list.Items[1].Enable = false;

            using (Bitmap bmp = Draw(list))
            {
                Assert.Equal(Color.Red.ToArgb(), bmp.GetPixel(10, 10).ToArgb());
                Assert.Equal(Color.Blue.ToArgb(), bmp.GetPixel(30, 10).ToArgb());
            }
        }

        // Topmost pixel of the red curve in column x.
        private static int CurveTop(MyEqualizer eq, int x)
        {
            using (Bitmap bmp = Draw(eq))
            {
                for (int y = 0; y < bmp.Height; y++)
                {
                    Color c = bmp.GetPixel(x, y);
                    // Only strongly red pixels count, so the black background is skipped; -1 means
                    // the column has no curve pixel.
                    if (c.R > 150 && c.G < 100 && c.B < 100) return y;
                }
            }
            return -1;
        }

        [Fact]
        public void EqualizerCurveRisesWithABandGainAndFallsBelowTheHighPass()
        {
            // 120 px spans +10..-25 dB, about 3.4 px per dB, so 0 dB sits 10 × 3.4 ≈ 34 px from
            // the top.
            var eq = new MyEqualizer
            {
                Size = new Size(300, 120), BackColor = Color.Black, MainCurveColor = Color.Red, PeqCount = 1,
                MaxTickGain = 10, MinTickGain = -25, AllVisible = false
            };
            // 300 px over 20 Hz..20 kHz on a log scale: 1 kHz at x 169, 100 Hz at x 70; 0 dB at y 34.
            int flat1k = CurveTop(eq, 169);
            Assert.InRange(flat1k, 32, 36);
            Assert.Equal(flat1k, CurveTop(eq, 70));

            // +6 dB at 1 kHz: 34 − 6 × 3.4 ≈ 13.4, inside 11..16.
            eq.SetEq(0, 0, 1000f, 6f, 1f, 0);
            Assert.InRange(CurveTop(eq, 169), 11, 16);   // +6 dB
            eq.SetHlpSlope(0, "H", 0x20);                 // 12 dB/oct
            // A high pass at 1 kHz leaves 100 Hz, a decade lower, about 40 dB down: 34 + 40 × 3.4
            // ≈ 171, below the 120 px height; bypass brings it back near 0 dB.
            eq.SetHlpFc(0, "H", 1000f);
            Assert.True(CurveTop(eq, 70) > 100);          // about -40 dB, clipped at the bottom
            eq.SetHlpBypass(0, "H", 1);
            Assert.InRange(CurveTop(eq, 70), 30, 36);
        }
    }
}
