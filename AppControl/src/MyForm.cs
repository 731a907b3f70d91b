/*
 * Draws a skinned window frame from nine image pieces and clips the window to a rounded rectangle.
 * The constructor creates the pieces, and InitDefaultSkin gives them fixed edge sizes and loads
 * their bitmaps from resource names built from ControlMess.AppStyle. CaculatePartLocation lays the
 * pieces out against the current Width and Height, and OnPaint calls it again before every paint.
 * Refresh reloads every image so a changed style shows up. OnResize rebuilds the window Region
 * through SetWindowRegion and GetRoundedRectPath, and the system-button rectangles are anchored to
 * the right edge.
 */
using AppHelper;
using AppResource;
using System.Windows.Forms;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;

namespace AppControl
{
    public class MyForm : FormBase
    {
        /// <summary>
        /// The nine pieces form a 3x3 grid: corners are drawn at their own size, while the middle
        /// top, bottom and side pieces are stretched to the form size and drawn tiled.
        /// </summary>
        private PartBase _topLeft;
        private PartBase _topMiddle;
        private PartBase _topRight;
        private PartBase _centerLeft;
        private PartBase _centerMiddle;
        private PartBase _centerRight;
        private PartBase _bottomLeft;
        private PartBase _bottomMiddle;
        private PartBase _bottomRight;

        /// <summary>
        /// The resource name is built from AppStyle when the form is constructed; Refresh builds it
        /// again so a style change is picked up.
        /// </summary>
        private Image _borderImage = AssemblyHelper.GetImage(ControlMess.AppStyle + ".FormFrame.fringe_bkg.png");
        /// <summary>
        /// GetRoundedRectPath uses this value as the side of the square each corner arc is drawn
        /// in, not as a true radius.
        /// </summary>
        private int _radius = 13;//边角圆弧大小

        /// <summary>
        /// Initializes a new instance of the <see cref="MyForm"/> class.
        /// </summary>
        public MyForm()
        {
            // InitializeComponent runs first because it sets the 300x300 client size, and
            // InitDefaultSkin lays the pieces out from Width and Height.
            InitializeComponent();
            _topLeft = new PartBase();
            _topMiddle = new PartBase();
            _topRight = new PartBase();
            _centerLeft = new PartBase();
            _centerMiddle = new PartBase();
            _centerRight = new PartBase();
            _bottomLeft = new PartBase();
            _bottomMiddle = new PartBase();
            _bottomRight = new PartBase();

            InitDefaultSkin();

            // ResizeRedraw forces a full repaint on every resize, so the stretched middle pieces
            // are laid out again instead of leaving stale edges; double buffering avoids flicker
            // while the frame is redrawn.
            SetStyle(
                ControlStyles.UserPaint | ControlStyles.ResizeRedraw |
                ControlStyles.SupportsTransparentBackColor | ControlStyles.AllPaintingInWmPaint,
                true);
            SetStyle(ControlStyles.DoubleBuffer | ControlStyles.OptimizedDoubleBuffer, true);
            UpdateStyles();
            AutoScaleMode = AutoScaleMode.Dpi;
        }

        /// <summary>
        /// Gets the max rect.
        /// </summary>
        /// <value>The max rect.</value>
        protected override Rectangle MaxRect
        {
            // The 28x20 maximize button sits just left of the close button; with Width 300 the
            // close button starts at x=261, so this starts at 300-39-28=233.
            get { return new Rectangle(Width - CloseRect.Width - 28, -1, 28, 20); }
        }

        /// <summary>
        /// Gets the mini rect.
        /// </summary>
        /// <value>The mini rect.</value>
        protected override Rectangle MiniRect
        {
            get
            {
                // The minimize button sits left of maximize; with Width 300, x = 300-39-28-28 =
                // 205.
                int x = Width - CloseRect.Width - MaxRect.Width - 28;
                return new Rectangle(x, -1, 28, 20);
            }
        }

