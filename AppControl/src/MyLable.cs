/*
 * A Label that can hatch its background and frame itself. With TextStyle BackwardDiagonal the
 * background gets diagonal lines in ForeColor at alpha 60. Any BorderColor that is not fully
 * transparent draws a one-pixel border after the text, and other TextStyle values change nothing
 * here.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace AppControl
{
    /// <summary>
    /// 文本绘制样式
    /// </summary>
    public enum TextStyle
    {
        Normal,
        Default,
        Static,
        Standard,
        Style1,
        DrawText,
        BackwardDiagonal
    }

    /// <summary>
    /// 标签：可画边框，BackwardDiagonal 样式用斜线填充背景
    /// </summary>
    public class MyLable : Label
    {
        private TextStyle _textStyle = TextStyle.Normal;
        private Color _borderColor = Color.Transparent;

        public TextStyle TextStyle
        {
            get { return _textStyle; }
            set { _textStyle = value; Invalidate(); }
        }

        public Color BorderColor
        {
            get { return _borderColor; }
            set { _borderColor = value; Invalidate(); }
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            base.OnPaintBackground(e);
            if (_textStyle == TextStyle.BackwardDiagonal)
            {
                // The hatch is drawn after the normal background, so BackColor shows between the
                // lines.
                using (var brush = new HatchBrush(HatchStyle.BackwardDiagonal, Color.FromArgb(60, ForeColor), Color.Transparent))
                    e.Graphics.FillRectangle(brush, ClientRectangle);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (_borderColor.A != 0)
                ControlPaint.DrawBorder(e.Graphics, ClientRectangle, _borderColor, ButtonBorderStyle.Solid);
        }
    }
}
