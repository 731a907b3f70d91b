/*
 * Wraps the inner text box txt in a numeric spin box whose single source of truth is _value. Every
 * change of Value goes through its setter: arrow clicks in OnMouseDown, the arrow and Left/Right
 * keys, the wheel, and typed text committed by Enter or on Validated through ReadText. The setter
 * clamps the value, re-renders the text with ShowValue and decides whether to raise ValueChanged.
 * The control paints its own background and arrow images, and SetSize keeps txt inset so it stops
 * where the arrow strip begins.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using AppRes;

namespace AppClient
{
    /// <summary>
    /// 数值增减框：显示 Value（Places 位小数 + Unit）；右侧箭头、上下键、左右键、滚轮按各自的步进改变 Value。
    /// Value 限制在 MinValue..MaxValue，按 Places 位小数显示；只有显示的值真正改变时才触发 ValueChanged
    /// </summary>
    public partial class UpDownText : UserControl
    {
        #region 启动加载

        public UpDownText()
        {
            // UserPaint with double buffering lets OnPaint draw the skin and arrows without
            // flicker. ResizeRedraw repaints on resize, because the arrow rectangles are computed
            // from Width and Height.
            SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            InitializeComponent();
            // txt is created by InitializeComponent, so these subscriptions must come after that
            // call; they route txt's size, key, wheel and focus-loss events into this control.
            txt.SizeChanged += new EventHandler(txt_SizeChanged);
            txt.KeyDown += new KeyEventHandler(txt_KeyDown);
            txt.MouseWheel += new MouseEventHandler(txt_MouseWheel);
            txt.Validated += new EventHandler(txt_Validated);
        }

        #endregion

        #region 定义变量

        /// <summary>
        /// Width in pixels of the arrow strip at the right edge; shared by UpRect, DownRect and
        /// SetSize so the text box ends where the arrows start.
        /// </summary>
        private const int ArrowWidth = 13;                  //箭头区宽度
        private float _value = 0;
        private float _minValue = 0;
        private float _maxValue = 100;
        private int _places = 0;                            //小数位数
        private string _unit = "";                          //单位
        private bool _showUpDown = true;                    //是否显示箭头
        private bool _drawImage = true;                     //是否绘制背景与箭头图片
        private Image _textimg = ImageHelper.GetImage("ImageRes.L002.UpDownText.text.png");
        private Image _upimg;
        private Image _downimg;

        #endregion

        #region 公共属性

        [Category("附加属性")]
        [Description("当前值")]
        public float Value
        {
            get { return _value; }
            set
            {
                // Clamp first, then compare both values rounded to Places. With Places = 1 and a
                // current 2.34, setting 2.31 stores 2.31, but both round to 2.3, so no event
                // fires. With MinValue 0 and MaxValue 100, setting 150 stores 100.
                float v = Math.Min(_maxValue, Math.Max(_minValue, value));
                bool changed = Math.Round(v, _places) != Math.Round(_value, _places);
                _value = v;
                ShowValue();
                if (changed && ValueChanged != null)
                    ValueChanged(this, EventArgs.Empty);
            }
        }

        [Category("附加属性")]
        public float MinValue
        {
            get { return _minValue; }
            set { _minValue = value; }
        }

        [Category("附加属性")]
        public float MaxValue
        {
            get { return _maxValue; }
            set { _maxValue = value; }
        }

        [Category("附加属性")]
        [Description("小数位数")]
        public int Places
        {
            get { return _places; }
            set { _places = value; ShowValue(); }
        }

        [Category("附加属性")]
        [Description("显示在数值后面的单位")]
        public string Unit
        {
            get { return _unit; }
            set { _unit = value ?? ""; ShowValue(); }
        }

        [Description("单击箭头的步进值")]
        public float ButtonIncrement { get; set; } = 1;

        [Description("键盘上下键的步进值")]
        public float UpDownKeyIncrement { get; set; } = 1;

        [Description("键盘左右键的步进值")]
        public float LeftRightKeyIncrement { get; set; } = 1;

        [Description("鼠标滚轮的步进值")]
        public float MouseWheelIncrement { get; set; } = 1;

        [Description("是否显示上下箭头")]
        public bool ShowUpDown
        {
            get { return _showUpDown; }
            set { _showUpDown = value; SetSize(); Invalidate(false); }
        }

        /// <summary>
        /// 调用方都设为 false；此按钮本控件不绘制
        /// </summary>
        public bool ShowDownButton { get; set; }

        public Image TextImage
        {
            get { return _textimg; }
            set { _textimg = value; Invalidate(false); }
        }

        public Image UpImage
        {
            get { return _upimg; }
            set { _upimg = value; Invalidate(false); }
        }

        public Image DownImage
        {
            get { return _downimg; }
            set { _downimg = value; Invalidate(false); }
        }

        [Description("是否绘制背景与箭头图片")]
        public bool DrawImage
        {
            get { return _drawImage; }
            set { _drawImage = value; Invalidate(false); }
        }

        [Description("指示控件是否只读（只读时不能输入，箭头、按键和滚轮仍可改变数值）")]
        public bool ReadOnly
        {
            get { return txt.ReadOnly; }
            set { txt.ReadOnly = value; }
        }

        public string[] Lines
        {
            get { return txt.Lines; }
            set { txt.Lines = value; }
        }

        public HorizontalAlignment TextAlign
        {
            get { return txt.TextAlign; }
            set { txt.TextAlign = value; }
        }

        #endregion

        #region 公共事件

        [Description("Value 改变时触发")]
        public event EventHandler ValueChanged;

        [Description("单击上箭头时触发")]
        public event EventHandler UpClick;

        [Description("单击下箭头时触发")]
        public event EventHandler DownClick;

        #endregion

        #region 内部方法

        private Rectangle UpRect
        {
            // With Height 24 the up arrow covers y 2 to 12 and the down arrow (DownRect) y 12 to
            // 22, both 13 px wide and ending 2 px in from the right edge.
            get { return new Rectangle(Width - ArrowWidth - 2, 2, ArrowWidth, Height / 2 - 2); }
        }

        private Rectangle DownRect
        {
            get { return new Rectangle(Width - ArrowWidth - 2, Height / 2, ArrowWidth, Height / 2 - 2); }
        }

        private void ShowValue()
        {
            // Invariant culture keeps the decimal separator a dot whatever the system settings,
            // matching ReadText; for example 3.5 with Places 2 and Unit "dB" shows "3.50dB".
            txt.Text = _value.ToString("F" + _places, CultureInfo.InvariantCulture) + _unit;
        }

        /// <summary>
        /// 把输入的文本（可带单位）读回 Value，无法解析时恢复显示
        /// </summary>
        private void ReadText()
        {
            float v;
            string s = txt.Text.Trim();
            // The unit is removed only as a trailing suffix, so "12.5dB" with Unit "dB" parses as
            // 12.5; text without the unit is parsed as it is.
            if (_unit.Length > 0 && s.EndsWith(_unit))
                s = s.Substring(0, s.Length - _unit.Length);
            // A successful parse goes through the Value setter, so the input is clamped and
            // rewritten in the display format; unparsable text is replaced by the current value.
            if (float.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out v))
                Value = v;
            else
                ShowValue();
        }

        private void SetSize()
        {
            txt.Left = 6;
            // Centers txt vertically; with Width 80 and arrows shown it is 80 - 8 - 13 = 59 px
            // wide, starting at x 6.
            txt.Top = (Height - txt.Height) / 2;
            txt.Width = Width - 8 - (_showUpDown ? ArrowWidth : 0);
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            SetSize();
        }

        protected override void OnBackColorChanged(EventArgs e)
        {
            base.OnBackColorChanged(e);
            txt.BackColor = BackColor;
        }

        protected override void OnForeColorChanged(EventArgs e)
        {
            base.OnForeColorChanged(e);
            txt.ForeColor = ForeColor;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // With DrawImage off nothing is painted here, not even the arrows, yet clicks on their
            // rectangles still change Value.
            if (!_drawImage)
                return;
            e.Graphics.RendererBackground(ClientRectangle, _textimg, true);
            if (!_showUpDown)
                return;
            if (_upimg != null)
                e.Graphics.DrawImage(_upimg, UpRect);
            if (_downimg != null)
                e.Graphics.DrawImage(_downimg, DownRect);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            // Only the left button counts, and only while the arrows are shown, so hidden arrows
            // are not clickable.
            if (e.Button != MouseButtons.Left || !_showUpDown)
                return;
            if (UpRect.Contains(e.Location))
            {
                // UpClick and DownClick fire after Value is updated, and they fire even when
                // clamping left Value unchanged.
                Value += ButtonIncrement;
                if (UpClick != null) UpClick(this, EventArgs.Empty);
            }
            else if (DownRect.Contains(e.Location))
            {
                Value -= ButtonIncrement;
                if (DownClick != null) DownClick(this, EventArgs.Empty);
            }
        }

        #endregion

        #region 外部事件

        void txt_SizeChanged(object sender, EventArgs e)
        {
            SetSize();
        }

        void txt_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Up: Value += UpDownKeyIncrement; break;
                case Keys.Down: Value -= UpDownKeyIncrement; break;
                case Keys.Right: Value += LeftRightKeyIncrement; break;
                case Keys.Left: Value -= LeftRightKeyIncrement; break;
                // Enter commits typed text at once; suppressing the key press keeps the Enter
                // character from reaching txt.
                case Keys.Enter: ReadText(); e.SuppressKeyPress = true; break;
                // Other keys return without setting Handled, so typing and editing work normally;
                // Left and Right above change the value instead of moving the caret.
                default: return;
            }
            e.Handled = true;
        }

        void txt_MouseWheel(object sender, MouseEventArgs e)
        {
            // Only the sign of Delta is used, so each wheel event moves by exactly one
            // MouseWheelIncrement however far the wheel turned.
            Value += e.Delta > 0 ? MouseWheelIncrement : -MouseWheelIncrement;
        }

        void txt_Validated(object sender, EventArgs e)
        {
            // Leaving the field commits whatever was typed, the same as pressing Enter.
            ReadText();
        }

        #endregion
    }
}
