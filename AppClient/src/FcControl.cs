/*
 * A vertical level control stacks a value box, an optional link toggle, a track bar and an
 * optional caption, and SetSize lays them out again whenever the size or a visibility flag
 * changes. The bar's position is an index into a sorted list of allowed uint values. Dragging, the
 * wheel and the arrow keys map that index to a list entry, while the Value and ValueList setters
 * map a value back to an index, keeping _value, the value box text and the bar in step. Scroll and
 * wheel raise ValueChanged only when the shown value differs, arrow keys raise it on every press,
 * and the Value setter never does. Bar mouse events, link clicks and child mouse-downs are raised
 * again as this control's own events.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using AppRes;
using AppControl;

namespace AppClient
{
    /// <summary>
    /// 最终控件
    /// </summary>
    public class FcControl : UserControl
    {
        /// <summary>
        /// 控件值按钮
        /// </summary>
        private MyImageButton btn_Value;
        /// <summary>
        /// 联调按钮
        /// </summary>
        private MyImageButton btn_Link;
        /// <summary>
        /// 控件的滑块
        /// </summary>
        private MyNewTrackBar tBar;
        /// <summary>
        /// 控件的文本框
        /// </summary>
        private MyImageButton lbl_Text;
        /// <summary>
        /// 控件的值
        /// </summary>
        private uint _value = 20;
        /// <summary>
        /// 指示是否显示联调按钮
        /// </summary>
        private bool _linkVisible = true;
        /// <summary>
        /// 指示是否处于联调模式
        /// </summary>
        private bool _link = false;
        /// <summary>
        /// 控件的值列表
        /// </summary>
        private List<uint> _valueList = new List<uint>();
        /// <summary>
        /// 控件滑块激活状态下的图片
        /// </summary>
        private Image _acttrackerimg = ImageHelper.GetImage("ImageRes.L002.EqControl.acttracker.png");
        /// <summary>
        /// 控件滑块正常状态下的图片 
        /// </summary>
        private Image _nortrackerimg = ImageHelper.GetImage("ImageRes.L002.EqControl.nortracker.png");
        /// <summary>
        /// 失效状态下的链接按钮图片
        /// </summary>
        private Image _dislinkimg = ImageHelper.GetImage("ImageRes.L002.EqControl.dislink.png");
        /// <summary>
        /// 链接状态下的连接按钮图片
        /// </summary>
        private Image _linkimg = ImageHelper.GetImage("ImageRes.L002.EqControl.link.png");
        /// <summary>
        /// 控件显示文本框的图片
        /// </summary>
        private Image _textimg = ImageHelper.GetImage("ImageRes.L002.EqControl.text.png");
        /// <summary>
        /// 指示是否显示文本框
        /// </summary>
        private bool _showText = true;
        /// <summary>
        /// 默认值
        /// </summary>
        private int _defaultValue = 0;

        /// <summary>
        /// 必需的设计器变量
        /// </summary>
        private IContainer components = null;

        public FcControl()
        {
            // User painting with double buffering and a transparent back colour lets the control
            // draw over its parent without flicker and repaint on every resize; UpdateStyles then
            // applies these flags to the window.
            this.SetStyle(ControlStyles.UserPaint |
                ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor |
                ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer | ControlStyles.OptimizedDoubleBuffer, true);
            this.InitializeComponent();
            this.UpdateStyles();
            // The handlers are attached only after InitializeComponent, because tBar and btn_Link
            // are created there and would still be null before it.
            this.tBar.Scroll += new EventHandler(tBar_Scroll);
            this.tBar.MouseUp += new MouseEventHandler(tBar_MouseUp);
            this.tBar.MouseMove += new MouseEventHandler(tBar_MouseMove);
            this.tBar.MouseWheel += new MouseEventHandler(tBar_MouseWheel);
            this.btn_Link.Click += new EventHandler(btn_Link_Click);

            //增加
            foreach (Control c in this.Controls)
            {
                // Every child's mouse-down goes to c_MouseDown, so a press on the value box, link
                // button, bar or caption raises this control's MouseDown; only the four children
                // added in InitializeComponent exist at this point.
                c.MouseDown += new MouseEventHandler(c_MouseDown);
            }

            //加值
            _valueList.Add(20);
            // Until ValueList is assigned, the allowed values are 20, 21 and 22, matching the
            // initial _value of 20; the value box keeps its designer text "0" until Value is set.
            _valueList.Add(21);
            _valueList.Add(22);
            // The bar works in list indices, so the designer's -1800..6 range becomes 0..Count-1.
            this.tBar.Minimum = 0;
            this.tBar.Maximum = _valueList.Count - 1;
        }

        /// <summary>
        /// 设置控件的尺寸
        /// </summary>
        private void SetSize()
        {
            // space is the base gap in pixels, and each layout adds its own small pixel
            // corrections to it.
            int space = 5;
            // With the link button shown, the caption is always laid out, whatever ShowText says;
            // ShowText only picks the layout when the link button is hidden.
            if (_linkVisible)
            {
                //值框
                this.btn_Value.Top = 0;
                this.btn_Value.Left = 1;
                // The control's width is forced to the value box width, so a wider size set from
                // outside is narrowed; with the designer sizes that width is 32 and the link
                // button sits at (32 - 15) / 2 = 8.
                this.Width = btn_Value.Width;
                //连接按钮
                this.btn_Link.Left = (this.Width - this.btn_Link.Width) / 2;
                this.btn_Link.Top = btn_Value.Bottom + space - 2;
                //滑块
                this.tBar.Height = this.Height - lbl_Text.Height - btn_Value.Height - btn_Link.Height - space * 2 + 7;
                this.tBar.Top = btn_Link.Bottom + space - 3;
                this.tBar.Left = (this.Width - tBar.Width) / 2;
                //文本框
                this.lbl_Text.Width = this.Width;
                this.lbl_Text.Left = 0;
                this.lbl_Text.Top = this.Height - lbl_Text.Height;
            }
            else
            {
                if (this._showText)
                {
                    //值框
                    this.btn_Value.Top = 0;
                    this.btn_Value.Left = 0;
                    this.Width = btn_Value.Width;
                    //滑块
                    this.tBar.Height = this.Height - lbl_Text.Height - btn_Value.Height - space * 2;
                    this.tBar.Top = btn_Value.Bottom + space;
                    this.tBar.Left = (this.Width - tBar.Width) / 2;
                    //文本框
                    this.lbl_Text.Width = this.Width;
                    this.lbl_Text.Left = 0;
                    this.lbl_Text.Top = this.Height - lbl_Text.Height;
                }
                else
                {
                    //值框
                    this.btn_Value.Top = 0;
                    this.btn_Value.Left = 0;
                    this.Width = btn_Value.Width;
                    //滑块
                    this.tBar.Height = this.Height - btn_Value.Height - space * 2;
                    this.tBar.Top = btn_Value.Bottom;
                    this.tBar.Left = (this.Width - tBar.Width) / 2;
                }
            }

        }

        #region 公共属性

        /// <summary>
        /// 控件的显示文本
        /// </summary>
        [Browsable(true)]
        [Description("文本")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Category("附加属性")]
        public override string Text
        {
            get
            {
                return base.Text;
            }
            set
            {
                base.Text = value;
                // The caption label mirrors the control's Text, so setting Text is the way to
                // change the caption.
                this.lbl_Text.Text = base.Text;
            }
        }

        /// <summary>
        /// 指示标题字体
        /// </summary>
        [Description("标题字体")]
        [DefaultValue(typeof(Font))]
        [Category("附加属性")]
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
        /// 值列表
        /// </summary>
        [Description("值列表")]
        [Category("附加属性")]
        public List<uint> ValueList
        {
            get
            {
                return _valueList;
            }
            set
            {
                // A null or empty list is ignored and the old list stays; an empty one would give
                // the bar a Maximum of -1 and no first entry to fall back to.
                if (value == null || value.Count == 0) return;
                _valueList = value;
                // The list is sorted in place and kept as the same object, so bar index order
                // equals value order. A caller's later edits to that list change the values
                // without resetting the bar range.
                _valueList.Sort();
                this.tBar.Minimum = 0;
                this.tBar.Maximum = _valueList.Count - 1;
                // The value, its text and the bar follow the new list; a value not in it becomes
                // the first entry.
                Value = _valueList.Contains(_value) ? _value : _valueList[0];
            }
        }

        /// <summary>
        /// 控件的值
        /// </summary>
        [Description("控件滑块的值")]
        [Category("附加属性")]
        public uint Value
        {
            get
            {
                return _value;
            }
            set
            {
                // A value not in the list is ignored silently. A valid value moves the bar and
                // text but raises no ValueChanged, so only user input notifies listeners.
                if (!_valueList.Contains(value)) return;
                _value = value;
                this.btn_Value.Text = _value.ToString();
                // IndexOf returns the first match, so with duplicate entries the bar goes to the
                // earliest one.
                this.tBar.Value = _valueList.IndexOf(_value);

            }
        }

        /// <summary>
        /// 指示是否显示联调按钮
        /// </summary>
        [Description("指示是否隐藏联调按钮")]
        [DefaultValue(true)]
        [Category("附加属性")]
        public bool LinkVisible
        {
            get
            {
                return _linkVisible;
            }
            set
            {
                _linkVisible = value;
                // Hiding the button changes which branch of SetSize runs, so the layout is redone
                // at once.
                this.btn_Link.Visible = _linkVisible;
                SetSize();
            }
        }

        /// <summary>
        /// 指示是否连接模式
        /// </summary>
        [Category("附加属性")]
        [DefaultValue(typeof(bool))]
        [Description("指示当前是否联调模式")]
        public bool Link
        {
            get
            {
                return _link;
            }
            set
            {
                _link = value;
                // Only the button image changes here; setting Link from code raises no
                // LinkButtonClick.
                if (_link)
                    btn_Link.NormalImage = this._linkimg;
                else
                    btn_Link.NormalImage = this._dislinkimg;
            }
        }

        /// <summary>
        /// 指示是否显示文本框
        /// </summary>
        [Category("附加属性")]
        [DefaultValue(typeof(bool))]
        [Description("指示是否显示文本框")]
        public bool ShowText
        {
            get
            {
                return _showText;
            }
            set
            {
                _showText = value;
                // The caption's visibility and the layout choice in SetSize both follow this flag.
                this.lbl_Text.Visible = _showText;
                SetSize();
            }
        }

        /// <summary>
        /// 默认值
        /// </summary>
        [Category("附加属性")]
        [Description("双击鼠标时的复位值")]
        public int DefaultValue
        {
            get
            {
                return _defaultValue;
            }
            set
            {
                if (_valueList.Count < this._defaultValue) return;
                _defaultValue = value;
                // The number is passed unchanged to the bar as its DefaultValue.
                this.tBar.DefaultValue = _defaultValue;
            }
        }

        /// <summary>
        /// 文本的颜色
        /// </summary>
        [Description("文本颜色")]
        [Category("附加属性")]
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

        #endregion

        #region 事件

        /// <summary>
        /// 联调按钮事件
        /// </summary>
        [Description("Mute按钮事件")]
        [Category("附加属性")]
        public event EventHandler LinkButtonClick;

        /// <summary>
        /// 单击联调按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Link_Click(object sender, EventArgs e)
        {
            // The control's own Click fires first, then Link is toggled, so LinkButtonClick
            // handlers already read the new Link state.
            base.OnClick(e);
            this.Link = !_link;
            if (LinkButtonClick != null)
            {
                LinkButtonClick(this, e);
            }
        }

        /// <summary>
        /// 控件的Value值改变时触发
        /// </summary>
        [Description("控件的Value值改变时触发")]
        [Category("附加属性")]
        public event EventHandler ValueChanged;

        /// <summary>
        /// 滑块上下滑动消息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void tBar_Scroll(object sender, EventArgs e)
        {
            // The bar value is an index, so the real value is the list entry at that position.
            this._value = this._valueList[this.tBar.Value];
            // Change detection compares with the value box text, which therefore must always hold
            // a uint string. Example: list 20, 21, 22 with text "20"; dragging to index 2 gives 22
            // ≠ 20, so ValueChanged fires. Settling back on the same index raises nothing.
            uint oldValue = uint.Parse(this.btn_Value.Text);
            this.btn_Value.Text = _value.ToString();
            if (oldValue != _value)
                if (ValueChanged != null)
                {
                    ValueChanged(this, e);
                }
        }

        /// <summary>
        /// 鼠标松开触发
        /// </summary>
        [Category("附加属性")]
        [Description("点击TrackBar上的画片松开鼠标时触发")]
        public event MouseEventHandler BarMouseUp;

        /// <summary>
        /// 鼠标松开触发 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tBar_MouseUp(object sender, MouseEventArgs e)
        {
            // The event is raised with this control as sender, but the mouse coordinates in e stay
            // relative to the bar.
            if (BarMouseUp != null) BarMouseUp(this, e);
        }

        /// <summary>
        /// Bar的移动触发
        /// </summary>
        [Category("附加属性")]
        [Description("在TrackBar的滑片上滑动鼠标时触发")]
        public event MouseEventHandler BarMouseMove;

        /// <summary>
        /// 鼠标移动触发
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tBar_MouseMove(object sender, MouseEventArgs e)
        {
            if (BarMouseMove != null) BarMouseMove(this, e);
        }

        /// <summary>
        /// 鼠标滚动触发事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tBar_MouseWheel(object sender, MouseEventArgs e)
        {
            int index = tBar.Value;

            // A positive delta moves up one index, and zero or negative moves down one, each step
            // clamped to the bar range.
            if (e.Delta > 0)
            {
                index++;
                if (index > tBar.Maximum)
                {
                    index = tBar.Maximum;
                }
            }
            else
            {
                index--;

                if (index < tBar.Minimum)
                {
                    index = tBar.Minimum;
                }
            }
            // Example: at index 2 of a three-entry list, wheel up clamps to 2, the text stays the
            // same and no ValueChanged is raised.
            tBar.Value = index;
            _value = _valueList[index];
            uint oldValue = uint.Parse(this.btn_Value.Text);
            this.btn_Value.Text = _value.ToString();
            if (oldValue != _value)
                if (ValueChanged != null)
                {
                    ValueChanged(this, e);
                }

        }

        #endregion

        #region 控件绘制程序

        /// <summary>
        /// 绘制刻度
        /// </summary>
        /// <param name="g"></param>
        /// <param name="drawRect"></param>
        /// <param name="tickFrequency"></param>
        /// <param name="minimum"></param>
        /// <param name="maximum"></param>
        /// <param name="foreColor"></param>
        /// <param name="font"></param>
        private void DrawTickText(Graphics g, RectangleF drawRect, int tickFrequency, int minimum, int maximum, Color foreColor, Font font)
        {
            // Equal bounds return early, because the spacing below divides by maximum - minimum.
            if (maximum == minimum) return; 
            // count is the last major tick index below the top. When the span divides evenly the
            // top tick is dropped here, because the maximum gets its own label at drawRect.Top.
            // Example with -1800..6 and frequency 600: 1806 / 600 = 3, remainder 6, so labels go
            // at i = 0..3.
            int count = (maximum - minimum) / tickFrequency;
            if ((maximum - minimum) % tickFrequency == 0)
                count--;
            StringFormat stringFormat = new StringFormat();
            stringFormat.FormatFlags = StringFormatFlags.NoWrap;
            stringFormat.LineAlignment = StringAlignment.Center;
            stringFormat.Alignment = StringAlignment.Far;
            stringFormat.Trimming = StringTrimming.EllipsisCharacter;
            stringFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.Show;
            Brush brush = new SolidBrush(foreColor);
            string strMax;

            float ySpaceMax = drawRect.Height * tickFrequency / (maximum - minimum);
            int labelValue = 0;
            for (int i = 0; i <= count; i++)
            {
                // Labels are scaled down by TickMultiple with integer division: with 100, -1800,
                // -1200, -600 and 0 become -18, -12, -6 and 0. Positive labels get "+" and zero
                // gets "dB".
                labelValue = (minimum + tickFrequency * i) / tBar.TickMultiple;
                strMax = labelValue.ToString();
                if (labelValue > 0)
                    strMax = "+" + strMax;
                if (labelValue == 0)
                    strMax += "dB";
                g.DrawString(strMax, font, brush, drawRect.Left + drawRect.Width / 2, drawRect.Bottom - ySpaceMax * i, stringFormat);
            }
            // The top label is built the same way from the maximum; with 6 / 100 = 0 it reads
            // "0dB".
            strMax = Convert.ToString(maximum / tBar.TickMultiple, 10);
            labelValue = maximum / tBar.TickMultiple;
            strMax = labelValue.ToString();
            if (labelValue > 0)
                strMax = "+" + strMax;
            if (labelValue == 0)
                strMax += "dB";
            g.DrawString(strMax, font, brush, drawRect.Left + drawRect.Width / 2, drawRect.Top, stringFormat);
            brush.Dispose();
            stringFormat.Dispose();
        }

        /// <summary>
        /// 绘制刻度线
        /// </summary>
        /// <param name="g"></param>
        /// <param name="drawRect"></param>
        /// <param name="tickFrequency"></param>
        /// <param name="smallTickFrequency"></param>
        /// <param name="smallX"></param>
        /// <param name="smallY"></param>
        /// <param name="minimum"></param>
        /// <param name="maximum"></param>
        /// <param name="tickColor"></param>
        private void DrawTickLine(Graphics g, RectangleF drawRect, int tickFrequency, int smallTickFrequency, float smallX, float smallY, int minimum, int maximum, Color tickColor)
        {
            if (maximum == minimum) return; 
            Pen pen = new Pen(tickColor, 1);
            int count;
            float ySpace, ySpaceSmall;
            // tickFrequency must be nonzero, or the integer division throws DivideByZeroException;
            // smallTickFrequency has the same requirement on the next lines.
            count = (maximum - minimum) / tickFrequency;
            if ((maximum - minimum) % tickFrequency == 0)
                count--;
            int smallCount = tickFrequency / smallTickFrequency - 1;
            ySpace = drawRect.Height * tickFrequency / (maximum - minimum);
            ySpaceSmall = ySpace * ((float)smallTickFrequency / (float)tickFrequency);
            for (int i = 0; i <= count; i++)
            {
                float newx = drawRect.Left;
                // Major lines are drawn upward from the bottom edge, each ySpace apart, across the
                // full width; the top edge always gets its own line afterwards.
                float newy = drawRect.Bottom - ySpace * i;
                g.DrawLine(pen, newx, newy, drawRect.Right, newy);
            }
            g.DrawLine(pen, drawRect.Left, drawRect.Top, drawRect.Right, drawRect.Top);
            pen.Dispose();
        }

        #endregion

        #region 控件方法

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            bool ret = true;
            int index = this.tBar.Value;
            // 0x100 and 0x104 are WM_KEYDOWN and WM_SYSKEYDOWN, so only key presses, including
            // those held with Alt, are handled here.
            if (msg.Msg == 0x100 || msg.Msg == 0x104)
            {
                switch (keyData)
                {
                    case Keys.Down:
                        index--;
                        if (index < tBar.Minimum)
                        {
                            index = tBar.Minimum;
                        }
                        tBar.Value = index;
                        // Assigning Value updates the text and the bar. ValueChanged follows on
                        // every arrow press, even when clamping left the value unchanged.
                        Value = _valueList[index];
                        if (ValueChanged != null)
                        {
                            ValueChanged(this, new EventArgs());
                        }
                        break;
                    case Keys.Up:
                        index++;
                        if (index > tBar.Maximum)
                        {
                            index = tBar.Maximum;
                        }
                        tBar.Value = index;
                        Value = _valueList[index];
                        if (ValueChanged != null)
                        {
                            ValueChanged(this, new EventArgs());
                        }
                        break;
                    // Right steps down like Down, and Left steps up like Up.
                    case Keys.Right:
                        index--;
                        if (index < tBar.Minimum)
                        {
                            index = tBar.Minimum;
                        }
                        tBar.Value = index;
                        Value = _valueList[index];
                        if (ValueChanged != null)
                        {
                            ValueChanged(this, new EventArgs());
                        }
                        break;
                    case Keys.Left:
                        index++;
                        if (index > tBar.Maximum)
                        {
                            index = tBar.Maximum;
                        }
                        tBar.Value = index;
                        Value = _valueList[index];
                        if (ValueChanged != null)
                        {
                            ValueChanged(this, new EventArgs());
                        }
                        break;
                    default:
                        // Any other key goes to the base handling, so its result is returned
                        // unchanged.
                        ret = base.ProcessCmdKey(ref msg, keyData);
                        break;
                }
            }
            return ret;
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            // Each resize reapplies the layout, which also forces the width back to the value box
            // width.
            SetSize();
        }

        /// <summary>
        /// 鼠标点击控件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void c_MouseDown(object sender, MouseEventArgs e)
        {
            // A child's mouse-down is raised as this control's MouseDown, with coordinates still
            // relative to that child.
            base.OnMouseDown(e);
        }
        #endregion

        #region 组件设计器生成的代码

        /// <summary>
        /// 清理所有正在使用的资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here; the child controls are disposed by the
            // base class as members of Controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FcControl));
            this.tBar = new AppControl.MyNewTrackBar();
            this.btn_Link = new AppControl.MyImageButton();
            this.btn_Value = new AppControl.MyImageButton();
            this.lbl_Text = new AppControl.MyImageButton();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Link)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Value)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_Text)).BeginInit();
            this.SuspendLayout();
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
            this.tBar.HoverImage = ((System.Drawing.Image)(resources.GetObject("tBar.HoverImage")));
            this.tBar.IndentHeight = 0;
            this.tBar.IndentWidth = 0;
            this.tBar.Location = new System.Drawing.Point(5, 78);
            this.tBar.Maximum = 6;
            this.tBar.Minimum = -1800;
            this.tBar.Name = "tBar";
            this.tBar.NormalImage = ((System.Drawing.Image)(resources.GetObject("tBar.NormalImage")));
            this.tBar.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tBar.pressedImage = ((System.Drawing.Image)(resources.GetObject("tBar.pressedImage")));
            this.tBar.Size = new System.Drawing.Size(22, 143);
            this.tBar.SmallTickFrequency = 150;
            this.tBar.SmallTickWidth = 1;
            this.tBar.TabIndex = 15;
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
            // btn_Link
            // 
            this.btn_Link.BackColor = System.Drawing.Color.Transparent;
            this.btn_Link.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Link.DisEnableImage = null;
            this.btn_Link.DownImage = null;
            this.btn_Link.FontColor = System.Drawing.Color.White;
            this.btn_Link.HoverImage = null;
            this.btn_Link.IsEnabled = true;
            this.btn_Link.Location = new System.Drawing.Point(3, 24);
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
            this.btn_Value.Size = new System.Drawing.Size(32, 18);
            this.btn_Value.TabIndex = 7;
            this.btn_Value.TabStop = false;
            this.btn_Value.Text = "0";
            this.btn_Value.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Value.ToolTipText = null;
            // 
            // lbl_Text
            // 
            this.lbl_Text.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Text.DialogResult = System.Windows.Forms.DialogResult.None;
            this.lbl_Text.DisEnableImage = null;
            this.lbl_Text.DownImage = null;
            this.lbl_Text.Font = new System.Drawing.Font("Calibri", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Text.FontColor = System.Drawing.Color.Black;
            this.lbl_Text.HoverImage = null;
            this.lbl_Text.IsEnabled = true;
            this.lbl_Text.Location = new System.Drawing.Point(0, 229);
            this.lbl_Text.Name = "lbl_Text";
            this.lbl_Text.NormalImage = null;
            this.lbl_Text.Size = new System.Drawing.Size(32, 14);
            this.lbl_Text.TabIndex = 16;
            this.lbl_Text.TabStop = false;
            this.lbl_Text.Text = "dB";
            this.lbl_Text.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_Text.ToolTipText = null;
            // 
            // FcControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.lbl_Text);
            this.Controls.Add(this.tBar);
            this.Controls.Add(this.btn_Link);
            this.Controls.Add(this.btn_Value);
            this.Name = "FcControl";
            this.Size = new System.Drawing.Size(32, 248);
            ((System.ComponentModel.ISupportInitialize)(this.btn_Link)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Value)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_Text)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
