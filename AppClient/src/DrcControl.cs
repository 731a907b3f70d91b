/*
 * Wraps a vertical image trackbar in a labelled slider whose float Value is stored on the bar as
 * an integer scaled by 100, with the value shown below it as text plus a unit. Every path that
 * changes the value (the Value property, dragging, the mouse wheel, arrow keys) rounds it to
 * Places decimals, rewrites the text, and keeps _value and tBar.Value in step. Scroll and wheel
 * changes raise ValueChanged only when the new formatted value differs from the text shown before.
 * Arrow keys raise it on every press, and setting Value in code never raises it. Range, tick and
 * reset settings are passed to the bar multiplied by 100, and layout is recomputed from the
 * control height whenever the size changes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;
using System.Resources;
using AppRes;
using AppControl;

namespace AppClient
{
    public partial class DrcControl : UserControl
    {
        #region Private Fields Zone

        /// <summary>
        ///当前值
        /// </summary>
        private float _value=-40;

        /// <summary>
        /// 最大值
        /// </summary>
        private float _maxValue = 0;

        /// <summary>
        ///最小值
        /// </summary>
        private float _minValue = -40;

        /// <summary>
        ///刻度线
        /// </summary>
        private int _tickFrequency = 10;

        /// <summary>
        ///计数步进值
        /// </summary>
        private int _tickLargeStep = 1;

        /// <summary>
        /// 步进刻度线
        /// </summary>
        private int _tickStep = 1;

        /// <summary>
        /// 滑块激活图片
        /// </summary>
        private Image _acttrackerimg = ImageHelper.GetImage("ImageRes.L002.DrcControl.acttracker.png");

        /// <summary>
        /// 滑块正常图片
        /// </summary>
        private Image _nortrackerimg = ImageHelper.GetImage("ImageRes.L002.DrcControl.nortracker.png");

        /// <summary>
        /// 透明文本框背景图片
        /// </summary>
        private Image _textimg = ImageHelper.GetImage("ImageRes.L002.DrcControl.text.png");

        /// <summary>
        /// 指定显示的小数位
        /// </summary>
        private int _places = 2;

        /// <summary>
        /// 单位
        /// </summary>
        private string _unit = "dB";

        /// <summary>
        /// 鼠标滚轮改动步进值的倍数
        /// </summary>
        private float _mouseWheelIncrement = 0.25f;

        /// <summary>
        /// 左右键移动步进值的倍数
        /// </summary>
        private float _leftRightKeyIncrement = 0.25f;

        /// <summary>
        /// 上下键移动步进值的倍数
        /// </summary>
        private float _upDownKeyIncrement = 0.1f;

        /// <summary>
        /// Reset value for a double-click on the bar; the DefaultValue property passes it to tBar
        /// in hundredths.
        /// </summary>
        private float _defaultValue = 0;

        #endregion

        #region 事件

        /// <summary>
        /// 滑块值改变事件
        /// </summary>
        [Description("控件的Value值改变时触发")]
        [Category("附加属性")]
        public event EventHandler ValueChanged;

        /// <summary>
        /// 松开鼠标
        /// </summary>
        [Category("附加属性")]
        [Description("点击TrackBar上的画片松开鼠标时触发")]
        public event MouseEventHandler BarMouseUp;

        /// <summary>
        /// 滑动鼠标
        /// </summary>
        [Category("附加属性")]
        [Description("在TrackBar的滑片上滑动鼠标时触发")]
        public event MouseEventHandler BarMouseMove;

        #endregion

        #region Public Properties

        /// <summary>
        /// 指定显示的小数位
        /// </summary>
        [DefaultValue(2)]
        [Description("指定显示的小数位")]
        [Category("附加属性")]
        public int Places
        {
            get { return _places; }
            set 
            { 
                _places = value;
                // The format is "0." padded with zeros to Places digits, so Places 2 gives "0.00"
                // and -12.346 is shown as "-12.35".
                string vPlaceString = "0.".PadRight(_places + 2, '0');
                // Changing Places re-rounds the stored value as well, not just the text, so _value
                // never keeps more decimals than are shown; the bar follows it.
                _value = (float)Convert.ToDecimal(_value.ToString(vPlaceString));
                this.btn_Text.Text = _value.ToString(vPlaceString) + _unit;
                tBar.Value = Convert.ToInt32(_value * 100);
            }
        }

        /// <summary>
        /// 单位
        /// </summary>
        [DefaultValue("dB")]
        [Description("单位")]
        [Category("附加属性")]
        public string Unit
        {
            get { return _unit; }
            set
            {
                // Only the displayed text changes; _value and the bar are left as they are.
                _unit = value;
                string vPlaceString = "0.".PadRight(_places + 2, '0');
                this.btn_Text.Text = _value.ToString(vPlaceString) + _unit;
            }
        }

        /// <summary>
        /// 滑块标题
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Browsable(true)]
        [Category("附加属性")]
        [Description("文本")]
        public override string Text
        {
            get { return base.Text; }
            set
            { 
                // Copies the title into lbl_Chn, which the designer leaves hidden, so the title
                // shows only once that label is made visible.
                base.Text = value;
                this.lbl_Chn.Text = base.Text;
            }
        }

        /// <summary>
        /// 控件值字串的字体
        /// </summary>
        [DefaultValue(typeof(Font))]
        [Description("标题字体")]
        [Category("附加属性")]
        public Font ValueFont
        {
            // Sets the font of the value text under the bar, not the title label.
            get { return this.btn_Text.Font; }
            set { this.btn_Text.Font = value; }
        }

        /// <summary>
        ///获取或设置控件Slider 的最大刻度以及控件Value的最大值.
        /// </summary>
        [Description("最大值")]
        [Category("附加属性")]
        public float MaxValue
        {
            get { return _maxValue; }
            set
            {
                _maxValue = value;
                // The bar limit is updated before the clamp below, so the clamped Value written
                // back to tBar lies inside the new range.
                tBar.Maximum = Convert.ToInt32(_maxValue * 100);
                if (Value > _maxValue)
                {
                    // Clamping goes through the Value setter, so it rounds and rewrites the text
                    // but raises no ValueChanged.
                    Value = _maxValue;
                }
            }
        }

        /// <summary>
        ///获取或设置控件Slider 的最小刻度以及控件Value的最小值.
        /// </summary>
        [Description("最小值")]
        [Category("附加属性")]
        public float MinValue
        {
            get { return _minValue; }
            set
            {
                _minValue = value;
                // Same pattern as MaxValue: for example, MinValue -40 gives tBar.Minimum -4000,
                // and any Value below -40 is pulled up to -40.
                tBar.Minimum = Convert.ToInt32(_minValue * 100);
                if (Value < _minValue)
                {
                    Value = _minValue;
                }
            }
        }

        /// <summary>
        /// 获取或设置控件滑块的值
        /// </summary>
        [Description("控件滑块的值")]
        [Category("附加属性")]
        public float Value
        {
            get { return _value; }
            set
            {
                string vPlaceString = "0.".PadRight(_places + 2, '0');
                // Rounding goes through the formatted string, so _value holds exactly what is
                // displayed: with Places 2, -12.346 becomes "-12.35" and then -12.35. This setter
                // does no range check of its own; ProcessCmdKey and MaxValue/MinValue clamp before
                // calling it.
                _value = (float)Convert.ToDecimal(value.ToString(vPlaceString));
                btn_Text.Text = _value.ToString(vPlaceString) + _unit;
                // Convert.ToInt32 rounds to the nearest integer, so a float product such as
                // -1234.9999 still becomes bar position -1235 instead of being truncated. No
                // ValueChanged is raised here.
                tBar.Value = Convert.ToInt32(_value * 100);
            }
        }

        /// <summary>
        /// 指示在TrackBar上绘画刻度之间的频繁性
        /// </summary>
        [Description("指示在TrackBar刻度线间的位置数")]
        [Category("附加属性")]
        public int TickFrequency
        {
            get { return _tickFrequency; }
            set
            { 
                _tickFrequency = value;
                // The bar works in hundredths, so a frequency of 10 in Value units becomes 1000
                // bar units.
                tBar.TickFrequency = _tickFrequency * 100;
            }
        }

        /// <summary>
        /// 指示多少个间隔画一刻度
        /// </summary>
        [Category("附加属性")]
        [Description("指示多少个间隔画一刻度")]
        public int TickStep
        {
            get { return _tickStep; }
            set 
            { 
                _tickStep = value;
                // Scaled by 100 like TickFrequency; for example, 1 becomes 150-style small-tick
                // spacing in bar units only when multiplied, here giving 100.
                tBar.SmallTickFrequency = _tickStep * 100;
            }
        }

        /// <summary>
        /// TrackBar 的ControlsValue 属性的步进刻度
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
                // The large step is also scaled by 100, so 1 becomes a LargeChange of 100 bar
                // units.
                tBar.LargeChange = _tickLargeStep * 100;
            }
        }

        /// <summary>
        /// 转动鼠标滚轮的步进值
        /// </summary>
        [Description("鼠标滚轮滚动时的步进值")]
        [Category("附加属性")]
        public float MouseWheelIncrement
        {
            get { return _mouseWheelIncrement; }
            set 
            {
                // Zero or negative steps are ignored, so the direction of a change always comes
                // from the wheel direction or the key pressed, never from the sign of the step.
                if (value <= 0) return;
                _mouseWheelIncrement = value; 
            }
        }

        /// <summary>
        /// 键盘左右键的步进值
        /// </summary>
        [Description("键盘左右键的步进值")]
        [Category("附加属性")]
        public float LeftRightKeyIncrement
        {
            get { return _leftRightKeyIncrement; }
            set 
            {
                if (value <= 0) return;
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
                if (value <= 0) return;
                _upDownKeyIncrement = value;
            }
        }

        /// <summary>
        /// 双击鼠标时的复位值
        /// </summary>
        [Description("双击鼠标时的复位值")]
        [Category("附加属性")]
        public float DefaultValue
        {
            get { return _defaultValue; }
            set
            {
                _defaultValue = value;
                // The bar stores the reset value in hundredths; for example, 0.5 becomes 50. The
                // designer turns on DoubleClickDefault for the bar.
                tBar.DefaultValue = Convert.ToInt32(_defaultValue * 100);

            }
        }
        

        /// <summary>
        /// 获取或设置指示是否允许对象的值
        /// </summary>
        public bool IsEnable
        {
            // Only the inner bar is enabled or disabled; the UserControl, its label and its value
            // text keep their own state.
            get { return this.tBar.Enabled; }
            set { this.tBar.Enabled = value; }
        }

        #endregion

        #region Public Function

        public DrcControl()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw |
                ControlStyles.SupportsTransparentBackColor | ControlStyles.AllPaintingInWmPaint |
               ControlStyles.DoubleBuffer | ControlStyles.OptimizedDoubleBuffer, true);

            // The styles are set before the child controls are built and applied by UpdateStyles;
            // double buffering and SupportsTransparentBackColor let the transparent control draw
            // over its parent.
            InitializeComponent();
            this.UpdateStyles();

            // The handlers are attached after InitializeComponent because tBar only exists from
            // then on. They turn bar events into this control's events, with the control itself as
            // sender.
            this.tBar.Scroll += new EventHandler(this.tBar_Scroll);
            this.tBar.MouseUp += new MouseEventHandler(this.tBar_MouseUp);
            this.tBar.MouseMove += new MouseEventHandler(this.tBar_MouseMove);
            this.tBar.MouseWheel += new MouseEventHandler(this.tBar_MouseWheel);
        }

        /// <summary>
        /// Stacks the title label, the bar and the value text from the control height. With the
        /// designer sizes (height 173, text 41x19, label height 12, bar width 22), the text goes to
        /// top 154, the width becomes 41, and the bar gets height 109, top 30 and left 9.
        /// </summary>
        private void SetSize()
        {
            int vJmpTop = 20;

            //滑块值位置
            this.btn_Text.Top = this.Height - this.btn_Text.Height;
            this.btn_Text.Left = 0;
            // Changing Width inside OnSizeChanged raises SizeChanged again; on the second pass the
            // width already matches, so the layout settles.
            this.Width = this.btn_Text.Width;

            //Tbar位置
            this.tBar.Height = this.Height - this.lbl_Chn.Height - this.btn_Text.Height - vJmpTop*2 + 7;
            this.tBar.Top = this.lbl_Chn.Bottom + vJmpTop-2;
            this.tBar.Left = (this.Width - this.tBar.Width) / 2;
        }

        private void tBar_Scroll(object sender, EventArgs e)
        {
            string vPlaceString = "0.".PadRight(_places + 2, '0');
            // Converts the bar position back to Value units, rounded to Places; for example, bar
            // value -1230 with Places 2 gives -12.30.
            _value = float.Parse((tBar.Value / 100f).ToString(vPlaceString));

            // The previous value is read back from the displayed text, because _value has just
            // been overwritten. An empty unit needs its own branch because string.Replace throws
            // when asked to replace an empty string.
            float vOldFloat = _value;
            if (_unit == "")
            {
                vOldFloat = float.Parse(btn_Text.Text);
            }
            else
            {
                vOldFloat = float.Parse(btn_Text.Text.Replace(_unit, ""));
            }
            btn_Text.Text = _value.ToString(vPlaceString) + _unit;

            // ValueChanged is raised only when the formatted value has changed, so moves that stay
            // inside one rounding step raise nothing.
            if (vOldFloat != _value)
            {
                if (ValueChanged != null)
                {
                    ValueChanged(this, e);
                }
            }
        }

        private void tBar_MouseUp(object sender, MouseEventArgs e)
        {
            // Relays the bar's mouse-up to subscribers, with this control as sender and the bar's
            // mouse coordinates.
            if (BarMouseUp != null) BarMouseUp(this, e);
        }

        private void tBar_MouseMove(object sender, MouseEventArgs e)
        {
            if (BarMouseMove != null) BarMouseMove(this, e);
        }

        /// <summary>
        /// A positive Delta moves the value up, and zero or negative moves it down. Each notch
        /// moves by _mouseWheelIncrement times TickMultiple: with the designer's TickMultiple of
        /// 100, 0.25 becomes 25 bar units, which is 0.25 in Value. The result is clamped to the bar
        /// limits.
        /// </summary>
        private void tBar_MouseWheel(object sender, MouseEventArgs e)
        {
            int vValue = tBar.Value;
            if (e.Delta > 0)
            {
                vValue += Convert.ToInt32(_mouseWheelIncrement * tBar.TickMultiple);
                if (vValue > tBar.Maximum)
                {
                    vValue = tBar.Maximum;
                }
            }
            else
            {
                vValue -= Convert.ToInt32(_mouseWheelIncrement * tBar.TickMultiple);
                if (vValue < tBar.Minimum)
                {
                    vValue = tBar.Minimum;
                }
            }
            tBar.Value = vValue;

            // After the bar is moved, the code works the same way as tBar_Scroll. The ValueChanged
            // event passes on the mouse arguments.
            string vPlaceString = "0.".PadRight(_places + 2, '0');
            _value = float.Parse((tBar.Value / 100f).ToString(vPlaceString));

            float vOldFloat = _value;
            if (_unit == "")
            {
                vOldFloat = float.Parse(btn_Text.Text);
            }
            else
            {
                vOldFloat = float.Parse(btn_Text.Text.Replace(_unit, ""));
            }
            btn_Text.Text = _value.ToString(vPlaceString) + _unit;

            if (vOldFloat != _value)
            {
                if (ValueChanged != null)
                    ValueChanged(this, e);
            }
        }

        /// <summary>
        /// Labels the major ticks, moving up from the bottom of drawRect. For minimum -4000,
        /// maximum 0, tickFrequency 1000 and TickMultiple 100, the count is 4, reduced to 3, so the
        /// loop draws -40, -30, -20 and -10, and the top label "0dB" is drawn after the loop. A
        /// tickFrequency of zero throws DivideByZeroException in the integer division.
        /// </summary>
        private void DrawTickText(Graphics g, RectangleF drawRect, int tickFrequency,
            int minimum, int maximum, Color foreColor, Font font)
        {
            if (maximum == minimum) return;
            int vMajorTickCount = (maximum - minimum) / tickFrequency;
            if ((maximum - minimum) % tickFrequency == 0) vMajorTickCount--; //消除最后一个ticks（当最大值是刻度的整倍数时）
            StringFormat frm = new StringFormat();
            frm.FormatFlags = StringFormatFlags.NoWrap;
            frm.LineAlignment = StringAlignment.Center;
            // With Far alignment and x set to the middle of drawRect, each label ends at the
            // centre line; LineAlignment Center centres it vertically on its tick.
            frm.Alignment = StringAlignment.Far;
            frm.Trimming = StringTrimming.EllipsisCharacter;
            frm.HotkeyPrefix = HotkeyPrefix.Show;

            Brush vTextBrush = new SolidBrush(foreColor);

            string vDrawText;
            // Spacing is the pixel height of one major interval: in the example above, one quarter
            // of drawRect.Height.
            float vTickSpacing = drawRect.Height * tickFrequency / (maximum - minimum);
            int vDrawTextInt = 0;
            for (int i = 0; i <= vMajorTickCount; i++)
            {
                // Integer division drops fractions; positive labels get a "+" prefix, and only
                // zero gets the "dB" suffix.
                vDrawTextInt = (minimum + tickFrequency * i) / tBar.TickMultiple;
                vDrawText = vDrawTextInt.ToString();
                if(vDrawTextInt>0)
                    vDrawText= "+" + vDrawText;
                if (vDrawTextInt == 0)
                    vDrawText= vDrawText+"dB";

                g.DrawString(
                    vDrawText,
                    font, vTextBrush,
                    drawRect.Left + drawRect.Width/2,
                    drawRect.Bottom - vTickSpacing * i,
                    frm);
            }

            vDrawText = Convert.ToString(maximum / tBar.TickMultiple, 10);
            vDrawTextInt = maximum / tBar.TickMultiple;
            vDrawText = vDrawTextInt.ToString();
            if (vDrawTextInt > 0)              
                vDrawText = "+" + vDrawText;  
            if (vDrawTextInt == 0)           
                vDrawText = vDrawText + "dB";     

            // The maximum is labelled separately at the top edge, because the loop stops one
            // interval short of it whenever the range is an exact multiple of tickFrequency.
            g.DrawString(
                vDrawText,
                font, vTextBrush,
                drawRect.Left + drawRect.Width / 2,
                drawRect.Top,
                frm);
            vTextBrush.Dispose();
            frm.Dispose();
        }

        /// <summary>
        /// Draws one full-width horizontal line at each major tick, counted from the bottom as in
        /// DrawTickText, plus one line at the top edge for the maximum.
        /// </summary>
        private void DrawTickLine(Graphics g, RectangleF drawRect, int tickFrequency,
            int smallTickFrequency, float smallX, float smallY,
            int minimum, int maximum, Color tickColor)
        {
            if (maximum == minimum) return;

            Pen vPen = new Pen(tickColor, 1.0f);
            float vTickSpacing, vSmallTickSpacing;
            int vMajorTickCount, vSmallTickInOneMajor;

            //消除最后一个Ticks（当最大值是刻度的整倍数时）
            vMajorTickCount = (maximum - minimum) / tickFrequency;
            if ((maximum - minimum) % tickFrequency == 0) vMajorTickCount--; 

            // Integer division; a smallTickFrequency of zero throws DivideByZeroException here.
            vSmallTickInOneMajor = tickFrequency / smallTickFrequency - 1;
            vTickSpacing = drawRect.Height * tickFrequency / (maximum - minimum);
            vSmallTickSpacing = vTickSpacing * ((float)smallTickFrequency / (float)tickFrequency);

            for (int i = 0; i <= vMajorTickCount; i++)
            {
                //画主刻度
                float x1 = drawRect.Left;
                float y = drawRect.Bottom - vTickSpacing * i;
                g.DrawLine(vPen, x1, y, drawRect.Right, y);
            }
            g.DrawLine(vPen, drawRect.Left, drawRect.Top, drawRect.Right, drawRect.Top);
            vPen.Dispose();
        }

        #endregion

        /// <summary>
        /// Arrow keys change Value directly: Up adds the up/down step and Down subtracts it, while
        /// Left adds the left/right step and Right subtracts it. Each result is clamped to MinValue
        /// and MaxValue. keyData is compared exactly, so combinations with a modifier key fall
        /// through to the base handler. Messages other than the two codes checked return true
        /// without reaching the base handler.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            bool vIsSolveMsg = true;
            float vValue = _value;

            if (msg.Msg == 0x100 || msg.Msg == 0x104)
            { 
                switch (keyData)
                 {
                     case Keys.Down:
                         vValue -= _upDownKeyIncrement;
                         if (vValue < _minValue)
                         {
                             vValue = _minValue;
                         }
                         // ValueChanged is raised on every press, even when the value is already
                         // at a limit: at -40 with MinValue -40, Down leaves -40 and still raises
                         // it.
                         Value = vValue;
                         if (ValueChanged != null)
                         {
                             ValueChanged(this, new EventArgs());
                         }
                         break;
                     case Keys.Up:
                         vValue += _upDownKeyIncrement;
                         if (vValue > _maxValue)
                         {
                             vValue = _maxValue;
                         }
                         Value = vValue;
                         if (ValueChanged != null)
                         {
                             ValueChanged(this, new EventArgs());
                         }
                         break;
                     case Keys.Right:
                         vValue -= _leftRightKeyIncrement;
                         if (vValue < _minValue)
                         {
                             vValue = _minValue;
                         }
                         Value = vValue;
                         if (ValueChanged != null)
                         {
                             ValueChanged(this, new EventArgs());
                         }
                         break;
                     case Keys.Left:
                         vValue += _leftRightKeyIncrement;
                         if (vValue > _maxValue)
                         {
                             vValue = _maxValue;
                         }
                         Value = vValue;
                         if (ValueChanged != null)
                         {
                             ValueChanged(this, new EventArgs());
                         }
                         break;
                     default:
                         vIsSolveMsg = base.ProcessCmdKey(ref msg, keyData);
                         break;
                 }
            }
            return vIsSolveMsg;
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            // The base call raises SizeChanged first, so subscribers to that event see the child
            // layout from before SetSize runs.
            SetSize();
        }
    }
}
