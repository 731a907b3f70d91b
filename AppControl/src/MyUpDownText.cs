/*
 * Shows a float Value as centered single-line text: setting Value updates Text and repaints, and
 * painting draws Text in the control's font and fore color.
 */
using System.Windows.Forms;

namespace AppControl
{
    /// <summary>
    /// 数值编辑框：显示 Value
    /// </summary>
    public class MyUpDownText : Control
    {
        private float _value;

        public MyUpDownText()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer, true);
        }

        public float Value
        {
            get { return _value; }
            // ToString follows the current culture, so 1.5 may appear as 1,5; setting Text
            // directly leaves _value unchanged.
            set { _value = value; Text = value.ToString(); Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, ForeColor,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);
        }
    }
}
