/*
 * A hand-drawn slider that maps Value linearly onto a track inset at each end by half the thumb
 * plus the indent, with the vertical axis inverted. Code-side setters clamp and repaint silently.
 * Every user path (press, drag, double-click, wheel and keys) goes through ScrollTo, which clamps,
 * repaints and raises Scroll only on a real change. PosOf and ValueAt convert between values and
 * pixels for hit-testing, dragging and painting alike. OnPaint layers the track, the filled part
 * from Minimum to Value, the borders, the ticks, the thumb and the control frame.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace AppControl
{
    /// <summary>
    /// 自绘滑块：轨道、刻度、滑块图片；鼠标拖动/点击、滚轮、方向键、双击恢复默认值。
    /// 只有用户操作使值真的改变时才触发 Scroll，代码设置 Value 不触发。
    /// 竖直方向时 Minimum 在下、Maximum 在上。
    /// </summary>
    public class MyNewTrackBar : Control
    {
        private int _minimum;
        private int _maximum = 10;
        private int _value;
        private int _smallChange = 1;
        private int _largeChange = 5;
        private int _tickFrequency = 1;
        /// <summary>
        /// 0 means no small ticks; DrawTicks also skips any spacing under 2 pixels.
        /// </summary>
        private int _smallTickFrequency;
        private int _tickMultiple = 1;
        private int _smallTickWidth = 1;
        private int _indentHeight;
        private int _indentWidth;
        private int _trackLineHeight = 3;
        private Size _trackerSize = new Size(16, 16);
        private Orientation _orientation = Orientation.Horizontal;
        private TickStyle _tickStyle = TickStyle.None;
        private Color _borderColor = Color.Transparent;
        private Color _tickColor = Color.Black;
        private Color _trackBarColor = Color.Black;
        private Color _trackBorder = Color.Transparent;
        private Color _trackInnerBorder = Color.Transparent;
        private Color _trackLineColor = Color.Black;
        private Color _trackerColor = SystemColors.Highlight;
        private Image _normalImage;
        private Image _activityImage;
        private Image _enableImage;
        private Image _hoverImage;
        private Image _pressedImage;
        private bool _trackerImage;
        private bool _activity;
        /// <summary>
        /// When set, the thumb shows ActivityImage while the control has focus.
        /// </summary>
        private bool _fouseActivity;
        private bool _hover;
        private bool _pressed;
        /// <summary>
        /// The pointer's distance from the thumb centre at press time; subtracting it while
        /// dragging keeps the thumb from jumping under the cursor.
        /// </summary>
        private int _dragOffset;

        public MyNewTrackBar()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.ResizeRedraw |
                ControlStyles.OptimizedDoubleBuffer | ControlStyles.SupportsTransparentBackColor | ControlStyles.Selectable, true);
        }

        /// <summary>
        /// 用户操作使值改变时触发
        /// </summary>
        public event EventHandler Scroll;

        /// <summary>
        /// 设置时限制在 Minimum..Maximum 内，不触发 Scroll
        /// </summary>
        public int Value
        {
            get { return _value; }
            set
            {
                // Clamped silently, with no Scroll raised, unlike ScrollTo.
                value = Math.Max(_minimum, Math.Min(_maximum, value));
                if (value == _value) return;
                _value = value;
                Invalidate();
            }
        }

        /// <summary>
        /// 大于 Maximum 时 Maximum 随之增大
        /// </summary>
        public int Minimum
        {
            get { return _minimum; }
            // Pushes Maximum up if needed and re-runs the Value setter to re-clamp: on 0..10 with
            // Value 8, Minimum = 20 leaves range 20..20 and Value 20.
            set { _minimum = value; if (_maximum < value) _maximum = value; Value = _value; Invalidate(); }
        }

        /// <summary>
        /// 小于 Minimum 时 Minimum 随之减小
        /// </summary>
        public int Maximum
        {
            get { return _maximum; }
            // The mirror of Minimum: Maximum = -5 on 0..10 gives range -5..-5 and Value -5.
            set { _maximum = value; if (_minimum > value) _minimum = value; Value = _value; Invalidate(); }
        }

        /// <summary>
        /// 方向键、滚轮（宿主未处理时）的步进
        /// </summary>
        public int SmallChange
        {
            get { return _smallChange; }
            set { _smallChange = value; }
        }

        /// <summary>
        /// PageUp/PageDown 的步进
        /// </summary>
        public int LargeChange
        {
            get { return _largeChange; }
            set { _largeChange = value; }
        }

        /// <summary>
        /// 主刻度间隔（值单位）
        /// </summary>
        public int TickFrequency
        {
            get { return _tickFrequency; }
            set { Set(ref _tickFrequency, value); }
        }

        /// <summary>
        /// 小刻度间隔（值单位），0 不画
        /// </summary>
        public int SmallTickFrequency
        {
            get { return _smallTickFrequency; }
            set { Set(ref _smallTickFrequency, value); }
        }

        /// <summary>
        /// 值与显示数值的倍数（宿主用它换算，如 100 表示值以 0.01 为单位）
        /// </summary>
        public int TickMultiple
        {
            get { return _tickMultiple; }
            set { _tickMultiple = value; }
        }

        /// <summary>
        /// 小刻度线长度，主刻度长 3 像素
        /// </summary>
        public int SmallTickWidth
        {
            get { return _smallTickWidth; }
            set { Set(ref _smallTickWidth, value); }
        }

        /// <summary>
        /// 双击时恢复的值
        /// </summary>
        public int DefaultValue { get; set; }

        /// <summary>
        /// 双击是否恢复 DefaultValue
        /// </summary>
        public bool DoubleClickDefault { get; set; }

        /// <summary>
        /// 轨道两端到控件上下边的留白
        /// </summary>
        public int IndentHeight
        {
            get { return _indentHeight; }
            set { Set(ref _indentHeight, value); }
        }

        /// <summary>
        /// 轨道两端到控件左右边的留白
        /// </summary>
        public int IndentWidth
        {
            get { return _indentWidth; }
            set { Set(ref _indentWidth, value); }
        }

        /// <summary>
        /// 轨道粗细
        /// </summary>
        public int TrackLineHeight
        {
            get { return _trackLineHeight; }
            set { Set(ref _trackLineHeight, value); }
        }

        public Size TrackerSize
        {
            get { return _trackerSize; }
            set { Set(ref _trackerSize, value); }
        }

        public Orientation Orientation
        {
            get { return _orientation; }
            set { Set(ref _orientation, value); }
        }

        public TickStyle TickStyle
        {
            get { return _tickStyle; }
            set { Set(ref _tickStyle, value); }
        }

        /// <summary>
        /// 控件边框色
        /// </summary>
        public Color BorderColor
        {
            get { return _borderColor; }
            set { Set(ref _borderColor, value); }
        }

        public Color TickColor
        {
            get { return _tickColor; }
            set { Set(ref _tickColor, value); }
        }

        /// <summary>
        /// 轨道上 Minimum 到当前值一段的颜色
        /// </summary>
        public Color TrackBarColor
        {
            get { return _trackBarColor; }
            set { Set(ref _trackBarColor, value); }
        }

        /// <summary>
        /// 轨道外框色
        /// </summary>
        public Color TrackBorder
        {
            get { return _trackBorder; }
            set { Set(ref _trackBorder, value); }
        }

        /// <summary>
        /// 轨道内框色
        /// </summary>
        public Color TrackInnerBorder
        {
            get { return _trackInnerBorder; }
            set { Set(ref _trackInnerBorder, value); }
        }

        /// <summary>
        /// 轨道颜色
        /// </summary>
        public Color TrackLineColor
        {
            get { return _trackLineColor; }
            set { Set(ref _trackLineColor, value); }
        }

        /// <summary>
        /// 不用图片时滑块的颜色
        /// </summary>
        public Color TrackerColor
        {
            get { return _trackerColor; }
            set { Set(ref _trackerColor, value); }
        }

        /// <summary>
        /// 是否用图片画滑块
        /// </summary>
        public bool TrackerImage
        {
            get { return _trackerImage; }
            set { Set(ref _trackerImage, value); }
        }

        public Image NormalImage
        {
            get { return _normalImage; }
            set { Set(ref _normalImage, value); }
        }

        /// <summary>
        /// Activity 为 true（或 FouseActivity 且有焦点）时的滑块图片
        /// </summary>
        public Image ActivityImage
        {
            get { return _activityImage; }
            set { Set(ref _activityImage, value); }
        }

        /// <summary>
        /// 不可用时的滑块图片
        /// </summary>
        public Image EnableImage
        {
            get { return _enableImage; }
            set { Set(ref _enableImage, value); }
        }

        public Image HoverImage
        {
            get { return _hoverImage; }
            set { Set(ref _hoverImage, value); }
        }

        public Image pressedImage
        {
            get { return _pressedImage; }
            set { Set(ref _pressedImage, value); }
        }

        /// <summary>
        /// 推子处于工作（选中）状态，滑块显示 ActivityImage
        /// </summary>
        public bool Activity
        {
            get { return _activity; }
            set { Set(ref _activity, value); }
        }

        /// <summary>
        /// 有焦点时滑块显示 ActivityImage
        /// </summary>
        public bool FouseActivity
        {
            get { return _fouseActivity; }
            set { Set(ref _fouseActivity, value); }
        }

        private void Set<T>(ref T field, T value)
        {
            field = value;
            Invalidate();
        }

        private bool Vertical
        {
            get { return _orientation == Orientation.Vertical; }
        }

        /// <summary>
        /// 滑块中心到轨道端点外侧的距离
        /// </summary>
        private int TrackStart
        {
            // A 16-wide thumb with IndentWidth 4 gives 12 pixels before the track starts at each
            // end.
            get { return Vertical ? _trackerSize.Height / 2 + _indentHeight : _trackerSize.Width / 2 + _indentWidth; }
        }

        private int TrackLength
        {
            // Floored at 0 when the control is shorter than the two insets together.
            get { return Math.Max(0, (Vertical ? Height : Width) - 2 * TrackStart); }
        }

        /// <summary>
        /// 值在轨道方向上的像素位置
        /// </summary>
        private int PosOf(int v)
        {
            // The long multiply avoids overflow on wide ranges, and equal limits put every value
            // at the start. With Width 116, a 16-wide thumb and no indent, TrackStart is 8 and
            // TrackLength 100, so value 3 of 0..10 maps to x = 38.
            int p = _maximum == _minimum ? 0 : (int)((long)(v - _minimum) * TrackLength / (_maximum - _minimum));
            // Vertical positions count up from the bottom, so Minimum sits low.
            return Vertical ? Height - TrackStart - p : TrackStart + p;
        }

        private int ValueAt(int pos)
        {
            // A zero-length track keeps the current value, which also avoids a division by zero.
            if (TrackLength == 0) return _value;
            int p = Vertical ? Height - TrackStart - pos : pos - TrackStart;
            // Rounded to the nearest value but not clamped; ScrollTo does the clamping. In the
            // example above, x = 42 gives 3.4 and so 3, while pointers beyond either end give
            // values past the limits.
            return _minimum + (int)Math.Round((double)p * (_maximum - _minimum) / TrackLength);
        }

        internal Rectangle ThumbRect
        {
            get
            {
                // The thumb is centred on the value's position along the track and centred across
                // the control.
                int c = PosOf(_value);
                return Vertical
                    ? new Rectangle((Width - _trackerSize.Width) / 2, c - _trackerSize.Height / 2, _trackerSize.Width, _trackerSize.Height)
                    : new Rectangle(c - _trackerSize.Width / 2, (Height - _trackerSize.Height) / 2, _trackerSize.Width, _trackerSize.Height);
            }
        }

        /// <summary>
        /// 用户操作设置值：限制范围，真的改变时触发 Scroll
        /// </summary>
        private void ScrollTo(long v)
        {
            // Takes a long so callers can add steps to extreme values without int overflow before
            // the clamp.
            int value = (int)Math.Max(_minimum, Math.Min(_maximum, v));
            if (value == _value) return;
            _value = value;
            Invalidate();
            // Raised after the repaint request and only on a real change, so pressing Home at
            // Minimum raises nothing.
            if (Scroll != null) Scroll(this, EventArgs.Empty);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Takes focus so that arrow keys and the focus-dependent thumb image work after a
                // click.
                Focus();
                int pos = Vertical ? e.Y : e.X;
                // 按在滑块上则保持抓取点，按在轨道上则滑块跳到该处
                if (!ThumbRect.Contains(e.Location)) ScrollTo(ValueAt(pos));
                // After a jump this offset is only the rounding remainder; on the thumb it is the
                // grab point's distance from the centre.
                _dragOffset = pos - PosOf(_value);
                _pressed = true;
                Invalidate();
            }
            base.OnMouseDown(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            // While pressed, the offset is removed before converting, so the grab point follows
            // the pointer. With the button up, a move repaints only when hovering over the thumb
            // actually changes.
            if (_pressed) ScrollTo(ValueAt((Vertical ? e.Y : e.X) - _dragOffset));
            else if (_hover != ThumbRect.Contains(e.Location)) Set(ref _hover, !_hover);
            base.OnMouseMove(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            // A release of any mouse button ends the drag.
            _pressed = false;
            Invalidate();
            base.OnMouseUp(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            _hover = false;
            Invalidate();
            base.OnMouseLeave(e);
        }

        protected override void OnDoubleClick(EventArgs e)
        {
            // Goes through ScrollTo, so DefaultValue is clamped and Scroll fires only if the value
            // moves.
            if (DoubleClickDefault) ScrollTo(DefaultValue);
            base.OnDoubleClick(e);
        }

        /// <summary>
        /// 先让宿主的 MouseWheel 处理；宿主没改值时按 SmallChange 步进
        /// </summary>
        protected override void OnMouseWheel(MouseEventArgs e)
        {
            int before = _value;
            // base raises MouseWheel, and a handler that sets Value there counts as having handled
            // it.
            base.OnMouseWheel(e);
            // Otherwise each wheel event steps one SmallChange in the sign of the delta, whatever
            // the delta's size; wheel-up increases the value.
            if (_value == before && e.Delta != 0) ScrollTo((long)_value + Math.Sign(e.Delta) * _smallChange);
        }

        protected override bool IsInputKey(Keys keyData)
        {
            switch (keyData)
            {
                case Keys.Up: case Keys.Down: case Keys.Left: case Keys.Right:
                case Keys.PageUp: case Keys.PageDown: case Keys.Home: case Keys.End:
                    // Claims the navigation keys so the form does not use them to move focus,
                    // which lets OnKeyDown receive them.
                    return true;
            }
            return base.IsInputKey(keyData);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            // base raises KeyDown to subscribers before the step is applied.
            base.OnKeyDown(e);
            switch (e.KeyData)
            {
                // Up and Right increase the value in either orientation, which matches the
                // vertical layout with Maximum at the top.
                case Keys.Up: case Keys.Right: ScrollTo((long)_value + _smallChange); break;
                case Keys.Down: case Keys.Left: ScrollTo((long)_value - _smallChange); break;
                case Keys.PageUp: ScrollTo((long)_value + _largeChange); break;
                case Keys.PageDown: ScrollTo((long)_value - _largeChange); break;
                case Keys.Home: ScrollTo(_minimum); break;
                case Keys.End: ScrollTo(_maximum); break;
            }
        }

        protected override void OnGotFocus(EventArgs e)
        {
            // Repaints because ThumbImage depends on Focused.
            Invalidate();
            base.OnGotFocus(e);
        }

        protected override void OnLostFocus(EventArgs e)
        {
            Invalidate();
            base.OnLostFocus(e);
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            // Repaints because the thumb image and fallback colour depend on Enabled.
            Invalidate();
            base.OnEnabledChanged(e);
        }

        private Image ThumbImage()
        {
            // Priority is disabled, pressed, hover, activity (or focus with FouseActivity), then
            // normal. A missing image falls through to the next state, and the disabled state
            // falls back to NormalImage.
            if (!Enabled) return _enableImage ?? _normalImage;
            if (_pressed && _pressedImage != null) return _pressedImage;
            if (_hover && _hoverImage != null) return _hoverImage;
            if ((_activity || (_fouseActivity && Focused)) && _activityImage != null) return _activityImage;
            return _normalImage;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            // PosOf(Maximum) is the top end vertically but the right end horizontally, so in the
            // horizontal branch "bottom" is the left (Minimum) end.
            int top = PosOf(_maximum), bottom = PosOf(_minimum), cur = PosOf(_value);
            int th = Math.Max(1, _trackLineHeight);
            Rectangle track, fill;
            if (Vertical)
            {
                track = new Rectangle((Width - th) / 2, top, th, bottom - top);
                // The vertical fill runs from the current position down to the Minimum end.
                fill = new Rectangle(track.X, cur, th, bottom - cur);
            }
            else
            {
                track = new Rectangle(bottom, (Height - th) / 2, top - bottom, th);
                fill = new Rectangle(bottom, track.Y, cur - bottom, th);
            }
            Fill(g, _trackLineColor, track);
            // The fill is drawn over the full track, and both borders are drawn over the fill.
            Fill(g, _trackBarColor, fill);
            Frame(g, _trackInnerBorder, track);
            // The outer border lies one pixel outside the track on every side.
            Frame(g, _trackBorder, Rectangle.Inflate(track, 1, 1));
            if (_tickStyle != TickStyle.None)
            {
                using (var pen = new Pen(_tickColor))
                {
                    DrawTicks(g, pen, _smallTickFrequency, _smallTickWidth);
                    // Small ticks are drawn first, then 3-pixel major ticks over them.
                    DrawTicks(g, pen, _tickFrequency, 3);
                }
            }
            Rectangle thumb = ThumbRect;
            Image img = ThumbImage();
            // The image is used only when TrackerImage is set and a state image exists; otherwise
            // a solid block is drawn, in ControlDark when disabled.
            if (_trackerImage && img != null) g.DrawImage(img, thumb);
            else Fill(g, Enabled ? _trackerColor : SystemColors.ControlDark, thumb);
            // The control frame is drawn last, over everything else.
            Frame(g, _borderColor, ClientRectangle);
        }

        /// <summary>
        /// 每隔 freq 画一条刻度线（太密时不画），TopLeft/BottomRight 画在控件对应边
        /// </summary>
        private void DrawTicks(Graphics g, Pen pen, int freq, int len)
        {
            // Skips ticks closer than 2 pixels: a 100-pixel track over 0..100 draws none at
            // frequency 1 but draws them 5 pixels apart at frequency 5.
            if (freq <= 0 || _maximum == _minimum || (long)TrackLength * freq / (_maximum - _minimum) < 2) return;
            int cross = Vertical ? Width : Height;
            // The long counter avoids overflow when stepping near int.MaxValue; the last tick
            // lands on Maximum only when the range is a multiple of freq.
            for (long v = _minimum; v <= _maximum; v += freq)
            {
                int p = PosOf((int)v);
                // TopLeft draws on the zero edge only, BottomRight on the far edge only, and Both
                // on both.
                if (_tickStyle != TickStyle.BottomRight) TickLine(g, pen, p, 0, len);
                if (_tickStyle != TickStyle.TopLeft) TickLine(g, pen, p, cross - len, cross);
            }
        }

        private void TickLine(Graphics g, Pen pen, int p, int c1, int c2)
        {
            // c2 − 1 keeps a far-edge tick inside the control.
            if (Vertical) g.DrawLine(pen, c1, p, c2 - 1, p);
            else g.DrawLine(pen, p, c1, p, c2 - 1);
        }

        private static void Fill(Graphics g, Color c, Rectangle r)
        {
            // Fully transparent colours and empty rectangles draw nothing, which is how the
            // default Transparent borders switch those parts off.
            if (c.A == 0 || r.Width <= 0 || r.Height <= 0) return;
            using (var brush = new SolidBrush(c)) g.FillRectangle(brush, r);
        }

        private static void Frame(Graphics g, Color c, Rectangle r)
        {
            if (c.A == 0 || r.Width <= 0 || r.Height <= 0) return;
            // Width and height are reduced by 1 so the pen's outline stays inside r.
            using (var pen = new Pen(c)) g.DrawRectangle(pen, r.X, r.Y, r.Width - 1, r.Height - 1);
        }
    }
}
