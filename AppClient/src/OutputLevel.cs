/*
 * A vertical fader for one channel, built from a track bar, a numeric readout, a mute button and a
 * channel label. The float Value is kept in user units, and the track bar holds it as an integer
 * in hundredths, so every range, tick and step property is multiplied by 100 before it reaches
 * tBar. Dragging, the wheel and the arrow keys each move the value. Dragging and the wheel round
 * it to one decimal before it is shown on btn_Text, and each of the three inputs can raise
 * ValueChanged. The mute button toggles MuteValue and raises MuteButtonClick and then
 * ValueChanged, while SetSize stacks the child controls to fit the current height.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;
using AppControl;
using AppClient.Properties;
using AppRes;
namespace AppClient
{
    public class OutputLevel : UserControl
    {
        public OutputLevel()
        {

            // SupportsTransparentBackColor must be on before InitializeComponent assigns
            // Color.Transparent to BackColor, because WinForms rejects a transparent back colour
            // on a control without that style.
            SetStyle(ControlStyles.UserPaint |
            ControlStyles.ResizeRedraw |
            ControlStyles.SupportsTransparentBackColor |
            ControlStyles.AllPaintingInWmPaint |
            ControlStyles.DoubleBuffer |
            ControlStyles.OptimizedDoubleBuffer, true);

            InitializeComponent();

            UpdateStyles();
            // The handlers are attached after InitializeComponent because tBar and btn_Mute exist
            // only from then on.
            tBar.Scroll += new EventHandler(tBar_Scroll);
            tBar.MouseUp += new MouseEventHandler(tBar_MouseUp);
            tBar.MouseMove += new MouseEventHandler(tBar_MouseMove);
            tBar.MouseWheel += new MouseEventHandler(tBar_MouseWheel);
            btn_Mute.Click += new EventHandler(btn_Mute_Click);
            byte[] fontdata = AppClient.Properties.Resources.LEDNUM;
            // The font is read from unmanaged memory kept until Dispose.
            _fontMem = FontHelper.AddMemoryFont(pfc, fontdata);
            Font font = new Font(FontHelper.DrawableFamily(pfc.Families[0]), 6, FontStyle.Regular, GraphicsUnit.Point, 0);
            btn_Text.Font = font;
        }


        #region Private Fields


        /// <summary>
        /// 控件滑块的值
        /// </summary>
        private float _value = -40f;
        /// <summary>
        /// 最大值
        /// </summary>
        private float _maxValue = 0f;
        /// <summary>
        /// 最小值
        /// </summary>
        private float _minValue = -40f;
        /// <summary>
        /// 指示在TrackBar刻度线间的位置数
        /// </summary>
        private int _tickFrequency = 10;
        /// <summary>
        /// 指示是否隐藏标题
        /// </summary>
        private bool _titleVisible = true;
        /// <summary>
        /// 刻度最大格步进值
        /// </summary>
        private int _tickLargeStep = 1;
        /// <summary>
        /// 指示当前是否静音模式
        /// </summary>
        private byte _muteValue = 0;
        /// <summary>
        /// 刻度(小格)微调步进值
        /// </summary>
        private int _tickStep = 1;
        private Image _acttrackerimg = ImageHelper.GetImage(@"ImageRes.L002.OutputLevel.acttracker.png");
        private Image _nortrackerimg = ImageHelper.GetImage(@"ImageRes.L002.OutputLevel.nortracker.png");
        private Image _dismuteimg = ImageHelper.GetImage(@"ImageRes.L002.OutputLevel.dismute.png");
        private Image _muteimg = ImageHelper.GetImage(@"ImageRes.L002.OutputLevel.mute.png");
        private Image _textimg = ImageHelper.GetImage(@"ImageRes.L002.OutputLevel.text.png");
        /// <summary>
        /// 鼠标滚轮滚动时的步进值
        /// </summary>
        private float _mouseWheelIncrement = 0.25f;
        /// <summary>
        /// 键盘左右键的步进值
        /// </summary>
        private float _leftRightKeyIncrement = 0.25f;
        /// <summary>
        /// 键盘上下键的步进值
        /// </summary>
        private float _upDownKeyIncrement = 0.1f;
        /// <summary>
        /// 双击鼠标时的复位值
        /// </summary>
        private float _defaultValue = 0;
        private PrivateFontCollection pfc = new PrivateFontCollection();
        private IntPtr _fontMem;
        #endregion
        #region Public Properties

        [Category("附加属性")]
        [Description("文本")]
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override string Text
        {
            get
            {
                return base.Text;
            }
            set
            {
                base.Text = value;
                // Mirrors the text into the channel label, so Text is the caption shown above the
                // bar.
                lbl_Chn.Text = base.Text;
            }

        }


        [Category("附加属性"),Description("最大值")]
        public float MaxValue
        {
            get { return _maxValue; }
            set
            {
                _maxValue = value;
                // For example, MaxValue 6 gives tBar.Maximum 600. A current value above the new
                // limit is pulled down through Value, so the readout and bar stay in step.
                tBar.Maximum = Convert.ToInt32(_maxValue * 100);
                if (Value > _maxValue)
                {
                    Value = _maxValue;
                }
                Invalidate();
            }
        }

        [Category("附加属性"), Description("最小值")]
        public float MinValue
        {
            get { return _minValue; }
            set
            {
                _minValue = value;
                // For example, MinValue -40 gives tBar.Minimum -4000. The clamp below goes through
                // Value in the same way.
                tBar.Minimum = Convert.ToInt32(_minValue * 100);
                if (Value < _minValue)
                {
                    Value = _minValue;
                }
                Invalidate();
            }
        }
        /// <summary>
        /// 控件滑块的值
        /// </summary>
         [Description("控件滑块的值")]
         [Category("附加属性")]
        public float Value
        {
            get { return _value; }
            set
            {
                
                // No range check is made and no ValueChanged is raised here, so a caller that sets
                // Value in code gets no event. The key handler raises the event itself after
                // calling this setter.
                _value = value;
                btn_Text.Text = _value.ToString("0.0");
                // Convert.ToInt32 rounds to the nearest integer, so -12.5 becomes position -1250.
                tBar.Value = Convert.ToInt32(_value*100);
            }
        }
        /// <summary>
        /// 指示在TrackBar刻度线间的位置数
        /// </summary>
        [Description("指示在TrackBar刻度线间的位置数")]
        [Category("附加属性")]
        public int TickFrequency
        {
            get { return _tickFrequency; }
            set
            {
                _tickFrequency = value;
                // For example, a frequency of 10 gives a tick every 1000 positions, which is every
                // 10 units.
                tBar.TickFrequency = _tickFrequency * 100;
                Invalidate();
            }
        }

        /// <summary>
        /// 指示是否隐藏标题
        /// </summary>
        [Description("指示是否隐藏标题")]
        [DefaultValue(true)]
        [Category("附加属性")]
        public bool TitleVisible
        {
            get { return _titleVisible; }
            set
            {

                _titleVisible = value;
                btn_Mute.Visible = _titleVisible;
                lbl_Chn.Visible = _titleVisible;
                // Hiding the title frees its height for the bar, so the layout must be redone.
                SetSize();
                Invalidate();
            }
        }
        [Category("附加属性"), DefaultValue(1), Description("刻度最大格步进值")]
        public int TickLargeStep
        {
            get { return _tickLargeStep; }
            set
            {
                _tickLargeStep = value;
                // Like the other tick properties, the step is scaled from units to hundredths.
                tBar.LargeChange = _tickLargeStep * 100;
                Invalidate();
            }
        }

        [DefaultValue(typeof(byte)), Category("附加属性"), Description("指示当前是否静音模式")]
        public byte MuteValue
        {
            get { return _muteValue; }
            set
            {
                _muteValue = value;
                // Only 1 counts as muted, and any other byte shows the unmuted image.
                if (_muteValue == 1)
                {
                    btn_Mute.NormalImage = _muteimg;
                }
                else
                {
                    btn_Mute.NormalImage = _dismuteimg;
                }
            }
        }
        
        /// <summary>
        /// 鼠标滚轮滚动时的步进值
        /// </summary>
        [Category("附加属性"), Description("鼠标滚轮滚动时的步进值")]
        public float MouseWheelIncrement
        {
            get { return _mouseWheelIncrement; }
            // Non-positive steps are ignored, so the wheel can never move the bar the wrong way or
            // stay still.
            set { if (value <= 0) return; _mouseWheelIncrement = value; }
        }

        /// <summary>
        /// 键盘左右键的步进值
        /// </summary>
        [Category("附加属性"), Description("键盘左右键的步进值")]
        public float LeftRightKeyIncrement
        {
            get { return _leftRightKeyIncrement; }
            set { if (value <= 0) return; _leftRightKeyIncrement = value; }
        }

        /// <summary>
        /// 键盘上下键的步进值
        /// </summary>
        [Description("键盘上下键的步进值")]
        [Category("附加属性")]
        public float UpDownKeyIncrement
        {
            get { return _upDownKeyIncrement; }
            set { if (value <= 0) return; _upDownKeyIncrement = value; }
        }

        /// <summary>
        /// 双击鼠标时的复位值
        /// </summary>
        [Category("附加属性"), Description("双击鼠标时的复位值")]
        public float DefaultValue
        {
            get { return _defaultValue; }
            set
            {
                _defaultValue = value;
                // The reset value is handed to the track bar in hundredths, so 0 dB becomes
                // position 0.
                tBar.DefaultValue = Convert.ToInt32(_defaultValue * 100);
            }
        }

        public bool IsEnable
        {
            // Only the bar's state is read, so the getter reflects btn_Mute only while both are
            // set through this property.
            get { return tBar.Enabled; }
            set {
                tBar.Enabled = value;
                btn_Mute.IsEnabled = value;
            }
        }


        #endregion
        #region 事件


        /// <summary>
        /// Mute按钮事件
        /// </summary>
        [Category("附加属性"), Description("Mute按钮事件")]
        public event EventHandler MuteButtonClick;

        private void btn_Mute_Click(object sender, EventArgs e)
        {

            // Any value other than 1 toggles to 1, so a MuteValue of 2 becomes muted on click.
            if (MuteValue == 1)
            {
                MuteValue = 0;
            }
            else
            {
                MuteValue = 1;
            }
            if (MuteButtonClick != null)
            {
                MuteButtonClick.Invoke(this, e);
            }
            // ValueChanged also fires on mute, so its listeners must read MuteValue as well as
            // Value.
            if (ValueChanged != null)
            {
                ValueChanged.Invoke(this, e);
            }
        }

        /// <summary>
        /// 控件的Value值改变时触发
        /// </summary>
        [Category("附加属性"), Description("控件的Value值改变时触发")]
        public event EventHandler ValueChanged;
        /// <summary>
        /// 点击TrackBar上的画片松开鼠标时触发
        /// </summary>
        [Category("附加属性"), Description("点击TrackBar上的画片松开鼠标时触发")]
        public event MouseEventHandler BarMouseUp;
        /// <summary>
        /// 在TrackBar的滑片上滑动鼠标时触发
        /// </summary>
        [Category("附加属性"), Description("在TrackBar的滑片上滑动鼠标时触发")]
        public event MouseEventHandler BarMouseMove;


        private void tBar_Scroll(object sender, EventArgs e)
        {
            // The position is rounded to one decimal through a string, for example -1237 becomes
            // -12.37, shown as "-12.4" and stored as -12.4.
            _value = float.Parse((tBar.Value / 100f).ToString("0.0"));
            // The previous value is read back from the readout text, so the event fires only when
            // the displayed one-decimal value changes.
            float oldValue = float.Parse(btn_Text.Text);
            btn_Text.Text = _value.ToString("0.0");
            if (oldValue != _value && ValueChanged != null)
            {
                ValueChanged.Invoke(this, e);
            }
        }
        void tBar_MouseUp(object sender, MouseEventArgs e)
        {
            // The event is forwarded with this control as sender, not tBar.
            if (BarMouseUp != null) BarMouseUp(this, e);
        }
        void tBar_MouseMove(object sender, MouseEventArgs e)
        {
            if (BarMouseMove != null) BarMouseMove(this, e);
        }
        private void tBar_MouseWheel(object sender, MouseEventArgs e)
        {
            int position = tBar.Value;
            // Only the sign of Delta is used, so one event moves one step however far the wheel
            // turned.
            if (e.Delta > 0)
            {
                // With the designer's TickMultiple of 100 and the default increment of 0.25, each
                // notch moves 25 positions, which is a quarter unit.
                position += Convert.ToInt32(_mouseWheelIncrement * tBar.TickMultiple);
                if (position > tBar.Maximum)
                {
                    position = tBar.Maximum;                    
                }
            }
            else
            {
                position -= Convert.ToInt32(_mouseWheelIncrement * tBar.TickMultiple);
                if (position < tBar.Minimum)
                {
                    position = tBar.Minimum;
                }

            }
            tBar.Value = position;
            // For example, two notches up from -10.00 reach position -950, which is shown as
            // "-9.5". The comparison below then raises ValueChanged because the text has changed.
            _value = float.Parse((tBar.Value / 100f).ToString("0.0"));
            float oldValue = float.Parse(btn_Text.Text);
            btn_Text.Text = _value.ToString("0.0");
            if (oldValue != _value && ValueChanged != null)
            {
                ValueChanged.Invoke(this, e);
            }
        }
        #endregion
        #region Protected Event Handlers

        /// <summary>
        /// 键盘事件处理(处理Up、Down、Right、Left这四个键的按下操作)
        /// </summary>      
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            bool result = true;
            float tempValue = _value;
            // Only messages 256 and 260 reach the key switch, and any other message returns true
            // without calling the base.
            if ((msg.Msg == 256) || (msg.Msg == 260))
            {
                switch (keyData)
                {
                    // Up and Down use the small step, and Left and Right the larger one. Right
                    // lowers the value and Left raises it.
                    case Keys.Down:
                        tempValue -= _upDownKeyIncrement;
                        if (tempValue < _minValue)
                        {
                            tempValue = _minValue;
                        }
                        Value = tempValue;
                        // The event is raised even when the value was already at the limit, for
                        // example Down at -40 with MinValue -40.
                        if (this.ValueChanged != null)
                        {
                            this.ValueChanged(this, new EventArgs());
                        } break;
                    case Keys.Up:
                        tempValue += _upDownKeyIncrement;
                        if (tempValue > _maxValue)
                        {
                            tempValue = _maxValue;
                        }
                        Value = tempValue;
                        if (this.ValueChanged != null)
                        {
                            this.ValueChanged(this, new EventArgs());
                        } break;
                    case Keys.Right:
                        tempValue -= _leftRightKeyIncrement;
                        if (tempValue < _minValue)
                        {
                            tempValue = _minValue;
                        }
                        Value = tempValue;
                        if (this.ValueChanged != null)
                        {
                            this.ValueChanged(this, new EventArgs());
                        } break;
                    case Keys.Left:
                        tempValue += _leftRightKeyIncrement;
                        if (tempValue > _maxValue)
                        {
                            tempValue = _maxValue;
                        }
                        Value = tempValue;
                        if (this.ValueChanged != null)
                        {
                            this.ValueChanged(this, new EventArgs());
                        } break;
                    // Keys not handled here go to the base, which decides whether they are
                    // consumed.
                    default: result = base.ProcessCmdKey(ref msg, keyData); break;
                }

            }
            // Returning true marks the key as handled, so the arrow keys do not also move focus.
            return result;
        }
        #endregion
        #region Protected Methods
        /// <summary>
        /// 改变尺寸时的操作
        /// </summary>

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            // The child controls are laid out again on every resize, including the one caused by
            // SetSize setting Width.
            SetSize();
        }
        /// <summary>
        /// 设置显示的元素大小
        /// </summary>
        private void SetSize()
        {
            int margin = 5;
            // With the title shown, the mute button and label sit at the top, the bar goes under
            // them and the readout sits at the bottom.
            if (_titleVisible)
            {
                btn_Mute.Left = 4;
                lbl_Chn.Left = btn_Mute.Right - 3;
                lbl_Chn.Top = 0;
                btn_Mute.Top = (lbl_Chn.Height - btn_Mute.Height) / 2 + 3;
                btn_Text.Top = Height - btn_Text.Height;
                btn_Text.Left = 0;
                // Width follows the readout, and since the second resize pass finds the width
                // unchanged, the nesting stops there.
                Width = btn_Text.Width;
                // With the designer sizes of 173, 11 and 18, this gives a bar height of 173 - 11 -
                // 18 - 10 - 4 = 130.
                tBar.Height = Height - lbl_Chn.Height - btn_Text.Height - margin * 2 - 4;
                tBar.Top = lbl_Chn.Bottom + 10;
                tBar.Left = -2;
            }
            else
            {
                btn_Text.Top = Height - btn_Text.Height;
                btn_Text.Left = 1;
                Width = btn_Text.Width;
                // Without the title, the bar starts at the top, so 173 - 18 - 5 = 150.
                tBar.Height = Height - btn_Text.Height - margin;
                tBar.Top = 0;
                tBar.Left = -2;
            }
        }
        /// <summary>
        /// 释放所有资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(Boolean disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The readout font and the collection are released before the memory block they were
            // built from is freed.
            if (disposing && !IsDisposed)
            {
                btn_Text.Font.Dispose();
                pfc.Dispose();
                // The block returned by AddMemoryFont is owned by this control and freed with
                // FreeCoTaskMem.
                System.Runtime.InteropServices.Marshal.FreeCoTaskMem(_fontMem);
            }
            base.Dispose(disposing);
        }

        #endregion

        #region 组件设计器生成的代码

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OutputLevel));
            this.btn_Mute = new AppControl.MyImageButton();
            this.btn_Text = new AppControl.MyImageButton();
            this.tBar = new AppControl.MyNewTrackBar();
            this.lbl_Chn = new AppControl.MyLable();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Mute)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Text)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_Mute
            // 
            this.btn_Mute.BackColor = System.Drawing.Color.Transparent;
            this.btn_Mute.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Mute.DisEnableImage = ((System.Drawing.Image)(resources.GetObject("btn_Mute.DisEnableImage")));
            this.btn_Mute.DownImage = null;
            this.btn_Mute.FontColor = System.Drawing.Color.White;
            this.btn_Mute.HoverImage = null;
            this.btn_Mute.IsEnabled = true;
            this.btn_Mute.Location = new System.Drawing.Point(0, 3);
            this.btn_Mute.Name = "btn_Mute";
            this.btn_Mute.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_Mute.NormalImage")));
            this.btn_Mute.Size = new System.Drawing.Size(13, 13);
            this.btn_Mute.TabIndex = 8;
            this.btn_Mute.TabStop = false;
            this.btn_Mute.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Mute.ToolTipText = null;
            // 
            // btn_Text
            // 
            this.btn_Text.BackColor = System.Drawing.Color.Transparent;
            this.btn_Text.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Text.DisEnableImage = null;
            this.btn_Text.DownImage = null;
            this.btn_Text.FontColor = System.Drawing.Color.White;
            this.btn_Text.HoverImage = null;
            this.btn_Text.IsEnabled = true;
            this.btn_Text.Location = new System.Drawing.Point(0, 148);
            this.btn_Text.Name = "btn_Text";
            this.btn_Text.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_Text.NormalImage")));
            this.btn_Text.Size = new System.Drawing.Size(31, 18);
            this.btn_Text.TabIndex = 7;
            this.btn_Text.TabStop = false;
            this.btn_Text.Text = "3";
            this.btn_Text.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Text.ToolTipText = null;
            // 
            // tBar
            // 
            this.tBar.Activity = false;
            this.tBar.ActivityImage = ((System.Drawing.Image)(resources.GetObject("tBar.ActivityImage")));
            this.tBar.BackColor = System.Drawing.Color.Transparent;
            this.tBar.BorderColor = System.Drawing.Color.Transparent;
            this.tBar.DefaultValue = 0;
            this.tBar.DoubleClickDefault = true;
            this.tBar.EnableImage = ((System.Drawing.Image)(resources.GetObject("tBar.EnableImage")));
            this.tBar.Font = new System.Drawing.Font("Calibri", 8F);
            this.tBar.ForeColor = System.Drawing.Color.White;
            this.tBar.FouseActivity = true;
            this.tBar.HoverImage = ((System.Drawing.Image)(resources.GetObject("tBar.HoverImage")));
            this.tBar.IndentHeight = 0;
            this.tBar.IndentWidth = 0;
            this.tBar.Location = new System.Drawing.Point(0, 16);
            this.tBar.Maximum = 6;
            this.tBar.Minimum = -1800;
            this.tBar.Name = "tBar";
            this.tBar.NormalImage = ((System.Drawing.Image)(resources.GetObject("tBar.NormalImage")));
            this.tBar.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tBar.pressedImage = ((System.Drawing.Image)(resources.GetObject("tBar.pressedImage")));
            this.tBar.Size = new System.Drawing.Size(22, 126);
            this.tBar.SmallTickFrequency = 150;
            this.tBar.SmallTickWidth = 1;
            this.tBar.TabIndex = 16;
            this.tBar.TickColor = System.Drawing.Color.White;
            this.tBar.TickFrequency = 600;
            this.tBar.TickMultiple = 100;
            this.tBar.TickStyle = System.Windows.Forms.TickStyle.BottomRight;
            this.tBar.TrackBarColor = System.Drawing.Color.Black;
            this.tBar.TrackBorder = System.Drawing.Color.Transparent;
            this.tBar.TrackerColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(130)))), ((int)(((byte)(198)))));
            this.tBar.TrackerImage = true;
            this.tBar.TrackerSize = new System.Drawing.Size(23, 22);
            this.tBar.TrackInnerBorder = System.Drawing.Color.Black;
            this.tBar.TrackLineColor = System.Drawing.Color.Black;
            this.tBar.TrackLineHeight = 3;
            this.tBar.Value = -1800;
            // 
            // lbl_Chn
            // 
            this.lbl_Chn.AutoSize = true;
            this.lbl_Chn.Font = new System.Drawing.Font("Calibri", 6.5F);
            this.lbl_Chn.ForeColor = System.Drawing.Color.White;
            this.lbl_Chn.Location = new System.Drawing.Point(9, 2);
            this.lbl_Chn.Name = "lbl_Chn";
            this.lbl_Chn.Size = new System.Drawing.Size(20, 11);
            this.lbl_Chn.TabIndex = 9;
            this.lbl_Chn.Text = "Ch1";
            this.lbl_Chn.TextStyle = AppControl.TextStyle.Normal;
            this.lbl_Chn.Visible = true;
            // 
            // OutputLevel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.tBar);
            this.Controls.Add(this.lbl_Chn);
            this.Controls.Add(this.btn_Mute);
            this.Controls.Add(this.btn_Text);
            this.Name = "OutputLevel";
            this.Size = new System.Drawing.Size(31, 173);
            ((System.ComponentModel.ISupportInitialize)(this.btn_Mute)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Text)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        private MyImageButton btn_Mute;
        private MyImageButton btn_Text;
        /// <summary>
        /// The bar's Value, Minimum, Maximum and ticks are all in hundredths of the control's
        /// Value.
        /// </summary>
        private MyNewTrackBar tBar;
        private MyLable lbl_Chn;
        #endregion
    }
}