        /// <summary>
        /// Gets the system button rect.
        /// </summary>
        /// <value>The system button rect.</value>
        protected override Rectangle SysBtnRect
        {
            get
            {
                // Normal covers minimize, maximize and close together: 28+28+39 = 95 pixels wide
                // from the right edge.
                if (_sysButton == ESysButton.Normal)
                {
                    return new Rectangle(Width - 56 - 39, 0, 95, 20);
                }


                // Close_Mini covers two buttons, 28+39 = 67 pixels wide; any other value falls
                // back to the close button alone.
                if (_sysButton == ESysButton.Close_Mini)
                {
                    return new Rectangle(Width - 28 - 39, 0, 67, 20);
                }

                return CloseRect;
            }
        }

        /// <summary>
        /// Gets the close rect.
        /// </summary>
        /// <value>The close rect.</value>
        protected override Rectangle CloseRect
        {
            // Close is the rightmost 39 pixels; like the other buttons it starts at y=-1, one
            // pixel above the top edge.
            get { return new Rectangle(Width - 39, -1, 39, 20); }
        }

        /// <summary>
        /// 窗体的边框样式
        /// </summary>
        /// <value>The form border style.</value>
        [Browsable(false)]
        public new FormBorderStyle FormBorderStyle
        {
            // Hidden from the designer property grid; reads and writes go straight to the base
            // form.
            get { return base.FormBorderStyle; }
            set { base.FormBorderStyle = value; }
        }

        /// <summary>
        /// Gets or sets the radius.
        /// </summary>
        /// <value>The radius.</value>
        [Description("边角圆弧大小")]
        [Category("附加属性")]
        [DefaultValue(13)]
        public int Radius
        {
            get { return _radius; }
            set { _radius = value; }
        }

        /// <summary>
        /// Picks a resource by state: Normal uses the _normal image, Move and Up share _highlight,
        /// and Down uses _down. Any other state draws nothing; str is the button name inserted into
        /// the resource path.
        /// </summary>
        private void DrawButton(Graphics g, EMouseState mouseState, Rectangle rect, string str)
        {
            switch (mouseState)
            {
                case EMouseState.Normal:
                    {
                        g.DrawImage(
                           AssemblyHelper.GetImage(ControlMess.AppStyle + ".SysButton.btn_" + str + "_normal.png"), rect);
                    }

                    break;
                case EMouseState.Move:
                case EMouseState.Up:
                    {
                        g.DrawImage(AssemblyHelper.GetImage(ControlMess.AppStyle + ".SysButton.btn_" + str + "_highlight.png"),
                           rect);
                    }
                    break;

                case EMouseState.Down:
                    {
                        g.DrawImage(AssemblyHelper.GetImage(ControlMess.AppStyle + ".SysButton.btn_" + str + "_down.png"),
                            rect);
                    }
                    break;
            }
        }

        /// <summary>
        /// 重绘
        /// </summary>
        /// <param name="e">
        /// The <see cref="System.Windows.Forms.PaintEventArgs"/> instance containing the event data.
        /// </param>
        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            // Layout is recomputed on every paint because Width and Height may have changed since
            // the last one.
            CaculatePartLocation();

            var imgAttr = new ImageAttributes();
            // TileFlipXY repeats the edge images with alternating flips so neighbouring tiles meet
            // at mirrored seams; corners get null attributes and are drawn once.
            imgAttr.SetWrapMode(WrapMode.TileFlipXY);

            _topLeft.DrawSelf(g, null);
            _topMiddle.DrawSelf(g, imgAttr);
            _topRight.DrawSelf(g, null);
            _centerLeft.DrawSelf(g, imgAttr);
            _centerRight.DrawSelf(g, imgAttr);
            _bottomLeft.DrawSelf(g, null);
            _bottomMiddle.DrawSelf(g, imgAttr);
            _bottomRight.DrawSelf(g, null);
            imgAttr.Dispose();
            // The frame is painted before base.OnPaint, so anything the base or Paint handlers
            // draw lands on top of it.
            base.OnPaint(e);
        }

