/*
 * Shows a vertical slider whose position stands for a float value, with a button underneath that
 * shows the value as text. The slider works in integer thousandths of the value, so every setter
 * that touches it multiplies by 1000 and every read of the slider divides by 1000. The value
 * changes through the Value property, the slider's scroll, the mouse wheel or the arrow keys; each
 * path rounds to Places decimals and rewrites the label, which shows values below 1 in millivolts.
 * Scroll, wheel and keys raise ValueChanged, and setting Value directly does not. Scroll and wheel
 * compare the new value with the value parsed back from the label text, so the label must keep the
 * format these methods write.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using AppRes;
using System.Drawing;
using AppControl;
using DevOperate;

namespace AppClient
{
    public partial class ThdControl : UserControl
    {
        #region 初始化

        public ThdControl()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer | ControlStyles.OptimizedDoubleBuffer, true);
            InitializeComponent();
            UpdateStyles();

            // Scroll and wheel update the value here; mouse up and mouse move are raised again
            // through BarMouseUp and BarMouseMove with this control as sender and the slider's own
            // event arguments.
            tBar.Scroll += new EventHandler(tBar_Scroll);
            tBar.MouseUp += new MouseEventHandler(tBar_MouseUp);
            tBar.MouseMove += new MouseEventHandler(tBar_MouseMove);
            tBar.MouseWheel += new MouseEventHandler(tBar_MouseWheel);
        }

        #endregion

        #region 定义变量

        /// <summary>
        /// Value and its bounds are in display units; the slider holds the same numbers times 1000,
        /// so -40 becomes -40000.
        /// </summary>
        private float _value = -40;                                   //默认值
        private float _maxValue = 0;                            //最大值
        private float _minValue = -40;                             //最小值

        private int _tickFrequency = 10;                                                    //指示在TrackBar刻度线间的位置数
        private int _tickLargeStep = 1;                                                 //刻度最大步进值
        private int _tickStep = 1;                                                          //指示多少个间隔画一刻度

        private Image _acttrackerimg = ImageHelper.GetImage("ImageRes.L002.DrcControl.acttracker.png");//当前滑块图片
        private Image _nortrackerimg = ImageHelper.GetImage("ImageRes.L002.DrcControl.nortracker.png");
        private Image _textimg = ImageHelper.GetImage("ImageRes.L002.DrcControl.text.png");

        /// <summary>
        /// Decimal count used by every format string of the form "0.000" built in this class.
        /// </summary>
        private int _places = 3;                                                                          //保留小数位数
        private string _unit = "V";                                                                                                 //刻度单位

        /// <summary>
        /// The three increments are step sizes in display units; the wheel step is converted to
        /// slider thousandths, while the key steps are added to the value directly.
        /// </summary>
        private float _mouseWheelIncrement = 0.25F;

        private float _leftRightKeyIncrement = 0.25F;

        private float _upDownKeyIncrement = 0.1F;

        private float _defaultValue = 0;

        #endregion

        #region 公共属性

        [Description("指定显示的小数位")]
        [Category("附加属性"), DefaultValue(3)]
        public int Places
        {
            set
            {
                _places = value;

                // For 3 places, "0." padded to 5 characters gives "0.000"; the current value is
                // rounded through that text, so 1.23456 becomes 1.235.
                string strs = "0.".PadRight(_places + 2, '0');
                _value = (float)Convert.ToDecimal(_value.ToString(strs));

                // Values below 1, negatives included, are labelled in millivolts, so 0.25 shows as
                // "250.000mV". This setter does not move the slider.
                if (_value < 1)
                {
                    btn_Text.Text = (_value * 1000).ToString(strs) + "mV";
                }
                else
                {
                    btn_Text.Text = _value.ToString(strs) + _unit;
                }
            }
            get
            {
                return _places;
            }
        }

        [Category("附加属性"), DefaultValue("V")]
        [Description("单位")]
        public string Unit
        {

            get
            {
                return _unit;
            }
            set
            {
                _unit = value;
                string strs = "0.".PadRight(_places + 2, '0');
                // The label is rewritten with the new unit at once; below 1 the millivolt text
                // ignores both the unit and Places, so 0.25 shows as "250mV".
                if (_value < 1)
                {
                    btn_Text.Text = (_value * 1000).ToString() + "mV";
                }
                else
                {
                    btn_Text.Text = _value.ToString(strs) + _unit;
                }
            }
        }

        [Description("文本")]
        [Category("附加属性")]
        [Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override string Text
        {
            set
            {
                // The caption goes to lbl_Chn as well as to the base Text, so the label follows
                // whatever is set here.
                base.Text = value;
                lbl_Chn.Text = base.Text;
            }
            get
            {
                return base.Text;
            }
        }

        [Category("附加属性")]
        [Description("标题字体")]
        [DefaultValue(typeof(Font), "Calibri, 9pt")]
        public Font ValueFont
        {
            set
            {
                btn_Text.Font = value;
            }
            get
            {
                return btn_Text.Font;
            }
        }

        [Category("附加属性")]
        [Description("最大值")]
        public float MaxValue
        {
            set
            {
                _maxValue = value;
                // The slider bound is the value times 1000 rounded to an integer, so 0.5 gives
                // 500. If the current value lies above the new maximum, it is pulled down through
                // the Value setter, which moves the slider and label but raises no ValueChanged.
                tBar.Maximum = (Convert.ToInt32(_maxValue * 1000));
                if (Value > _maxValue)
                {
                    Value = _maxValue;
                }
            }
            get
            {
                return _maxValue;
            }
        }

        [Category("附加属性")]
        [Description("最小值")]
        public float MinValue
        {
            set
            {
                _minValue = value;
                // Works like MaxValue: -40 sets the slider minimum to -40000, and a value below it
                // is raised to it through the Value setter.
                tBar.Minimum = (Convert.ToInt32(_minValue * 1000));
                if (Value < _minValue)
                {
                    Value = _minValue;
                }

            }
            get
            {
                return _minValue;
            }
        }

        [Category("附加属性")]
        [Description("控件滑块的值")]
        public float Value
        {
            set
            {
                // The incoming value is rounded to Places decimals by formatting it and parsing it
                // back, so with 3 places 0.12345 is stored as 0.123. A value of 0.25 is labelled
                // "250mV", and 2.5 is labelled "2.500V" when the unit is V.
                string strs = "0.".PadRight(_places + 2, '0');
                _value = (float)Convert.ToDecimal(value.ToString(strs));

                if (_value < 1)
                {
                    btn_Text.Text = (_value * 1000).ToString() + "mV";
                }
                else
                {
                    btn_Text.Text = _value.ToString(strs) + _unit;
                }
                // tBar.Value is clamped to the bar's Minimum to Maximum range, so if _value times 1000
                // lies outside it the bar stops at the nearer end while _value keeps the new value; set
                // MinValue and MaxValue before Value.
                tBar.Value = Convert.ToInt32(_value * 1000);
            }
            get
            {
                return _value;
            }
        }

        [Category("附加属性")]
        [Description("指示在TrackBar刻度线间的位置数")]
        public int TickFrequency
        {
            set
            {
                _tickFrequency = value;
                // Tick settings are given in display units and scaled by 1000 for the slider; a
                // TickFrequency of 10 becomes 10000 slider steps between ticks, and TickStep and
                // TickLargeStep are scaled the same way.
                tBar.TickFrequency = _tickFrequency * 1000;
            }
            get
            {
                return _tickFrequency;
            }
        }

        [Category("附加属性")]
        [Description("指示多少个间隔画一刻度")]
        public int TickStep
        {
            set
            {
                _tickStep = value;
                tBar.SmallTickFrequency = _tickStep * 1000;
            }
            get
            {
                return _tickStep;
            }
        }

        [Category("附加属性"), DefaultValue(1)]
        [Description("刻度最大格步进值")]
        public int TickLargeStep
        {
            set
            {
                _tickLargeStep = value;
                tBar.LargeChange = _tickLargeStep * 1000;
            }
            get
            {
                return _tickLargeStep;
            }
        }

        [Category("附加属性")]
        [Description("鼠标滚轮滚动时的步进值")]
        public float MouseWheelIncrement
        {
            set
            {
                // A zero or negative step is ignored and the previous increment is kept; the two
                // key increments below follow the same rule.
                if (value <= 0)
                    return;
                _mouseWheelIncrement = value;
            }
            get
            {
                return _mouseWheelIncrement;
            }
        }

        [Category("附加属性")]
        [Description("键盘左右键的步进值")]
        public float LeftRightKeyIncrement
        {
            set
            {
                if (value <= 0)
                    return;
                _leftRightKeyIncrement = value;
            }
            get
            {
                return _leftRightKeyIncrement;
            }
        }

        [Category("附加属性")]
        [Description("键盘上下键的步进值")]
        public float UpDownKeyIncrement
        {
            set
            {
                if (value <= 0)
                    return;
                _upDownKeyIncrement = value;
            }
            get
            {
                return _upDownKeyIncrement;
            }
        }

        [Category("附加属性")]
        [Description("双击鼠标时的复位值")]
        public float DefaultValue
        {
            set
            {
                _defaultValue = value;
                // Stored on the slider in thousandths, so 1.5 becomes 1500.
                tBar.DefaultValue = Convert.ToInt32(_defaultValue * 1000);
            }
            get
            {
                return _defaultValue;
            }
        }


        /// <summary>
        /// Enables or disables only the slider; ProcessCmdKey does not check this flag, so the
        /// arrow keys still change the value.
        /// </summary>
        public bool IsEnable
        {
            set
            {
                tBar.Enabled = value;
            }
            get
            {
                return tBar.Enabled;
            }
        }

        #endregion

        #region 公共事件


        [Category("附加属性")]
        [Description("控件的Value值改变时触发")]
        public event EventHandler ValueChanged;

        #endregion

        #region 滑块触发事件方法

        /// <summary>
        /// Handles the slider's own movement. The new value is read from the slider, and the
        /// previous value is recovered by parsing the label text, because _value has already been
        /// overwritten; ValueChanged is raised only when the two differ.
        /// </summary>
        void tBar_Scroll(object sender, EventArgs e)
        {
            string strs = "0.".PadRight(_places + 2, '0');
            _value = float.Parse((tBar.Value / 1000f).ToString(strs));
            // This first copy is always replaced by one of the branches below.
            float oldvalue = _value;

            // With an empty unit, a label without "mV" is parsed as a bare number; a label ending
            // in "mV", which any value below 1 produces, is read below.
            if (_unit == "" && !btn_Text.Text.Contains("mV"))
            {
                // With an empty unit, a label of "2.500" parses directly as 2.5.
                oldvalue = float.Parse(btn_Text.Text);


            }
            else
            {
                if (btn_Text.Text.Contains("mV"))
                {
                    // A millivolt label is divided by 1000 as a decimal, so "-40000mV" gives -40.
                    oldvalue = (float)(Convert.ToDecimal(btn_Text.Text.Replace("mV", "")) / 1000);
                }
                else
                {
                    // Otherwise the unit suffix is stripped, so "2.500V" with unit V gives 2.5.
                    oldvalue = float.Parse(btn_Text.Text.Replace(_unit, ""));
                }
            }



            if (_value < 1)
            {
                btn_Text.Text = (_value * 1000).ToString() + "mV";
            }
            else
            {
                btn_Text.Text = _value.ToString(strs) + _unit;
            }

            // Because the rounded new value is compared with the parsed label, a slider move that
            // keeps the same rounded value raises no event.
            if (oldvalue != _value && ValueChanged != null)
            {
                ValueChanged(this, e);
            }
        }

        #endregion

        #region 独立事件声明

        [Category("附加属性")]
        [Description("点击TrackBar上的画片松开鼠标时触发")]
        public event MouseEventHandler BarMouseUp;

        [Category("附加属性")]
        [Description("在TrackBar的滑片上滑动鼠标时触发")]
        public event MouseEventHandler BarMouseMove;

        #endregion

        #region 内部方法

        /// <summary>
        /// Forces the control width to the button width and stacks label, slider and button from
        /// top to bottom. With a height of 173, a label height of 12 and a button height of 19, the
        /// slider gets 173 - 12 - 19 - 40 + 7 = 109 pixels, its top is 12 + 20 - 2 = 30, and it is
        /// centered as (41 - 22) / 2 = 9. Setting Width can raise OnSizeChanged, which repeats this
        /// layout with the same values.
        /// </summary>
        private void SetSize()
        {
            int mgheight = 20;
            btn_Text.Top = Height - btn_Text.Height;
            btn_Text.Left = 0;
            Width = btn_Text.Width;
            tBar.Height = Height - lbl_Chn.Height - btn_Text.Height - mgheight * 2 + 7;
            tBar.Top = lbl_Chn.Bottom + mgheight - 2;
            tBar.Left = (this.Width - tBar.Width) / 2;
        }

        #endregion

        #region 外部事件

        private void tBar_MouseUp(object sender, MouseEventArgs e)
        {
            if (BarMouseUp != null)
                BarMouseUp(this, e);
        }

        #endregion

        #region 鼠标移动事件

        private void tBar_MouseMove(object sender, MouseEventArgs e)
        {
            if (BarMouseMove != null)
                BarMouseMove(this, e);
        }

        #endregion

        #region 鼠标滚动事件

        /// <summary>
        /// Each wheel event adds or subtracts the wheel increment in thousandths, 0.25 giving 250,
        /// and clamps the result to the slider's Minimum and Maximum; a Delta of zero takes the
        /// decreasing branch.
        /// </summary>
        private void tBar_MouseWheel(object sender, MouseEventArgs e)
        {
            int newValue = tBar.Value;
            string strs = "0.".PadRight(_places + 2, '0');
            if (e.Delta > 0)
            {

                newValue += Convert.ToInt32(_mouseWheelIncrement * 1000);
                if (newValue > tBar.Maximum)
                {
                    newValue = tBar.Maximum;
                }
            }
            else
            {
                newValue -= Convert.ToInt32(_mouseWheelIncrement * 1000);
                if (newValue < tBar.Minimum)
                {
                    newValue = tBar.Minimum;
                }
            }
            tBar.Value = newValue;

            // After the slider moves, the rounded new value and the value parsed from the old
            // label are compared in the same way as in tBar_Scroll.
            _value = float.Parse((tBar.Value / 1000f).ToString(strs));
            float oldvalue = _value;
            if (_unit == "" && !btn_Text.Text.Contains("mV"))
            {
                oldvalue = float.Parse(btn_Text.Text);


            }
            else
            {
                // A millivolt label is divided by 1000 to give volts, as in tBar_Scroll. Otherwise
                // "V" and then the unit are stripped, so the label reduces to a plain number.
                oldvalue = btn_Text.Text.Contains("mV")
                    ? (float)(Convert.ToDecimal(btn_Text.Text.Replace("mV", "")) / 1000)
                    : float.Parse(btn_Text.Text.Replace("V", "").Replace(_unit, ""));
            }

            if (_value < 1)
            {
                btn_Text.Text = (_value * 1000).ToString() + "mV";
            }
            else
            {
                btn_Text.Text = _value.ToString(strs) + _unit;
            }

            // The event is raised with the wheel's MouseEventArgs as its arguments.
            if (oldvalue != _value && ValueChanged != null)
            {
                ValueChanged(this, e);
            }
        }

        #endregion

        #region 键盘按键方向处理事件

        /// <summary>
        /// Arrow keys step the value through the Value setter, clamped to MinValue and MaxValue,
        /// and then raise ValueChanged whenever it has subscribers, even when the value is already
        /// at a bound and does not change. Up and Left increase the value, Down and Right decrease
        /// it; Up and Down use the up-down increment, Left and Right the left-right one.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Starts as handled, so a message with any other code returns true without reaching
            // the base class; only non-arrow keys with the two codes tested are passed to the base
            // handler.
            bool hd = true;
            float v = _value;
            if (msg.Msg == 0x100 || msg.Msg == 0x104)
            {
                switch (keyData)
                {
                    case Keys.Down:
                        v -= _upDownKeyIncrement;
                        if (v < _minValue)
                        {
                            v = _minValue;
                        }
                        // With a value of 0, an increment of 0.1 and a minimum of -40, Down gives
                        // -0.1, which is labelled "-100mV".
                        Value = v;
                        if (ValueChanged != null)
                        {
                            ValueChanged(this, new EventArgs());
                        }
                        break;
                    case Keys.Up:
                        v += _upDownKeyIncrement;
                        if (v > _maxValue)
                        {
                            v = _maxValue;
                        }
                        Value = v;
                        if (ValueChanged != null)
                        {
                            ValueChanged(this, new EventArgs());
                        }
                        break;
                    case Keys.Right:
                        v -= _leftRightKeyIncrement;
                        if (v < _minValue)
                        {
                            v = _minValue;
                        }
                        Value = v;
                        if (ValueChanged != null)
                        {
                            ValueChanged(this, new EventArgs());
                        }
                        break;
                    case Keys.Left:
                        v += _leftRightKeyIncrement;
                        if (v > _maxValue)
                        {
                            v = _maxValue;
                        }
                        Value = v;
                        if (ValueChanged != null)
                        {
                            ValueChanged(this, new EventArgs());
                        }
                        break;
                    default:
                        hd = base.ProcessCmdKey(ref msg, keyData);
                        break;
                }
            }
            return hd;
        }

        #endregion

        /// <summary>
        /// Any resize runs the vertical layout of label, slider and button again.
        /// </summary>
        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            SetSize();
        }

    }
}
