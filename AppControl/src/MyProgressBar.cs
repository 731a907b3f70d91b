/*
 * Draws a progress bar entirely by itself. The fill, either blocks or one solid bar, is scaled
 * from Value and Maximum inside a 2-pixel margin. The border and a centered text of ProgressBarStr
 * plus the whole-number percentage are then drawn on top. Setters clamp their inputs and
 * invalidate, so every change repaints.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace AppControl
{
    /// <summary>
    /// 进度条边框样式
    /// </summary>
    public enum TProgressBarBorderStyle
    {
        Rectangle,
        RaisedInner
    }

    /// <summary>
    /// 分块进度条，条上显示文字和百分比
    /// </summary>
    public class MyProgressBar : Control
    {
        private int _value;
        private int _maximum = 100;
        private int _blockSpace;
        private int _blockWidth = 8;
        private TProgressBarBorderStyle _boderStyle = TProgressBarBorderStyle.Rectangle;
        private Color _fillColor = SystemColors.Highlight;
        private string _str = "";

        public MyProgressBar()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.ResizeRedraw |
                ControlStyles.OptimizedDoubleBuffer | ControlStyles.SupportsTransparentBackColor, true);
        }

        /// <summary>
        /// 当前值，限制在 0 到 Maximum 之间
        /// </summary>
        public int Value
        {
            get { return _value; }
            // Out-of-range values are clamped; e.g. with Maximum 100, 150 becomes 100 and -5
            // becomes 0.
            set { _value = Math.Max(0, Math.Min(_maximum, value)); Invalidate(); }
        }

        public int Maximum
        {
            get { return _maximum; }
            // Maximum is kept at 1 or more, which keeps both divisions in OnPaint away from zero,
            // and Value is pulled down if it now exceeds it.
            set { _maximum = Math.Max(1, value); if (_value > _maximum) _value = _maximum; Invalidate(); }
        }

        /// <summary>
        /// 块间距，0 为连续填充
        /// </summary>
        public int ProgressBarBlockSpace
        {
            get { return _blockSpace; }
            set { _blockSpace = Math.Max(0, value); Invalidate(); }
        }

        public int ProgressBarBlockWidth
        {
            get { return _blockWidth; }
            set { _blockWidth = Math.Max(1, value); Invalidate(); }
        }

        public TProgressBarBorderStyle ProgressBarBoderStyle
        {
            get { return _boderStyle; }
            set { _boderStyle = value; Invalidate(); }
        }

        public Color ProgressBarFillColor
        {
            get { return _fillColor; }
            set { _fillColor = value; Invalidate(); }
        }

        /// <summary>
        /// 显示在百分比前的文字
        /// </summary>
        public string ProgressBarStr
        {
            get { return _str; }
            set { _str = value ?? ""; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            Rectangle r = ClientRectangle;
            r.Inflate(-2, -2);
            // The product is computed in long so a wide control and a large Value cannot overflow
            // int; e.g. a 104-pixel control leaves r 100 wide, and Value 37 of 100 gives fill 37.
            int fill = (int)((long)r.Width * _value / _maximum);
            using (var brush = new SolidBrush(_fillColor))
            {
                // With spacing, a block starts every BlockWidth+BlockSpace pixels and the last one
                // is cut at fill; e.g. fill 37, width 8, space 2 draws blocks at 0, 10, 20 and 30,
                // the last one 7 wide.
                if (_blockSpace == 0) g.FillRectangle(brush, r.X, r.Y, fill, r.Height);
                else
                    for (int x = 0; x < fill; x += _blockWidth + _blockSpace)
                        g.FillRectangle(brush, r.X + x, r.Y, Math.Min(_blockWidth, fill - x), r.Height);
            }
            // The border is drawn after the fill, over the full client rectangle, covering the
            // 2-pixel margin.
            if (_boderStyle == TProgressBarBorderStyle.RaisedInner)
                ControlPaint.DrawBorder3D(g, ClientRectangle, Border3DStyle.RaisedInner);
            else
                ControlPaint.DrawBorder(g, ClientRectangle, ForeColor, ButtonBorderStyle.Solid);
            // Integer division rounds down, so Value 2 of Maximum 3 shows 66%.
            string text = _str + (_value * 100 / _maximum) + "%";
            TextRenderer.DrawText(g, text, Font, ClientRectangle, ForeColor,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);
        }
    }
}