        /// <summary>
        /// Inits the default skin.
        /// </summary>
        private void InitDefaultSkin()
        {
            // The title strip is 34 pixels high, the bottom strip 14, and the side columns 8 wide;
            // the middle widths and heights are derived in CaculatePartLocation.
            _topLeft.Height = _topMiddle.Height = _topRight.Height = 34;

            _topLeft.Width = 8;
            _topRight.Width = 8;

            _bottomLeft.Height = _bottomMiddle.Height = _bottomRight.Height = 14;
            _bottomLeft.Width = 8;
            _bottomRight.Width = 8;
            _centerLeft.Width = 8;
            _centerRight.Width = 8;

            CaculatePartLocation();

            _topLeft.BackgroundBitmap =
                (Bitmap)AssemblyHelper.GetImage(ControlMess.AppStyle + ".FormFrame.TopLeft.png");
            _topMiddle.BackgroundBitmap =
                (Bitmap)AssemblyHelper.GetImage(ControlMess.AppStyle + ".FormFrame.TopMiddle.png");
            _topRight.BackgroundBitmap =
                (Bitmap)AssemblyHelper.GetImage(ControlMess.AppStyle + ".FormFrame.TopRight.png");

            _centerLeft.BackgroundBitmap =
                (Bitmap)AssemblyHelper.GetImage(ControlMess.AppStyle + ".FormFrame.MiddleLeft.png");
            _centerMiddle.BackgroundBitmap =
                (Bitmap)AssemblyHelper.GetImage(ControlMess.AppStyle + ".FormFrame.Middle.bmp");
            _centerRight.BackgroundBitmap =
                (Bitmap)AssemblyHelper.GetImage(ControlMess.AppStyle + ".FormFrame.MiddleRight.png");

            _bottomLeft.BackgroundBitmap =
                (Bitmap)AssemblyHelper.GetImage(ControlMess.AppStyle + ".FormFrame.BottomLeft.png");
            _bottomMiddle.BackgroundBitmap =
                (Bitmap)AssemblyHelper.GetImage(ControlMess.AppStyle + ".FormFrame.BottomMiddle.png");
            _bottomRight.BackgroundBitmap =
                (Bitmap)AssemblyHelper.GetImage(ControlMess.AppStyle + ".FormFrame.BottomRight.png");
        }

        /// <summary>
        /// 计算各个部分的位置
        /// </summary>
        private void CaculatePartLocation()
        {
            //topleft
            _topLeft.X = 0;
            _topLeft.Y = 0;
            //topright
            _topRight.X = Width - _topRight.Width;
            _topRight.Y = 0;
            //topmiddle
            _topMiddle.X = _topLeft.Width;
            _topMiddle.Y = 0;
            // Example with Width 300: 300-8-8 = 284 pixels between the two corners.
            _topMiddle.Width = Width - _topLeft.Width - _topRight.Width;
            //left
            _centerLeft.X = 0;
            _centerLeft.Y = _topLeft.Height;
            // Example with Height 300: 300-34-14+1 = 253, so the column spans y 34 to 287, where
            // the bottom row begins.
            _centerLeft.Height = Height - _topLeft.Height - _bottomLeft.Height + 1;
            //right
            _centerRight.X = Width - _centerRight.Width;
            _centerRight.Y = _topRight.Height;
            // This uses the left-hand top and bottom heights; they match the right side because
            // all top pieces are 34 high and all bottom pieces 14.
            _centerRight.Height = Height - _topLeft.Height - _bottomLeft.Height + 1;
            //center
            _centerMiddle.X = _centerLeft.Width;
            _centerMiddle.Y = _topMiddle.Height;
            _centerMiddle.Width = Width - _centerLeft.Width - _centerRight.Width;
            _centerMiddle.Height = Height - _topMiddle.Height - _bottomMiddle.Height + 1;
            //bottom left
            _bottomLeft.X = 0;
            // The +1 pushes the bottom row one pixel lower: with Height 300 it starts at 287 and
            // ends at 301, one pixel past the form edge.
            _bottomLeft.Y = Height - _bottomLeft.Height + 1;
            //bottom right
            _bottomRight.X = Width - _bottomRight.Width;
            _bottomRight.Y = Height - _bottomRight.Height + 1;
            //bottom middle
            _bottomMiddle.X = _bottomLeft.Width;
            _bottomMiddle.Y = Height - _bottomMiddle.Height + 1;
            // This matches the top middle width, so both horizontal edges span the same range
            // between the corners.
            _bottomMiddle.Width = Width - _bottomLeft.Width - _bottomRight.Width;
        }

