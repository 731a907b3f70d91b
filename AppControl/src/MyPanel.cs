/*
 * Paints a border on top of the normal panel painting. The chosen BorderMode picks either a
 * Windows 3D border around the whole client area or a plain rectangle in BorderColor and
 * BorderWith. Each border setter invalidates, so a change shows at once, and wheel handling can be
 * turned off.
 */
using System.Drawing;
using System.Windows.Forms;

namespace AppControl
{
    /// <summary>
    /// 带边框样式的面板
    /// </summary>
    public class MyPanel : Panel
    {
        public enum BorderMode
        {
            All,
            Full,
            FourSidesThin,
            Etched,
            FlatIn,
            RAISEDINNER,
            RaisedOuter,
            Sunken
        }

        private BorderMode _border3DStyle = BorderMode.All;
        private Color _borderColor = Color.Silver;
        private float _borderWith = 1F;

        public MyPanel()
        {
            // ResizeRedraw repaints the whole control on resize, so the border follows the new
            // edges instead of leaving old lines behind.
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer, true);
        }

        public BorderMode Border3DStyle
        {
            get { return _border3DStyle; }
            set { _border3DStyle = value; Invalidate(); }
        }

        public Color BorderColor
        {
            get { return _borderColor; }
            set { _borderColor = value; Invalidate(); }
        }

        /// <summary>
        /// 边框线宽，0 为不画线框（立体样式不受影响）
        /// </summary>
        public float BorderWith
        {
            get { return _borderWith; }
            set { _borderWith = value; Invalidate(); }
        }

        /// <summary>
        /// 鼠标滚轮滚动内容
        /// </summary>
        public bool MouseWheelScroll { get; set; }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            // When MouseWheelScroll is false the base handler is skipped, so the panel neither
            // scrolls nor raises MouseWheel.
            if (MouseWheelScroll) base.OnMouseWheel(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle r = ClientRectangle;
            switch (_border3DStyle)
            {
                case BorderMode.Etched:
                    ControlPaint.DrawBorder3D(e.Graphics, r, System.Windows.Forms.Border3DStyle.Etched);
                    break;
                case BorderMode.FlatIn:
                // FlatIn and Sunken both draw the same SunkenOuter border.
                case BorderMode.Sunken:
                    ControlPaint.DrawBorder3D(e.Graphics, r, System.Windows.Forms.Border3DStyle.SunkenOuter);
                    break;
                case BorderMode.RAISEDINNER:
                    ControlPaint.DrawBorder3D(e.Graphics, r, System.Windows.Forms.Border3DStyle.RaisedInner);
                    break;
                case BorderMode.RaisedOuter:
                    ControlPaint.DrawBorder3D(e.Graphics, r, System.Windows.Forms.Border3DStyle.RaisedOuter);
                    break;
                // All, Full and FourSidesThin fall through to the plain rectangle; a width of 0 or
                // less draws nothing.
                default:
                    if (_borderWith <= 0) break;
                    // Width and height are reduced by 1 because DrawRectangle covers Width+1
                    // pixels, which would put the right and bottom lines outside the client area.
                    using (var pen = new Pen(_borderColor, _borderWith))
                        e.Graphics.DrawRectangle(pen, r.X, r.Y, r.Width - 1, r.Height - 1);
                    break;
            }
        }
    }
}
