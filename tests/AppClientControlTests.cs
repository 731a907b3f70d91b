using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using AppClient;
using AppRes;
using Xunit;

namespace Tests
{
    public class AppClientControlTests
    {
        private class Button : ValueButton
        {
            public void Press() { OnClick(EventArgs.Empty); }
        }

        private class Box : UpDownText
        {
            public void Arrow(bool up) { OnMouseDown(new MouseEventArgs(MouseButtons.Left, 1, Width - 8, up ? 6 : Height - 6, 0)); }
        }

        [Fact]
        public void ValueButtonFlipsSelectedBeforeClickHandlersAndCodeRaisesNoClick()
        {
            Image normal = new Bitmap(4, 4), selected = new Bitmap(4, 4);
            var b = new Button { NormalImage = normal, SelectedImage = selected };
            var seen = new List<bool>();
            b.Click += (s, e) => seen.Add(b.Selected);

            b.Selected = true;
            Assert.Same(selected, b.Image);
            b.Selected = false;
            Assert.Same(normal, b.Image);
            Assert.Empty(seen);

            b.Press();
            b.Press();
            Assert.Equal(new[] { true, false }, seen);
            b.IsEnabled = false;
            b.Press();
            Assert.Equal(2, seen.Count);
            Assert.False(b.Selected);
        }

        [Fact]
        public void UpDownTextShowsPlacesAndUnitAndClampsToItsRange()
        {
            var u = new Box { Size = new Size(90, 25), MinValue = -60, MaxValue = 0, Places = 1, Unit = "dB", ButtonIncrement = 0.1f };
            u.Value = -12.34f;
            Assert.Equal(-12.34f, u.Value);                 // kept as set, shown with its places
            Assert.Equal("-12.3dB", u.Lines[0]);
            u.Value = -100;
            Assert.Equal(-60f, u.Value);

            int ups = 0;
            u.UpClick += (s, e) => ups++;
            u.Value = 0;
            u.Arrow(true);                       // at the maximum: the value stays, the click still counts
            Assert.Equal(0f, u.Value);
            Assert.Equal(1, ups);
            u.Arrow(false);
            Assert.Equal("-0.1dB", u.Lines[0]);
        }

        [Fact]
        public void UpDownTextRaisesValueChangedOnlyOnARealChangeAndAHandlerMaySetValue()
        {
            // As the phase box: a handler that snaps the value to 180 sets Value itself.
            var u = new UpDownText { MinValue = 0, MaxValue = 180000, Places = 0, Unit = "°" };
            int changes = 0;
            u.ValueChanged += (s, e) => { changes++; u.Value = 180; };

            u.Value = 11.25f;
            Assert.Equal(2, changes);
            Assert.Equal(180f, u.Value);
            Assert.Equal("180°", u.Lines[0]);
            u.Value = 180.4f;                    // rounds to the same value
            Assert.Equal(2, changes);
        }

        [Fact]
        public void StatusScreenPaintsEachOfItsLayouts()
        {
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
            using (var f = new Form { FormBorderStyle = FormBorderStyle.None, StartPosition = FormStartPosition.Manual, Location = new Point(50, 50), Size = new Size(300, 200) })
            {
                var p = new MovePanelProbe { Dock = DockStyle.Top, Height = 29 };
                f.Controls.Add(p);
                f.Show();
                p.Drag(100, 10, 130, 30);
                Assert.Equal(new Point(80, 70), f.Location);
            }
        }

        private class MovePanelProbe : MovePanel
        {
            public void Drag(int x, int y, int x2, int y2)
            {
                OnMouseDown(new MouseEventArgs(MouseButtons.Left, 1, x, y, 0));
                OnMouseMove(new MouseEventArgs(MouseButtons.Left, 1, x2, y2, 0));
                OnMouseUp(new MouseEventArgs(MouseButtons.Left, 1, x2, y2, 0));
            }
        }
    }
}