        /// <summary>
        /// Initializes the component.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            //
            // MyForm
            //
            this.BackColor = Color.FromArgb(240, 240, 240);
            this.ClientSize = new System.Drawing.Size(300, 300);
            this.Name = "MyForm";
            this.Padding = new System.Windows.Forms.Padding(3, 30, 3, 5);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Refreshes this instance.
        /// </summary>
        public override void Refresh()
        {
            // Every bitmap is fetched again from the current AppStyle before base.Refresh
            // repaints, so changing ControlMess.AppStyle and calling Refresh reskins the frame.
            _topLeft.BackgroundBitmap =
              (Bitmap)AssemblyHelper.GetImage(ControlMess.AppStyle + ".FormFrame.TopLeft.png");
            _topMiddle.BackgroundBitmap =
                (Bitmap)AssemblyHelper.GetImage(ControlMess.AppStyle + ".FormFrame.TopMiddle.png");
            _topRight.BackgroundBitmap =
                (Bitmap)AssemblyHelper.GetImage(ControlMess.AppStyle + ".FormFrame.TopRight.png");

            _centerLeft.BackgroundBitmap =
                (Bitmap)AssemblyHelper.GetImage(ControlMess.AppStyle + ".FormFrame.MiddleLeft.png");
            _centerMiddle.BackgroundBitmap =
                (Bitmap)AssemblyHelper.GetImage(ControlMess.AppStyle + ".FormFrame.Middle.bmp");
            _centerRight.BackgroundBitmap =
                (Bitmap)AssemblyHelper.GetImage(ControlMess.AppStyle + ".FormFrame.MiddleRight.png");

            _bottomLeft.BackgroundBitmap =
                (Bitmap)AssemblyHelper.GetImage(ControlMess.AppStyle + ".FormFrame.BottomLeft.png");
            _bottomMiddle.BackgroundBitmap =
                (Bitmap)AssemblyHelper.GetImage(ControlMess.AppStyle + ".FormFrame.BottomMiddle.png");
            _bottomRight.BackgroundBitmap =
                (Bitmap)AssemblyHelper.GetImage(ControlMess.AppStyle + ".FormFrame.BottomRight.png");
            _borderImage =
                AssemblyHelper.GetImage(ControlMess.AppStyle + ".FormFrame.fringe_bkg.png");//获取边框线
            base.Refresh();
        }

        /// <summary>
        /// 设置窗体的圆角
        /// </summary>
        public void SetWindowRegion()
        {
            // The path covers the whole window in its own coordinates, not just the client area.
            var rect = new Rectangle(0, 0, Width, Height);
            using (var graphicsPath = GetRoundedRectPath(rect, _radius))
            {
                // The previous region is disposed only after the new one is assigned, so the form
                // never holds a disposed region.
                Region old = Region;
                Region = new Region(graphicsPath);
                old?.Dispose();
            }
        }

        private GraphicsPath GetRoundedRectPath(Rectangle rect, int radius)
        {
            // Each arc is drawn in a diameter-by-diameter square; with the default 13 the corner
            // curve spans 13 pixels and its radius is half of that.
            int diameter = radius;
            var arcRect = new Rectangle(rect.Location, new Size(diameter, diameter));
            var path = new GraphicsPath();

            // 左上角 
            path.AddArc(arcRect, 180, 90);
            // 右上角 
            arcRect.X = rect.Right - diameter;
            // Arcs run clockwise from 180, 270, 0 and 90 degrees, and AddArc joins each arc to the
            // previous one with a straight edge. With Width 300 and radius 13, the right-hand
            // squares start at x=287.
            path.AddArc(arcRect, 270, 90);
            // 右下角 
            arcRect.Y = rect.Bottom - diameter;
            path.AddArc(arcRect, 0, 90);
            //左下角 
            arcRect.X = rect.Left;
            path.AddArc(arcRect, 90, 90);
            // Closing the figure adds the left edge from the bottom-left arc back to the top-left
            // arc.
            path.CloseFigure();
            return path;
        }

        protected override void OnResize(EventArgs e)
        {
            // The current region is cleared and disposed before a new one is built for the new
            // size; the base handler then runs with the updated region in place.
            Region old = Region;
            Region = null;
            old?.Dispose();
            // 调整大小时
            SetWindowRegion();
            base.OnResize(e);
        }
    }
}
