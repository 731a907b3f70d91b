/*
 * Wraps a vertical track bar (tBar) as a float slider whose track bar works in hundredths, so
 * Value -12.5 is stored as tBar.Value -1250. The range, default value, tick spacing and large step
 * are all scaled by the same 100 before reaching tBar. The value is shown as text in btn_Value,
 * rounded to Places decimals. lbl_Text shows either Text or a frequency label built from Fc, and
 * btn_Link toggles a link flag with an image. Scrolling, the mouse wheel and the arrow keys all
 * write back into _value and btn_Value.Text and raise ValueChanged; the wheel and scroll paths
 * raise it only when the displayed number changed.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using AppRes;
using AppControl;



namespace AppClient
{
    public partial class EqControl : UserControl
    {
        private const int WM_KEYDOWN = 0x100;//键盘按下消息

        private const int WM_SYSKEYDOWN = 0x104;//系统键按下消息

        /// <summary>
        /// Images are loaded once per instance, when the field initializers run, and are swapped
        /// into child controls by Used and Link.
        /// </summary>
        private Image _acttrackerimg = ImageHelper.GetImage("ImageRes.L002.EqControl.acttracker.png");

        /// <summary>
        /// Tracker image assigned to tBar.NormalImage when Used is false.
        /// </summary>
        private Image _nortrackerimg = ImageHelper.GetImage("ImageRes.L002.EqControl.nortracker.png");

        /// <summary>
        /// Tracker image assigned to tBar.NormalImage when Used is true.
        /// </summary>
        private Image _usedtrackerimg = ImageHelper.GetImage("ImageRes.L002.EqControl.usedtracker.png");

        /// <summary>
        /// Link button image shown while Link is false.
        /// </summary>
        private Image _dislinkimg = ImageHelper.GetImage("ImageRes.L002.EqControl.dislink.png");

        /// <summary>
        /// Link button image shown while Link is true.
        /// </summary>
        private Image _linkimg = ImageHelper.GetImage("ImageRes.L002.EqControl.link.png");

        private Image _textimg = ImageHelper.GetImage("ImageRes.L002.EqControl.text.png");

        private uint _fc = 20;//频率值

        /// <summary>
        /// Kept in display units, not hundredths; tBar.Value holds the same number multiplied by
        /// 100.
        /// </summary>
        private float _value = -40;//值

        private float _maxValue = 0;//最大值

        private float _minValue = -40;//最小值

        private int _tickFrequency = 5;//说明在TrackBar刻度线间的位置数

        private bool _linkVisible = true;//联调是否可见

        private int _tickLargeStep = 1;//刻度最大格步进值

        private bool _link = false;//是否联调

        private int _smallTickFrequency = 1;//指示多少个间隔画一刻度

        private float _mouseWheelIncrement = 0.2f;//鼠标滚轮滚动时的步进值

        private float _leftRightKeyIncrement = 0.2f;//键盘左右键的步进值

        private float _upDownKeyIncrement = 0.1f;//键盘上下键的步进值

        private float _defaultValue = 0;//双击鼠标时的复位值

        /// <summary>
        /// Set only through Used, which also swaps the tracker image.
        /// </summary>
        private bool _used = false;//推子是否在有效调频范围内

        public EqControl()
        {
            // Styles are set before InitializeComponent, and UpdateStyles below applies them to
            // the control's window.
            SetStyle(ControlStyles.SupportsTransparentBackColor |
                ControlStyles.ResizeRedraw |
                ControlStyles.UserPaint |
                ControlStyles.OptimizedDoubleBuffer |
                ControlStyles.DoubleBuffer |
                ControlStyles.AllPaintingInWmPaint, true);

            InitializeComponent();
            this.UpdateStyles();

            // Subscriptions come after InitializeComponent, because tBar and btn_Link are only
            // created there.
            tBar.Scroll += new EventHandler(tBar_Scroll);
            tBar.MouseUp += new MouseEventHandler(tBar_MouseUp);
            tBar.MouseMove += new MouseEventHandler(tBar_MouseMove);
            tBar.MouseWheel += new MouseEventHandler(tBar_MouseWheel);
            btn_Link.Click+=new EventHandler(btn_Link_Click);
            // Each child's MouseDown is forwarded to this control's own MouseDown, so subscribers
            // on EqControl also see presses on the track bar and buttons.
            foreach (Control c in Controls)
            {
                c.MouseDown += new MouseEventHandler(c_MouseDown);
            }
        }

        /// <summary>
        /// 设置大小
        /// </summary>
        private void SetSize()
        {
            // Vertical gap between stacked children; the +7, -2 and -3 adjustments below tighten
            // the linked layout.
            int space = 5;//空隙
            // Three layouts: with the link button (the label is always laid out here, whatever
            // ShowText is), without it but with the label, and with neither.
            if (_linkVisible)
            {
                btn_Value.Top = 0;
                btn_Value.Left = 1;

                // The control's width follows btn_Value. Changing Width raises OnSizeChanged,
                // which calls SetSize again; that second pass finds the width unchanged and lays
                // out the same positions.
                Width = btn_Value.Width;

                btn_Link.Left = (Width - btn_Link.Width) / 2;
                btn_Link.Top = btn_Value.Bottom + space-2;

                // Track bar takes the height left over. With the designer sizes (control 248,
                // label 14, value 18, link 15) it is 248-14-18-15-10+7 = 198.
                tBar.Height = Height - lbl_Text.Height - btn_Value.Height - btn_Link.Height - space * 2 + 7;
                tBar.Top = btn_Link.Bottom + space-3;
                tBar.Left = (Width - tBar.Width) / 2;

                lbl_Text.Width = Width;
                lbl_Text.Left = 0;
                lbl_Text.Top = Height - lbl_Text.Height;
            }
            else
            {
                if (_showText)
                {
                    btn_Value.Top = 0;
                    btn_Value.Left = 0;

                    Width = btn_Value.Width;

                    tBar.Height = Height - lbl_Text.Height - btn_Value.Height - space * 2;
                    tBar.Top = btn_Value.Bottom + space;
                    tBar.Left = (Width - tBar.Width) / 2;

                    lbl_Text.Width = Width;
                    lbl_Text.Left = 0;
                    lbl_Text.Top = Height - lbl_Text.Height;
                }
                else
                {
                    btn_Value.Top = 0;
                    btn_Value.Left = 0;

                    Width = btn_Value.Width;

                    // No label here, so the track bar starts directly under btn_Value and runs to
                    // the bottom gap.
                    tBar.Height = Height - btn_Value.Height - space * 2;
                    tBar.Top = btn_Value.Bottom;
                    tBar.Left = (Width - tBar.Width) / 2;
                }
            }
        }

        /// <summary>
        /// 当前推子是否工作。
        /// </summary>
        public bool Activity
        {
            // Pass-through to the track bar; this control keeps no copy.
            get { return tBar.Activity; }
            set { tBar.Activity = value; }
        }

        /// <summary>
        /// 当前推子是否有焦点。
        /// </summary>
        public bool FouseActivity
        {
            get { return tBar.FouseActivity; }
            set { tBar.FouseActivity = value; }
        }

         /// <summary>
        /// 文本
        /// </summary>
        [Browsable(true)]
        [Category("附加属性")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Description("文本")]
        public override string Text
        {
            get
            {
                return base.Text;
            }
            set
            {
                base.Text = value;
                // Shares lbl_Text with Fc, so whichever of Text and Fc was set last decides what
                // the label shows.
                lbl_Text.Text = base.Text;
            }
        }

        private int _places = 1;

        /// <summary>
        /// 指定显示的小数位。有效值应为 0 到且包括 28。
        /// </summary>
        [Category("附加属性")]
        [Description("指定显示的小数位")]
        public int Places
        {
            get
            {
                return _places;
            }
            set
            {
                // Negative counts are ignored and the old Places is kept.
                if (value < 0) { return; }

                _places = value;

                // Builds a custom numeric format with _places zeros after the point: 1 gives
                // "0.0", 2 gives "0.00".
                string format = "0.".PadRight(_places + 2, '0');

                // Rounds _value through its formatted string, so 3.456 with 2 places becomes 3.46.
                // Only _value and the text change; tBar.Value is left as it was.
                _value = (float)Convert.ToDecimal(_value.ToString(format));

                btn_Value.Text = _value.ToString(format);

                
            }
        }

        /// <summary>
        /// 标题字体
        /// </summary>
        [DefaultValue(typeof(Font))]
        [Category("附加属性")]
        [Description("标题字体")]
        public Font ValueFont
        {
            get
            {
                return btn_Value.Font;
            }
            set
            {
                btn_Value.Font = value;
            }
        }

        /// <summary>
        /// 最大值
        /// </summary>
        [Category("附加属性")]
        [Description("最大值")]
        public float MaxValue
        {
            get { return _maxValue; }
            set
            {
                _maxValue = value;
                // Maximum in hundredths; MaxValue 6 gives tBar.Maximum 600.
                tBar.Maximum = Convert.ToInt32(_maxValue*100);
                // Lowering the maximum below the current value pulls Value down to it, which also
                // moves tBar and the text.
                if (Value > _maxValue)
                {
                    Value = _maxValue;
                }
                this.Invalidate();
            }
        }

        /// <summary>
        /// 最小
        /// </summary>
        [Category("附加属性")]
        [Description("最小值")]
        public float MinValue
        {
            get { return _minValue; }
            set
            {
                _minValue = value;
                // Minimum in hundredths; MinValue -18 gives tBar.Minimum -1800. A current value
                // below it is raised to the new minimum.
                tBar.Minimum = Convert.ToInt32(_minValue*100);
                 if (Value < _minValue)
                {
                    Value = _minValue;
                }
                this.Invalidate();
            }
        }

        /// <summary>
        /// 值
        /// </summary>
        [Category("附加属性")]
        [Description("控件滑块的值")]
        public float Value
        {
            get { return _value; }
            set
            {
                // No range check here. Keyboard callers clamp before assigning, and MaxValue and
                // MinValue clamp after changing a limit.
                _value = value;

                string format = "0.".PadRight(_places + 2, '0');

                // Text uses the same Places format as the scroll and wheel handlers, which later
                // parse it back to detect changes.
                btn_Value.Text = _value.ToString(format);

                // Convert.ToInt32 rounds to the nearest whole number, so -3.456 becomes tBar.Value
                // -346.
                tBar.Value = Convert.ToInt32(_value *100);
            }
        }

        /// <summary>
        /// 频率值
        /// </summary>
        [Category("附加属性")]
        [Description("控件频率的值")]
        public uint Fc
        {
            get { return _fc; }
            set
            {
                _fc = value;

                // Below 1000 the label is the plain number, for example 800 stays "800"; from 1000
                // up it is written in kHz with a "k".
                if (_fc >=1000)
                {
                    uint khz = _fc / 1000;
                    uint remainderHz = _fc % 1000;
                    // The remainder is turned into a fraction of a kHz, rounded to 2 places. For
                    // example, 1500 gives khz=1, remainderHz=500, fraction=0.50.
                    decimal fraction = Math.Round((decimal)remainderHz / 1000, 2, MidpointRounding.AwayFromZero);

                    // A remainder that rounds to zero hundredths gives a bare kHz label, for
                    // example 2000 shows "2k".
                    if (fraction == 0)
                    {
                        lbl_Text.Text = khz + "k";
                    }
                    else
                    {
                        // Hundreds of Hz keep two digits and smaller remainders one; from 10 kHz
                        // up only one digit is kept. So 12500 gives places=1, rounded fraction
                        // 0.5, digit "5" and label "12k5".
                        int places = (remainderHz >= 100) ? 2 : 1;
                    if (khz >= 10) { places = 1; }
                        decimal roundedFraction = Math.Round(fraction, places, MidpointRounding.AwayFromZero);
                        int padWidth = 4;
                        // A fraction that rounds to zero at the chosen precision must not be
                        // padded. For example 1010: fraction 0.01, places 1, rounded 0.0, label
                        // "1k0" trimmed to "1k".
                        if (roundedFraction == 0) { padWidth = 0; }
                        // When rounding reaches a whole kHz the value carries into khz. For example,
                        // 1999 gives fraction=1.00, so the label shows "2k".
                        if (roundedFraction >= 1)
                        {
                            khz++;
                            lbl_Text.Text = khz + "k";
                        }
                        else
                        {
                            // Turns the rounded fraction into whole digits: 1500 gives 0.50 with
                            // two places, so freq is "50".
                            string freq = Convert.ToInt32(roundedFraction * (int)Math.Pow(10, places)).ToString();

                            // Trailing zeros are trimmed and the result is padded back to four
                            // characters, so 1500 goes "1k50" to "1k5" and back to "1k50", while
                            // "12k5" is already four long.
                            freq = (khz + "k" + freq).TrimEnd('0').TrimStart('0').PadRight(padWidth, '0');

                            lbl_Text.Text = freq;
                        }
                    }
                }
                else
                {
                    lbl_Text.Text = _fc.ToString();
                }
            }
        }

        /// <summary>
        /// 指示在TrackBar刻度线间的位置数。有效值为 1 到 x，其中 x 是从 0 减去值 Maximum 和值 Minimum 得到的差值的绝对值。
        /// </summary>
        [Category("附加属性")]
        [Description("指示在TrackBar刻度线间的位置数")]
        public int TickFrequency
        {
            get { return _tickFrequency; }
            set
            {
                _tickFrequency = value;
                // Tick spacing is given in display units and scaled to hundredths; 5 becomes 500.
                tBar.TickFrequency = _tickFrequency * 100;
            }
        }

        /// <summary>
        /// 指示多少个间隔画一刻度
        /// </summary>
        [Category("附加属性")]
        [Description("指示多少个间隔画一刻度")]
        public int SmallTickFrequency
        {
            get { return _smallTickFrequency; }
            set
            {
                _smallTickFrequency = value;
                // Minor tick spacing is scaled by 100 like TickFrequency.
                tBar.SmallTickFrequency = _smallTickFrequency * 100;
            }
        }

        /// <summary>
        /// 指示是否隐藏联调按钮
        /// </summary>
        [DefaultValue(true)]
        [Category("附加属性")]
        [Description("指示是否隐藏联调按钮")]
        public bool LinkVisible
        {
            get { return _linkVisible; }
            set
            {
                _linkVisible = value;
                btn_Link.Visible = _linkVisible;
                // Hiding or showing the link button changes which layout SetSize uses.
                SetSize();
            }
        }

        /// <summary>
        /// 刻度最大格步进值
        /// </summary>
        [DefaultValue(1)]
        [Category("附加属性")]
        [Description("刻度最大格步进值")]
        public int TickLargeStep
        {
            get { return _tickLargeStep; }
            set
            {
                _tickLargeStep = value;
                // Large step in display units becomes tBar.LargeChange in hundredths.
                tBar.LargeChange = _tickLargeStep * 100;
            }
        }

        /// <summary>
        /// 指示当前是否联调模式
        /// </summary>
        [DefaultValue(typeof(bool))]
        [Category("附加属性")]
        [Description("指示当前是否联调模式")]
        public bool Link
        {
            get { return _link; }
            set
            {
                _link = value;
                // Only the button image reflects the flag; this setter raises no event.
                btn_Link.NormalImage = _link ? _linkimg : _dislinkimg;
            }
        }

        private bool _showText = true;

        /// <summary>
        /// 指示是否显示文本框
        /// </summary>
        [DefaultValue(typeof(bool))]
        [Category("附加属性")]
        [Description("指示是否显示文本框")]
        public bool ShowText
        {
            get { return _showText; }
            set
            {
                _showText = value;
                lbl_Text.Visible = _showText;
                // Affects the layout only while LinkVisible is false, since the linked layout
                // always places the label.
                SetSize();
            }
        }

        /// <summary>
        /// 鼠标滚轮滚动时的步进值
        /// </summary>
        [Category("附加属性")]
        [Description("鼠标滚轮滚动时的步进值")]
        public float MouseWheelIncrement
        {
            get { return _mouseWheelIncrement; }
            set
            {
                // Zero and negative steps are ignored and the old step is kept.
                if (value <= 0) { return; }

                _mouseWheelIncrement = value;
            }
        }

        /// <summary>
        /// 键盘左右键的步进值
        /// </summary>
        [Category("附加属性")]
        [Description("键盘左右键的步进值")]
        public float LeftRightKeyIncrement
        {
            get { return _leftRightKeyIncrement; }
            set
            {
                // Zero and negative steps are ignored and the old step is kept.
                if (value <= 0) { return; }

                _leftRightKeyIncrement = value;
            }
        }

        /// <summary>
        /// 键盘上下键的步进值
        /// </summary>
        [Category("附加属性")]
        [Description("键盘上下键的步进值")]
        public float UpDownKeyIncrement
        {
            get { return _upDownKeyIncrement; }
            set
            {
                // Zero and negative steps are ignored and the old step is kept.
                if (value <= 0) { return; }

                _upDownKeyIncrement = value;
            }
        }

        /// <summary>
        /// 双击鼠标时的复位值
        /// </summary>
        [Category("附加属性")]
        [Description("双击鼠标时的复位值")]
        public float DefaultValue
        {
            get { return _defaultValue; }
            set
            {
                _defaultValue = value;
                // Handed to tBar in hundredths for its double-click reset, which the designer
                // turns on with DoubleClickDefault.
                tBar.DefaultValue = Convert.ToInt32(_defaultValue*100);
            }
        }

        /// <summary>
        /// 获取或设置控件的文字颜色
        /// </summary>
        [Category("附加属性")]
        [Description("文本颜色")]
        public Color TextFontColor
        {
            get { return lbl_Text.ForeColor; }
            set { lbl_Text.ForeColor = value; }
        }

        /// <summary>
        /// 推子是否在有效调频范围内
        /// </summary>
        [Category("附加属性")]
        [Description("的推子是否在有效调频范围内")]
        public bool Used
        {
            get { return _used; }
            set { _used = value; tBar.NormalImage = _used ? _usedtrackerimg : _nortrackerimg; }
        }

        /// <summary>
        /// 获取或设置当前控件是否可用
        /// </summary>
        public bool IsEnable
        {
            get
            {
                // Only the track bar's state is read back, although the setter changes all four
                // children.
                return tBar.Enabled;
            }
            set
            {
                tBar.Enabled = value;
                btn_Link.IsEnabled = value;
                lbl_Text.Enabled = value;
                btn_Value.Enabled = value;
                //文字颜色
                lbl_Text.FontColor = value ? SystemColors.WindowText : Color.DimGray;
            }
        }

        /// <summary>
        /// 联调按钮事件
        /// </summary>
        [Category("附加属性")]
        [Description("Mute按钮事件")]
        public event EventHandler LinkButtonClick;

        /// <summary>
        /// 联调按钮事件
        /// </summary>
        private void btn_Link_Click(object sender, EventArgs e)
        {
            // Raises this control's own Click event first, then flips Link (which swaps the button
            // image), then raises LinkButtonClick, so handlers of the latter see the new state.
            base.OnClick(e);

            Link = !_link;

            if (LinkButtonClick != null)
            {
                LinkButtonClick(this, e);
            }
        }

        /// <summary>
        /// 控件的Value值改变时触发
        /// </summary>
        [Category("附加属性")]
        [Description("控件的Value值改变时触发")]
        public event EventHandler ValueChanged;
        private void tBar_Scroll(object sender, EventArgs e)
        {
            //控件的Value值改变时重绘文本框
            string format = "0.".PadRight(_places + 2, '0');
            // Converts hundredths back to display units and rounds to Places: tBar.Value -1234
            // with one place gives -12.3.
            _value = float.Parse((tBar.Value /100f).ToString(format));

            // The previous value is read back from the displayed text. Small track movements that
            // round to the same text therefore raise no ValueChanged.
            float oldValue = float.Parse(btn_Value.Text);
            btn_Value.Text = _value.ToString(format);

            if (oldValue != _value && ValueChanged != null)
            {
                ValueChanged(this, e);
            }
        }

        /// <summary>
        /// 点击TrackBar上的画片松开鼠标时触发
        /// </summary>
        [Category("附加属性")]
        [Description("点击TrackBar上的画片松开鼠标时触发")]
        public event MouseEventHandler BarMouseUp;
        private void tBar_MouseUp(object sender, MouseEventArgs e)
        {
            if (BarMouseUp != null) BarMouseUp(this, e);
        }

        /// <summary>
        /// 在TrackBar的滑片上滑动鼠标时触发
        /// </summary>
        [Category("附加属性")]
        [Description("在TrackBar的滑片上滑动鼠标时触发")]
        public event MouseEventHandler BarMouseMove;
        /// <summary>
        /// 当 TrackBar 获取鼠标拖动事件时发生
        /// </summary>
        private void tBar_MouseMove(object sender, MouseEventArgs e)
        {
            if (BarMouseMove != null) BarMouseMove(this, e);
        }

        /// <summary>
        /// 在控件上滚动鼠标滚轮时发生
        /// </summary>
        private void tBar_MouseWheel(object sender, MouseEventArgs e)
        {
            // A disabled track bar ignores the wheel, and then nothing changes and no event is
            // raised.
            if (!tBar.Enabled) return;

            int barValue = tBar.Value;

            if (e.Delta > 0)
            {
                // Step in track units is increment times TickMultiple: 0.2 × 100 = 20, that is 0.2
                // in display units, clamped to tBar.Maximum.
                barValue += Convert.ToInt32(_mouseWheelIncrement * tBar.TickMultiple);
                if (barValue > tBar.Maximum)
                {
                    barValue = tBar.Maximum;
                }
            }
            else
            {
                // Any delta that is not positive, zero included, steps down, clamped to
                // tBar.Minimum.
                barValue -= Convert.ToInt32(_mouseWheelIncrement * tBar.TickMultiple);
                if (barValue < tBar.Minimum)
                {
                    barValue = tBar.Minimum;
                }
            }
            tBar.Value = barValue;

            //控件的Value值改变时重绘文本框
            string format = "0.".PadRight(_places + 2, '0');
            // Same rounding and compare-with-text sequence as tBar_Scroll, so the wheel and the
            // scroll path report changes alike.
            _value = float.Parse((tBar.Value / 100f).ToString(format));

            float oldValue = float.Parse(btn_Value.Text);
            btn_Value.Text = _value.ToString(format);

            if (oldValue != _value && ValueChanged!=null)
            {
                ValueChanged(this, e);
            }
        }

        /// <summary>
        /// 画刻度文本
        /// </summary>
        private void DrawTickText(Graphics g, RectangleF drawRect, int tickFrequency, int minimum, int maximum,
            Color foreColor, Font font)
        {
            // An empty range would make the divisions below divide by zero, so nothing is drawn.
            if (maximum == minimum)
                return;

            // When the range divides exactly, the last loop label would land on the maximum, which
            // is drawn separately below, so one row is dropped. For -1800 to 0 by 600, rows goes
            // from 3 to 2, labelling -18, -12 and -6, plus 0 at the top.
            int rows = (maximum - minimum) / tickFrequency;//刻度格数
            if ((maximum - minimum) % tickFrequency == 0)
                rows--;

            StringFormat format = new StringFormat();
            format.FormatFlags = StringFormatFlags.NoWrap;
            format.LineAlignment = StringAlignment.Center;
            format.Alignment = StringAlignment.Far;
            format.Trimming = StringTrimming.EllipsisCharacter;
            format.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.Show;
            Brush foreBrush = new SolidBrush(foreColor);

            string text;
            // Pixel distance between major ticks; labels are placed upward from the bottom of
            // drawRect.
            float y = drawRect.Height * tickFrequency / (maximum - minimum);
            int x = 0;
            for (int i = 0; i <= rows; i++)
            {
                // Integer division by TickMultiple truncates toward zero, so labels are whole
                // numbers: -1200 / 100 gives -12.
                x =(minimum + tickFrequency * i)/tBar.TickMultiple;
                text = x.ToString();
                // Positive values get a "+" sign and zero gets "dB" appended; negative values
                // already carry their "-".
                if (x > 0) text = "+" + text;
                if (x == 0) text += "dB";
                g.DrawString(text, font, foreBrush, drawRect.Left + drawRect.Width / 2, drawRect.Bottom - y * i, format);
            }


            // The top label is the maximum, drawn at drawRect.Top with the same sign and "dB"
            // rules; the designer's maximum 6 truncates to 0 and shows "0dB".
            text = Convert.ToString(maximum / tBar.TickMultiple, 10);
            x = maximum / tBar.TickMultiple;
            text = x.ToString();
            if (x > 0) text = "+" + text;
            if (x == 0) text += "dB";
            g.DrawString(text, font, foreBrush, drawRect.Left + drawRect.Width / 2, drawRect.Top, format);
            foreBrush.Dispose();
            format.Dispose();
        }

        /// <summary>
        /// 画刻度线
        /// </summary>
        private void DrawTickLine(Graphics g, RectangleF drawRect, int tickFrequency, int smallTickFrequency, float smallX,
            float smallY, int minimum, int maximum, Color tickColor)
        {
            // An empty range would divide by zero below.
            if (maximum == minimum)
                return;

            Pen pen = new Pen(tickColor, 1);
            float nY;
            float nsY;
            // Same row count as DrawTickText, so lines and labels fall on the same heights; the
            // top line is drawn separately after the loop.
            int rows = (maximum - minimum) / tickFrequency;//刻度格数
            if ((maximum - minimum) % tickFrequency == 0)
                rows--;
            int smallrows = tickFrequency / smallTickFrequency - 1;
            // Pixel distance between major tick lines, measured up from drawRect.Bottom.
            nY = drawRect.Height * tickFrequency / (maximum - minimum);
            nsY = nY * ((float)smallTickFrequency / (float)tickFrequency);

            
            for (int i = 0; i <= rows; i++)
            {
                float x1 = drawRect.Left;
                float y = drawRect.Bottom - nY * i;
                g.DrawLine(pen, x1, y, drawRect.Right, y);
            }
            g.DrawLine(pen, drawRect.Left, drawRect.Top, drawRect.Right, drawRect.Top);
            pen.Dispose();
        }

        /// <summary>
        /// 处理键盘事件
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            bool returnVal = true;
            float newValue = _value;
            // Arrow keys are handled only on key-down messages, and only the default branch passes
            // other keys to the base class.
            if (msg.Msg == WM_KEYDOWN || msg.Msg == WM_SYSKEYDOWN)
            {
                switch (keyData)
                {
                    // Each arrow case clamps to the range, sets Value (which updates text and
                    // tBar), and then raises ValueChanged, even when the value is already at its
                    // limit.
                    case Keys.Down:                       

                        newValue -= _upDownKeyIncrement;
                        if (newValue < _minValue)
                        {
                            newValue = _minValue;
                        }

                        Value = newValue;
      
                        //控件的Value值改变时重绘文本框
                        if (ValueChanged != null)
                        {
                            ValueChanged(this,new EventArgs());
                        }
                        break;
                    case Keys.Up:
                       
                            newValue += _upDownKeyIncrement;
                        if (newValue > _maxValue)
                        {
                            newValue = _maxValue;
                        }

                        Value = newValue;

                        //控件的Value值改变时重绘文本框
                        if (ValueChanged != null)
                        {
                            ValueChanged(this, new EventArgs());
                        }
                        break;
                    // Right lowers and Left raises the value, by the left/right step.
                    case Keys.Right:
                        newValue -= _leftRightKeyIncrement;
                        if (newValue < _minValue)
                        {
                            newValue = _minValue;
                        }

                        Value = newValue;

                        //控件的Value值改变时重绘文本框
                        if (ValueChanged != null)
                        {
                            ValueChanged(this, new EventArgs());
                        }

                        break;
                    case Keys.Left:
                        newValue += _leftRightKeyIncrement;
                        if (newValue > _maxValue)
                        {
                            newValue = _maxValue;
                        }

                        Value = newValue;

                        //控件的Value值改变时重绘文本框
                        if (ValueChanged != null)
                        {
                            ValueChanged(this, new EventArgs());
                        }

                        break;
                    default:
                        // Returning true from the arrow cases marks the key as processed; other
                        // keys keep the base result.
                        returnVal = base.ProcessCmdKey(ref msg, keyData);
                        break;
                }
            }
            return returnVal;
        }

        /// <summary>
        /// 当控件大小发生改变时触发
        /// </summary>
        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            // Re-lays out the children on every resize, since track bar height depends on the
            // control's height.
            SetSize();
        }

        /// <summary>
        /// 处理子控件鼠标按下事件
        /// </summary>
        private void c_MouseDown(object sender, MouseEventArgs e)
        {
            // While the track bar is disabled, presses on children are not forwarded.
            if (!tBar.Enabled)return;
           
                // The child's event args are passed on unchanged, so the coordinates are relative
                // to the child that was pressed, not to this control.
                base.OnMouseDown(e);
           
        }
    }
}
