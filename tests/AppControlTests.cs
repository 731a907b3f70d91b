/*
 * Checks the borderless MyForm through Dialog, a subclass that exposes its protected button
 * rectangles and replays left-button gestures on its protected mouse handlers. The first test
 * checks the button layout, a few sampled frame pixels and the Resize event; the second drags the
 * window by its title strip and closes it with a click on the close button. The assembly attribute
 * runs all tests one at a time, as several test classes change static state such as CSysMess.
 */
using System.Drawing;
using System.Windows.Forms;
using AppControl;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    public class AppControlTests
    {
        private class Dialog : MyForm
        {
            public Rectangle Close_ { get { return CloseRect; } }
            public Rectangle Max_ { get { return MaxRect; } }
            public Rectangle Mini_ { get { return MiniRect; } }
            /// <summary>
            /// A press, then a move only when the end point differs, then a release at the end
            /// point; equal points therefore give a plain click.
            /// </summary>
            public void Drag(int x, int y, int x2, int y2)
            {
                OnMouseDown(new MouseEventArgs(MouseButtons.Left, 1, x, y, 0));
                if (x2 != x || y2 != y) OnMouseMove(new MouseEventArgs(MouseButtons.Left, 1, x2, y2, 0));
                OnMouseUp(new MouseEventArgs(MouseButtons.Left, 1, x2, y2, 0));
            }
        }

        [Fact]
        public void MyFormDrawsItsFrameAndLaysOutTheSystemButtonsFromTheRight()
        {
            using (var f = new Dialog { Size = new Size(300, 200), BackColor = Color.Black })
            {
                Assert.Equal(FormBorderStyle.None, f.FormBorderStyle);
                // The buttons are packed from the right edge: close spans 261..300 (261 + 39),
                // maximize ends where close starts (233 + 28 = 261) and minimize ends where
                // maximize starts (205 + 28 = 233).
                Assert.Equal(new Rectangle(261, -1, 39, 20), f.Close_);
                Assert.Equal(new Rectangle(233, -1, 28, 20), f.Max_);
                Assert.Equal(new Rectangle(205, -1, 28, 20), f.Mini_);

                using (var bmp = new Bitmap(300, 200))
                {
                    f.DrawToBitmap(bmp, new Rectangle(0, 0, 300, 200));
                    Color frame = Color.FromArgb(117, 117, 116);
                    Assert.Equal(frame.ToArgb(), bmp.GetPixel(100, 10).ToArgb());   // title strip
                    Assert.Equal(frame.ToArgb(), bmp.GetPixel(3, 100).ToArgb());    // left edge
                    Assert.Equal(frame.ToArgb(), bmp.GetPixel(150, 195).ToArgb());  // bottom edge
                    Assert.Equal(Color.Black.ToArgb(), bmp.GetPixel(150, 100).ToArgb());
                }

                int resized = 0;
                f.Resize += delegate { resized++; };
                f.Size = new Size(320, 200);
                Assert.NotEqual(0, resized);
            }
        }

        [Fact]
        public void TitleAreaDragsTheWindowAndTheCloseButtonClosesIt()
        {
            using (var f = new Dialog { Size = new Size(300, 200), StartPosition = FormStartPosition.Manual, Location = new Point(50, 50) })
            {
                f.Show();
                f.Drag(100, 10, 130, 30);
                // The window follows the pointer's offset: (50, 50) plus (30, 20) gives (80, 70).
                Assert.Equal(new Point(80, 70), f.Location);
                f.Drag(100, 100, 130, 130);          // below the title strip: no move
                Assert.Equal(new Point(80, 70), f.Location);
                // x 280, y 5 lies inside the close rectangle; closing needs the release inside it
                // too.
                f.Drag(280, 5, 100, 5);              // pressed on close, released elsewhere
                Assert.True(f.Visible);
                f.Drag(280, 5, 280, 5);
                Assert.False(f.Visible);
            }
        }
    }
}
