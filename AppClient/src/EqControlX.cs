/*
 * Builds a vertical fader for one equalizer band. It has a value readout on top, an optional link
 * toggle, a slider, and a label that shows either text or a formatted frequency. The public float
 * Value is kept in the inner slider as whole hundredths, so every range, step and value is
 * multiplied by 100 going in and divided by 100 coming out. It is then rounded to Places digits
 * for display. Scrolling, the wheel, arrow keys and a double click on the slider button write the
 * value and can raise ValueChanged, while setting Value from code never does. SetSize lays the
 * children out again whenever the size or the link visibility changes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using AppRes;
using AppControl;

namespace AppClient
{
    /// <summary>
    /// InitializeComponent builds the children and SetSize positions them. Handlers wired in the
    /// constructor turn slider, wheel, key and link-button input into the events declared below.
    /// </summary>
    public class EqControlX : UserControl
    {
        private MyImageButton btn_Value;
        private MyLable lbl_Text;
        private MyImageButton btn_Link;
        /// <summary>
        /// Works in hundredths of Value, so a Value of -12.5 is held as -1250 in tBar.Value.
        /// </summary>
        private MediaSlider tBar;

        private uint _fc = 20;//控件频率的值
        /// <summary>
        /// Kept as a float; the slider holds the same number times 100, and btn_Value shows it
        /// rounded to _places digits.
        /// </summary>
        private float _value = -40;//控件滑块的值
        private float _maxValue = 0f;//最大值
        private float _minValue = -40;//最小值
        private int _tickFrequency = 5;//指示多少个间隔画一刻度
        private bool _linkVisible = true;//指示是否隐藏联调按钮
        private int _tickLargeStep = 1;//刻度最大格步进值
        private bool _link = false;//指示当前是否联调模式
        private int _smallTickFrequency = 1;//指示多少个间隔画一刻度
        private Image _acttrackerimg = ImageHelper.GetImage(@"ImageRes.L002.EqControl.acttracker.png");//滑块被选中的图片
        private Image _nortrackerimg = ImageHelper.GetImage(@"ImageRes.L002.EqControl.nortracker.png");//滑块默认状态的图片
        private Image _dislinkimg = ImageHelper.GetImage(@"ImageRes.L002.EqControl.dislink.png");//关闭联调的图片
        /// <summary>
        /// The Link setter switches btn_Link between this image and _dislinkimg.
        /// </summary>
        private Image _linkimg = ImageHelper.GetImage(@"ImageRes.L002.EqControl.link.png");//开启联调的图片
        private Image _textimg = ImageHelper.GetImage(@"ImageRes.L002.EqControl.text.png");//文本框的背景图
        private int _places = 1;//指示显示小数点后几位的数据
        private float _defValue = 0.0f;//双击推子时的默认值
        /// <summary>
        /// Scaled by 100 before use, so the default 0.2 moves the slider by 20 hundredths per wheel
        /// event.
        /// </summary>
        private float _mouseWheelIncrement = 0.2f;//鼠标滚轮滚动时的步进值
        private float _leftRightKeyIncrement = 0.2f;//键盘左右键的步进值
        private float _upDownKeyIncrement = 0.1f;//键盘上下键的步进值

        /// <summary>
        /// 构造函数
        /// </summary>
        public EqControlX()
        {
            // 设置自绘属性，解决控件闪烁问题
            SetStyle(ControlStyles.UserPaint
                | ControlStyles.ResizeRedraw
                | ControlStyles.SupportsTransparentBackColor
                | ControlStyles.AllPaintingInWmPaint
                | ControlStyles.DoubleBuffer
                | ControlStyles.OptimizedDoubleBuffer
            , true);

            // Must run before the event bindings below, since it creates tBar, btn_Link and the
            // children that the loop walks.
            InitializeComponent();

            this.UpdateStyles();

            #region 事件绑定

            this.tBar.Scrolled += new AppControl.MediaSlider.ScrollDelegate(tBar_Scrolled);
            this.tBar.MouseUp += new MouseEventHandler(tBar_MouseUp);
            this.tBar.MouseMove += new MouseEventHandler(tBar_MouseMove);
            this.tBar.MouseWheel += new MouseEventHandler(tBar_MouseWheel);
            this.btn_Link.Click += new EventHandler(btn_Link_Click);

            // Forwards MouseDown from each child to this control, so a parent listening on the
            // fader hears presses on any part of it. Only children that exist at this point are
            // covered.
            foreach (Control c in this.Controls)
            {
                c.MouseDown += new MouseEventHandler(c_MouseDown);
            }

            #endregion
        }

        /// <summary>
        /// Stacks the children from the top and sets the width to that of btn_Value. With the link
        /// button shown, the slider keeps its height and overlaps the button's bottom by one pixel.
        /// Without it, the slider stretches to fill the height. For a height of 167 with btn_Value
        /// 18 and lbl_Text 12 high, the second branch gives a slider 127 high at top 23, with the
        /// label at top 155.
        /// </summary>
        private void SetSize()
        {
            // Gap in pixels above and below the slider, used only when the link button is hidden.
            int pad = 5;
            //判断控件是否隐藏联调按钮，对内部的控件位置做处理
            if (_linkVisible)
            {
                this.btn_Value.Top = 0;
                this.btn_Value.Left = 0;
                this.Width = this.btn_Value.Width;
                // Centres the button horizontally; with a 29 px width and a 15 px button this
                // gives 7.
                this.btn_Link.Left = (this.Width - this.btn_Link.Width) / 2;
                this.btn_Link.Top = this.btn_Value.Bottom+1;
                this.tBar.Top = this.btn_Link.Bottom-1;
                this.tBar.Left = (this.Width - this.tBar.Width) / 2;
                this.lbl_Text.Width = this.Width;
                this.lbl_Text.Left = 0;
                this.lbl_Text.Top = this.tBar.Bottom;
            }
            else
            {
                this.btn_Value.Top = 0;
                this.btn_Value.Left = 0;
                this.Width = this.btn_Value.Width;
                this.tBar.Height = this.Height - this.lbl_Text.Height - this.btn_Value.Height - pad*2;
                this.tBar.Top = this.btn_Value.Bottom+pad;
                this.tBar.Left = (this.Width - this.tBar.Width) / 2;
                this.lbl_Text.Width = this.Width;
                this.lbl_Text.Left = 0;
                this.lbl_Text.Top = this.Height-this.lbl_Text.Height;
            }
        }

        [Category("附加属性"), Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), Description("文本")]
        public override string Text
        {
            get
            {
                return base.Text;
            }
            set
            {
                base.Text = value;
                // Text and Fc both write lbl_Text, so whichever is assigned last is what the label
                // shows.
                this.lbl_Text.Text = base.Text;
            }
        }

        [Category("附加属性"), Description("指定显示的小数位")]
        public int Places
        {
            get
            {
                return this._places;
            }
            set
            {
                if (value < 0) return;
                this._places = value;
                // Builds a format with _places zeros after the point: 1 gives "0.0" and 2 gives
                // "0.00".
                string formatstr = "0.".PadRight(this._places + 2, '0');
                // Rounds the stored value to the new precision through a string round trip; for
                // example, -12.37 with Places 1 becomes -12.4. The slider position is not touched.
                this._value = (float)Convert.ToDecimal(this._value.ToString(formatstr));
                this.btn_Value.Text = this._value.ToString(formatstr);
            }
        }

        [Category("附加属性"), DefaultValue(typeof(Font)), Description("标题字体")]
        public Font ValueFont
        {
            get
            {
                return this.btn_Value.Font;
            }
            set
            {
                this.btn_Value.Font = value;
            }
        }

        [Category("附加属性"), Description("最大值")]
        public float MaxValue
        {
            get
            {
                return this._maxValue;
            }
            set
            {
                this._maxValue = value;
                // The slider range is in hundredths, so a maximum of 12 becomes 1200.
                this.tBar.Maximum = Convert.ToInt32(this._maxValue * 100);
                // Clamping goes through the Value setter so the readout and slider follow, but it
                // raises no ValueChanged.
                if (this.Value > this._maxValue)
                {
                    this.Value = this._maxValue;
                }
                this.Invalidate();
            }
        }

        [Category("附加属性"), Description("最小值")]
        public float MinValue
        {
            get
            {
                return this._minValue;
            }
            set
            {
                this._minValue = value;
                // Same scaling as MaxValue: a minimum of -40 becomes -4000 on the slider.
                this.tBar.Minimum = Convert.ToInt32(this._minValue * 100);
                if (this.Value < this._minValue)
                {
                    this.Value = this._minValue;
                }
                this.Invalidate();
            }
        }

        [Category("附加属性"), Description("控件滑块的值")]
        public float Value
        {
            get
            {
                return this._value;
            }
            set
            {
                
                // Neither clamps to MinValue or MaxValue nor raises ValueChanged. Callers that
                // need either must do it themselves, as ProcessCmdKey does.
                this._value = value;
                string formatstr = "0.".PadRight(this._places + 2, '0');
                this.btn_Value.Text = this._value.ToString(formatstr);
                // Converts to slider hundredths, so -12.5 becomes -1250.
                this.tBar.Value = Convert.ToInt32(this._value * 100);
            }
        }

        [Category("附加属性"), Description("双击推子时的默认值")]
        public float DefValue
        {
            get
            {
                return this._defValue;
            }
            set
            {
                this._defValue = value;
            }
        }

        [Category("附加属性"), Description("控件频率的值")]
        public uint Fc
        {
            get
            {
                return this._fc;
            }
            set
            {
                this._fc = value;
                // At 1000 and above, the label reads kilohertz with the remainder as two digits
                // after the k: 2500 gives "2k50", 1250 gives "1k25" and 3000 gives "3k". Below
                // 1000 the plain number is shown, for example "500".
                if (this._fc >= 1000)
                {
                    uint khz = this._fc / 1000;
                    float fraction = (float)(this._fc % 1000) / 1000;
                    if (fraction == 0)
                    {
                        this.lbl_Text.Text = khz + "k";
                    }
                    else
                    {
                        // fraction lies between 0 and 1, so "0.00" in the invariant culture always has one
                        // '.', and the part after it is the two-digit remainder.
                        string fractionText = fraction.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                        this.lbl_Text.Text = khz + "k" + fractionText.Split('.')[1];
                    }
                }
                else
                {
                    this.lbl_Text.Text = this._fc.ToString();
                }
            }
        }

        [Category("附加属性"), Description("指示多少个间隔画一刻度")]
        public int SmallTickFrequency
        {
            get
            {
                return this._smallTickFrequency;
            }
            set
            {
                this._smallTickFrequency = value;
                // Stored as a slider step in hundredths, so a value of 1 moves the slider 100
                // units, one whole unit of Value.
                this.tBar.SmallChange = this._smallTickFrequency * 100;
            }
        }
        
        [Category("附加属性"), Description("指示是否隐藏联调按钮"), DefaultValue(true)]
        public bool LinkVisible
        {
            get
            {
                return this._linkVisible;
            }
            set
            {
                this._linkVisible = value;
                this.btn_Link.Visible = this._linkVisible;
                // Hiding or showing the button changes the layout, so positions are recomputed at
                // once.
                SetSize();
            }
        }

        [Category("附加属性"), Description("刻度最大格步进值"), DefaultValue(1)]
        public int TickLargeStep
        {
            get
            {
                return this._tickLargeStep;
            }
            set
            {
                this._tickLargeStep = value;
                // Also scaled by 100: a step of 1 becomes a slider LargeChange of 100.
                this.tBar.LargeChange = this._tickLargeStep * 100;
            }
        }
        
        [Category("附加属性"), Description("指示当前是否联调模式"), DefaultValue(typeof(bool))]
        public bool Link
        {
            get
            {
                return this._link;
            }
            set
            {
                this._link = value;

                // Only the image changes here; LinkButtonClick is raised by the button click, not
                // by this setter.
                this.btn_Link.NormalImage = _link ? this._linkimg : this._dislinkimg;
            }
        }

        [Category("附加属性"), Description("鼠标滚轮滚动时的步进值")]
        public float MouseWheelIncrement
        {
            get
            {
                return this._mouseWheelIncrement;
            }
            set
            {
                // Zero or negative steps are ignored, leaving the previous step in place; the two
                // key-step setters below follow the same rule.
                if (value <= 0) return;
                this._mouseWheelIncrement = value;
            }
        }

        [Category("附加属性"), Description("键盘左右键的步进值")]
        public float LeftRightKeyIncrement
        {
            get
            {
                return this._leftRightKeyIncrement;
            }
            set
            {
                if (value <= 0) return;
                this._leftRightKeyIncrement = value;
            }
        }

        [Category("附加属性"), Description("键盘上下键的步进值")]
        public float UpDownKeyIncrement
        {
            get
            {
                return this._upDownKeyIncrement;
            }
            set
            {
                if (value <= 0) return;
                this._upDownKeyIncrement = value;
            }
        }

        [Category("附加属性"), Description("文本颜色")]
        public Color TextFontColor
        {
            get
            {
                return this.lbl_Text.ForeColor;
            }
            set
            {
                this.lbl_Text.ForeColor = value;
            }
        }

        /// <summary>
        /// 设置或获取推子是否处于选中状态
        /// </summary>
        public bool Selected
        {
            get
            {
                return this.tBar.Selected;
            }
            set
            {
                this.tBar.Selected = value;
            }
        }

        public Bitmap BarBackgroudImage
        {
            get
            {
                return this.tBar.BackgroundImage;
            }
            set
            {
                this.tBar.BackgroundImage = value;
            }
        }

        /// <summary>
        /// 联调按钮点击事件
        /// </summary>
        [Category("附加属性"), Description("Mute按钮事件")]
        public event EventHandler LinkButtonClick;
        /// <summary>
        /// Raises the control's Click first and then flips Link, so LinkButtonClick handlers read
        /// the already toggled state.
        /// </summary>
        void btn_Link_Click(object sender, EventArgs e)
        {
            this.OnClick(e);
            this.Link = !this._link;

            if (LinkButtonClick != null)
            {
                LinkButtonClick(this, e);
            }
        }

        /// <summary>
        /// Value值改变时触发
        /// </summary>
        [Category("附加属性"), Description("控件的Value值改变时触发")]
        public event EventHandler ValueChanged;
        /// <summary>
        /// Reads the slider, converts the hundredths back to a float rounded to Places, and
        /// compares it with the number currently on the readout. ValueChanged fires only if the
        /// shown value changed. With Places 1, moving from -1237 to -1241 shows -12.4 both times,
        /// so no event is raised.
        /// </summary>
        void tBar_Scrolled(object sender, EventArgs e)
        {
            string formatstr = "0.".PadRight(this._places + 2, '0');
            this._value = float.Parse((this.tBar.Value / 100f).ToString(formatstr));
            // The previous value is parsed from btn_Value.Text, so that text has to stay a number
            // formatted by this class.
            float oldvalue = float.Parse(this.btn_Value.Text);
            this.btn_Value.Text = this._value.ToString(formatstr);
            if (oldvalue != this._value)
            {
                if (ValueChanged != null)
                {
                    ValueChanged(this, e);
                }
            }
        }

        /// <summary>
        /// 点击TrackBar上的画片时触发
        /// </summary>
        [Category("附加属性"), Description("点击TrackBar上的画片松开鼠标时触发")]
        public event MouseEventHandler BarMouseUp;
        void tBar_MouseUp(object sender, MouseEventArgs e)
        {
            if (BarMouseUp != null) BarMouseUp(this, e);
        }

        /// <summary>
        /// 在TrackBar的滑片上滑动鼠标时触发
        /// </summary>
        [Category("附加属性"), Description("在TrackBar的滑片上滑动鼠标时触发")]
        public event MouseEventHandler BarMouseMove;
        void tBar_MouseMove(object sender, MouseEventArgs e)
        {
            if (BarMouseMove != null) BarMouseMove(this, e);
        }

        //滚动鼠标滚轮时，修改控件相关的值
        void tBar_MouseWheel(object sender, MouseEventArgs e)
        {
            // Moves one increment per wheel event in the direction of Delta, clamped to the slider
            // range. With the default 0.2, an upward turn from -1000 gives -980, which shows as
            // -9.8 with Places 1.
            int barvalue = this.tBar.Value;
            if (e.Delta > 0)
            {
                barvalue += Convert.ToInt32(this._mouseWheelIncrement * 100);
                if (barvalue > this.tBar.Maximum)
                {
                    barvalue = this.tBar.Maximum;
                }
            }
            else
            {
                barvalue -= Convert.ToInt32(this._mouseWheelIncrement * 100);
                if (barvalue < this.tBar.Minimum)
                {
                    barvalue = this.tBar.Minimum;
                }
            }
            this.tBar.Value = barvalue;
            // From here the path matches tBar_Scrolled: round, compare with the readout, and raise
            // ValueChanged only on a visible change.
            string formatstr = "0.".PadRight(this._places + 2, '0');
            this._value = float.Parse((this.tBar.Value / 100f).ToString(formatstr));
            float oldvalue = float.Parse(this.btn_Value.Text);
            this.btn_Value.Text = this._value.ToString(formatstr);
            if (oldvalue != this._value)
            {
                if (ValueChanged != null)
                {
                    ValueChanged(this, e);
                }
            }
        }

        /// <summary>
        /// Handles arrow keys only on key-down messages (WM_KEYDOWN and WM_SYSKEYDOWN). Up and Left
        /// raise the value and Down and Right lower it, each clamped to MinValue and MaxValue;
        /// other keys go to the base class. keyData includes modifiers, so Shift+Up is passed on
        /// rather than treated as Up.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            bool handled = true;
            // Starts from the unrounded stored value; the Value setter does not round it to
            // Places, only the readout text is formatted.
            float newValue = this._value;
            if (msg.Msg == 0x100 || msg.Msg == 0x104)
            {
                switch (keyData)
                {
                    case Keys.Down:
                        {
                            newValue -= this._upDownKeyIncrement;
                            if (newValue < this._minValue)
                            {
                                newValue = this._minValue;
                            }
                            this.Value = newValue;
                            // ValueChanged fires on every handled arrow press, even when clamping
                            // leaves the value where it was.
                            if (this.ValueChanged != null)
                            {
                                this.ValueChanged(this, new EventArgs());
                            }
                        }
                        break;
                    case Keys.Up:
                        {
                            newValue += this._upDownKeyIncrement;
                            if (newValue > this._maxValue)
                            {
                                newValue = this._maxValue;
                            }
                            this.Value = newValue;
                            if (this.ValueChanged != null)
                            {
                                this.ValueChanged(this, new EventArgs());
                            }
                        }
                        break;
                    case Keys.Right:
                        {
                            newValue -= this._leftRightKeyIncrement;
                            if (newValue < this._minValue)
                            {
                                newValue = this._minValue;
                            }
                            this.Value = newValue;
                            if (this.ValueChanged != null)
                            {
                                this.ValueChanged(this, new EventArgs());
                            }
                        }
                        break;
                    case Keys.Left:
                        {
                            newValue += this._leftRightKeyIncrement;
                            if (newValue > this._maxValue)
                            {
                                newValue = this._maxValue;
                            }
                            this.Value = newValue;
                            if (this.ValueChanged != null)
                            {
                                this.ValueChanged(this, new EventArgs());
                            }
                        }
                        break;
                    default: handled = base.ProcessCmdKey(ref msg, keyData); break;
                }

            }
            return handled;
        }

        /// <summary>
        /// SetSize runs after the base handling on every resize, including the one caused by the
        /// Size assignment in InitializeComponent.
        /// </summary>
        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            SetSize();
        }

        /// <summary>
        /// Re-raises a child's MouseDown as this control's own. The event arguments are passed
        /// unchanged, so the coordinates are relative to the child.
        /// </summary>
        void c_MouseDown(object sender, MouseEventArgs e)
        {
            this.OnMouseDown(e);
        }

        /// <summary>
        /// Wired to the slider in InitializeComponent. Resets to DefValue and raises ValueChanged
        /// only when the value actually differs.
        /// </summary>
        void tBar_ButtonDoubleClick(object sender, EventArgs e)
        {
            if (this._value == this._defValue) return;
            this.Value = this._defValue;
            if (this.ValueChanged != null)
            {
                this.ValueChanged(this, new EventArgs());
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the designer container; the child controls in Controls are disposed by the
            // base class.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 控件-设计

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Designer setup, with images loaded from the control's resource file. The slider's
        /// Minimum, Maximum and step values here are in hundredths and stay in force until
        /// MinValue, MaxValue, SmallTickFrequency and TickLargeStep are assigned.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EqControlX));
            this.tBar = new AppControl.MediaSlider();
            this.lbl_Text = new AppControl.MyLable();
            this.btn_Link = new AppControl.MyImageButton();
            this.btn_Value = new AppControl.MyImageButton();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Link)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Value)).BeginInit();
            this.SuspendLayout();
            // 
            // tBar
            // 
            this.tBar.Animated = false;
            this.tBar.AnimationSize = 0.2F;
            this.tBar.AnimationSpeed = AppControl.MediaSlider.AnimateSpeed.Average;
            this.tBar.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.tBar.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.tBar.BackColor = System.Drawing.Color.Transparent;
            this.tBar.BackgroundImage = ((System.Drawing.Bitmap)(resources.GetObject("tBar.BackgroundImage")));
            this.tBar.ButtonAccentColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.tBar.ButtonBorderColor = System.Drawing.Color.DimGray;
            this.tBar.ButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.tBar.ButtonCornerRadius = ((uint)(4u));
            this.tBar.ButtonNormalImage = ((System.Drawing.Image)(resources.GetObject("tBar.ButtonNormalImage")));
            this.tBar.ButtonSelectedImage = ((System.Drawing.Image)(resources.GetObject("tBar.ButtonSelectedImage")));
            this.tBar.ButtonSize = new System.Drawing.Size(21, 24);
            this.tBar.ButtonStyle = AppControl.MediaSlider.ButtonType.Rounded;
            this.tBar.ContextMenuStrip = null;
            this.tBar.DrowImageButton = true;
            this.tBar.LargeChange = 2;
            this.tBar.Location = new System.Drawing.Point(0, 35);
            this.tBar.Margin = new System.Windows.Forms.Padding(0);
            this.tBar.Maximum = 10;
            this.tBar.Minimum = 0;
            this.tBar.Name = "tBar";
            this.tBar.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tBar.Selected = false;
            this.tBar.ShowButtonOnHover = false;
            this.tBar.Size = new System.Drawing.Size(26, 117);
            this.tBar.SliderFlyOut = AppControl.MediaSlider.FlyOutStyle.Normal;
            this.tBar.SmallChange = 1;
            this.tBar.SmoothScrolling = false;
            this.tBar.TabIndex = 16;
            this.tBar.TabStop = false;
            this.tBar.TickColor = System.Drawing.Color.DarkGray;
            this.tBar.TickStyle = System.Windows.Forms.TickStyle.None;
            this.tBar.TickType = AppControl.MediaSlider.TickMode.Normal;
            this.tBar.TrackBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tBar.TrackDepth = 6;
            this.tBar.TrackFillColor = System.Drawing.Color.Transparent;
            this.tBar.TrackProgressColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(101)))), ((int)(((byte)(188)))));
            this.tBar.TrackShadow = false;
            this.tBar.TrackShadowColor = System.Drawing.Color.DarkGray;
            this.tBar.TrackStyle = AppControl.MediaSlider.TrackType.Rounded;
            this.tBar.Value = 0;
            this.tBar.ButtonDoubleClick += new System.EventHandler(this.tBar_ButtonDoubleClick);
            // 
            // lbl_Text
            // 
            this.lbl_Text.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbl_Text.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_Text.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbl_Text.Location = new System.Drawing.Point(3, 156);
            this.lbl_Text.Name = "lbl_Text";
            this.lbl_Text.Size = new System.Drawing.Size(26, 12);
            this.lbl_Text.TabIndex = 14;
            this.lbl_Text.Text = "dB";
            this.lbl_Text.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_Text.TextStyle = AppControl.TextStyle.Standard;
            // 
            // btn_Link
            // 
            this.btn_Link.BackColor = System.Drawing.Color.Transparent;
            this.btn_Link.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Link.DisEnableImage = null;
            this.btn_Link.DownImage = null;
            this.btn_Link.FontColor = System.Drawing.Color.White;
            this.btn_Link.HoverImage = null;
            this.btn_Link.IsEnabled = true;
            this.btn_Link.Location = new System.Drawing.Point(9, 20);
            this.btn_Link.Name = "btn_Link";
            this.btn_Link.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_Link.NormalImage")));
            this.btn_Link.Size = new System.Drawing.Size(15, 15);
            this.btn_Link.TabIndex = 13;
            this.btn_Link.TabStop = false;
            this.btn_Link.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Link.ToolTipText = null;
            // 
            // btn_Value
            // 
            this.btn_Value.BackColor = System.Drawing.Color.Transparent;
            this.btn_Value.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Value.DisEnableImage = null;
            this.btn_Value.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn_Value.DownImage = null;
            this.btn_Value.Font = new System.Drawing.Font("Calibri", 6.5F);
            this.btn_Value.FontColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.btn_Value.HoverImage = null;
            this.btn_Value.IsEnabled = true;
            this.btn_Value.Location = new System.Drawing.Point(0, 0);
            this.btn_Value.Name = "btn_Value";
            this.btn_Value.NormalImage = null;
            this.btn_Value.Size = new System.Drawing.Size(29, 18);
            this.btn_Value.TabIndex = 7;
            this.btn_Value.TabStop = false;
            this.btn_Value.Text = "0";
            this.btn_Value.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Value.ToolTipText = null;
            // 
            // EqControlX
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.tBar);
            this.Controls.Add(this.lbl_Text);
            this.Controls.Add(this.btn_Link);
            this.Controls.Add(this.btn_Value);
            this.Name = "EqControlX";
            this.Size = new System.Drawing.Size(29, 167);
            ((System.ComponentModel.ISupportInitialize)(this.btn_Link)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Value)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
