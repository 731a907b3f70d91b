/*
 * Shows a vertical track bar above a value label and maps the bar's integer positions onto a
 * sorted list of floats, so position i stands for ValueList[i]. Dragging and the mouse wheel read
 * the entry at the bar's new position. The arrow keys compute a target number, and FindValue snaps
 * it onto the list before it goes through the Value setter. Each path writes _value, the label
 * text and, when a child named Udtext is present, that editor's value. MinValue and MaxValue bound
 * the key clamps and the snapping walk, and the bar's range comes only from the list.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace AppClient
{
    public partial class DrcValueBar : PictureBox, AppControl.IText
    {
        /// <summary>
        /// Raised from tBar_MouseUp, with this control as the sender in place of the inner bar.
        /// </summary>
        [Description("点击TrackBar上的画片松开鼠标时触发")]
        [Category("附加属性")]
        public event MouseEventHandler BarMouseUp;
        public DrcValueBar()
        {
            // Turned on before InitializeComponent, because the designer code assigns
            // Color.Transparent as BackColor.
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            this.InitializeComponent();
            this.tBar.Scroll += new EventHandler(tBar_Scroll);
            this.lbl_Value.Click += new EventHandler(lbl_Value_Click);
            // The bar and the title label share c_Click, which hides the Udtext editor and shows
            // the value label again.
            this.tBar.Click += new EventHandler(c_Click);
            this.lbl_Text.Click += new EventHandler(c_Click);
            this.tBar.MouseWheel += new MouseEventHandler(tBar_MouseWheel);
            this.tBar.MouseUp += new MouseEventHandler(tBar_MouseUp);

            // Adding through the getter bypasses the ValueList setter, so the designer's track bar
            // range is mapped onto the indices of these defaults here.
            for (int i = 1; i <= 10; i++)
            {
                // Entries 1 through 10, so the bar spans positions 0 to 9, and position 3 stands
                // for 4.
                ValueList.Add(i);
            }
            this.tBar.Minimum = 0;
            this.tBar.Maximum = _valueList.Count - 1;
        }
        /// <summary>
        /// Kept in ascending order by the setter, because the Value setter finds positions with
        /// BinarySearch, which needs sorted data.
        /// </summary>
        private List<float> _valueList = new List<float>();
        public List<float> ValueList
        {
            get { return _valueList; }
            // Sorts the assigned list in place, so the caller's own list object is reordered too.
            // The list needs at least one entry, since its first entry becomes Value. Example:
            // assigning {5, -3, 0} sorts it to {-3, 0, 5}, sets the bar range to 0 through 2 and
            // sets Value to -3 at position 0.
            set
            {
                _valueList = value;
                _valueList.Sort();
                this.tBar.Minimum = 0;
                this.tBar.Maximum = _valueList.Count - 1;
                this.Value = _valueList[0];
            }
        }
        /// <summary>
        /// The defaults 10 and 1 match the constructor's entries 1 to 10.
        /// </summary>
        private float _maxValue = 10;
        public float MaxValue
        {
            get { return _maxValue; }
            set { _maxValue = value; }
        }
        private float _minValue = 1;
        public float MinValue
        {
            get { return _minValue; }
            set { _minValue = value; }
        }
        private float _value = 1;
        public float Value
        {
            get { return _value; }
            // Rounds to Places decimals, so Places 2 turns 3.14159 into 3.14, then moves the track
            // bar to that value's index in the sorted ValueList, or to the next entry above it (the
            // last when none is) when the value is not in the list. Raises no ValueChanged, so
            // callers that need the event raise it themselves.
            set
            {
                // Places 2 pads "0." to the pattern "0.00".
                string format = "0.".PadRight(Places + 2, '0');
                this._value = (float)Convert.ToDecimal(value.ToString(format));
                // Uses the float's default text, so 3.10 shows as 3.1 here. The Unit and Places
                // setters use the padded pattern and show 3.10.
                this.lbl_Value.Text = this._value + this._unit;
                int index = _valueList.BinarySearch(this._value);
                // On a miss BinarySearch returns the complement of the insertion point. With
                // entries 1 to 10, a value of 2.5 returns ~2, so the bar moves to position 2,
                // which holds 3.
                this.tBar.Value = index >= 0 ? index : ~index;
                // The editor is looked up by name on every call, so this step is skipped once
                // OnLostFocus has removed it.
                Control c1 = this.Controls["Udtext"];
                if (c1 != null)
                {
                    AppControl.MyUpDownText udtext = c1 as AppControl.MyUpDownText;
                    udtext.Value = this._value;
                }
            }
        }

        /// <summary>
        /// Reads and writes the title label, which the designer creates hidden and docked 12 pixels
        /// high at the top.
        /// </summary>
        [Category("附加属性"), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), Browsable(true), Description("控件的文本")]
        public override string Text
        {
            get { return this.lbl_Text.Text; }
            set { this.lbl_Text.Text = value; }
        }
        public Font TextFont
        {
            get { return this.lbl_Text.Font; }
            set
            {
                this.lbl_Text.Font = value;
                // SetSize uses the title label's height for the bar's height and top, so a font
                // change lays out again.
                this.SetSize();
            }
        }
        public Color TextColor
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

        private Color _valueBackColor = SystemColors.Window;
        public Color ValueBackColor
        {
            get { return _valueBackColor; }
            set
            {
                this._valueBackColor = value;
            }
        }


        public Font ValueFont
        {
            get { return this.lbl_Value.Font; }
            set
            {
                this.lbl_Value.Font = value;
                // SetSize takes the control's width and the value label's top from this label, so
                // a font change lays out again.
                this.SetSize();
            }
        }

        public Color ValueColor
        {
            get
            {
                return this.lbl_Value.ForeColor;
            }
            set
            {
                this.lbl_Value.ForeColor = value;
            }
        }
        private string _unit = "";
        public string Unit
        {
            get { return _unit; }
            set
            {
                this._unit = value;
                string format = "0.".PadRight(this.Places + 2, '0');
                // Rebuilds the text from the stored _value with Places decimals, so with Unit "dB"
                // and Places 2 a value of 3 shows as 3.00dB.
                this.lbl_Value.Text = this._value.ToString(format) + this._unit;
            }
        }
        private int _places = 2;
        public int Places
        {
            get { return _places; }
            set
            {
                // Only the label text changes here. _value keeps its earlier rounding until Value
                // is assigned again.
                _places = value;
                string format = "0.".PadRight(this.Places + 2, '0');
                this.lbl_Value.Text = this._value.ToString(format) + this._unit;
            }
        }
        private float _ncrement = 1;
        public float Increment
        {
            get { return _ncrement; }
            set
            {
                this._ncrement = value;
            }
        }
        private int _tickFrequency = 5;
        [Description("指示在TrackBar刻度线间的位置数"), Category("附加属性")]
        public int TickFrequency
        {
            get { return this._tickFrequency; }
            // Also passed to the inner bar, whose positions are ValueList indices rather than
            // values.
            set { this._tickFrequency = value; this.tBar.TickFrequency = value; }
        }

        private float _mouseWheelIncrement = 0.25f;
        [Description("鼠标滚轮滚动时的步进值"), Category("附加属性")]
        public float MouseWheelIncrement
        {
            get { return this._mouseWheelIncrement; }
            set
            {
                // A step of zero or less is ignored, and the previous step is kept.
                if (value <= 0)
                {
                    return;
                }
                this._mouseWheelIncrement = value;
            }
        }

        /// <summary>
        /// Step for the Left and Right keys in ProcessCmdKey. It has the same rejection of steps at
        /// or below zero.
        /// </summary>
        private float _leftRightKeyIncrement = 0.25f;
        [Category("附加属性"), Description("键盘左右键的步进值")]
        public float LeftRightKeyIncrement
        {
            get { return this._leftRightKeyIncrement; }
            set
            {
                if (value <= 0)
                {
                    return;
                }
                this._leftRightKeyIncrement = value;
            }
        }
        /// <summary>
        /// Step for the Up and Down keys. The default 0.1 equals FindValue's walking step when
        /// Places is 2.
        /// </summary>
        private float _upDownKeyIncrement = 0.1f;
        [Description("键盘上下键的步进值"), Category("附加属性")]
        public float UpDownKeyIncrement
        {
            get { return this._upDownKeyIncrement; }
            set
            {
                if (value <= 0)
                {
                    return;
                }
                this._upDownKeyIncrement = value;
            }
        }

        private float _defaultValue = 0.0f;
        [Category("附加属性"), Description("双击鼠标时的复位值")]
        public float DefaultValue
        {
            get { return this._defaultValue; }
            set
            {
                this._defaultValue = value;
            }
        }

        public bool IsEnable
        {
            get { return this.tBar.Enabled; }
            // Enables or disables only the inner bar, not this control.
            set { this.tBar.Enabled = value; }
        }
        /// <summary>
        /// Puts the value label at the bottom, sets the control's width to that label's width, and
        /// centres the bar below the title area. With the designer sizes (height 173, value label
        /// 41 by 19, title label 12 high, bar 22 wide): the label top is 154, the width is 41, the
        /// bar height is 173 - 12 - 12 - 40 + 1 = 110, the bar top is 12 + 20 - 3 = 29, and the bar
        /// left is (41 - 22) / 2 = 9 by integer division.
        /// </summary>
        private void SetSize()
        {
            int span = 20;
            this.lbl_Value.Top = this.Height - this.lbl_Value.Height;
            this.lbl_Value.Left = 0;
            this.Width = this.lbl_Value.Width;

            this.tBar.Height = this.Height - this.lbl_Text.Height - this.lbl_Text.Height - span * 2 + 1;

            this.tBar.Top = this.lbl_Text.Bottom + span - 3;
            this.tBar.Left = (this.Width - this.tBar.Width) / 2;
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            // SetSize can change Width, which raises SizeChanged again. The second pass finds the
            // width already equal to the label's, so the repeat stops.
            SetSize();
        }
        /// <summary>
        /// Raised by Scroll on every move, by the wheel only when the value differs, and by the
        /// keys and the Udtext editor whenever a list entry is found.
        /// </summary>
        [Description("当旋钮的值发生变化时")]
        public event EventHandler ValueChanged;

        private void tBar_MouseUp(object sender, MouseEventArgs e)
        {
            if (BarMouseUp != null)
            {
                BarMouseUp(this, e);
            }
        }

        private void tBar_Scroll(object sender, EventArgs e)
        {
            // Turns the entry at the bar's position into its default text and parses it back, so
            // _value equals the number shown. ValueChanged fires on every Scroll, even when the
            // entry has not changed.
            string value = this._valueList[tBar.Value].ToString();
            this.lbl_Value.Text = value + this._unit;

            this._value = float.Parse(value);

            Control c1 = this.Controls["Udtext"];
            if (c1 != null)
            {
                AppControl.MyUpDownText udtext = c1 as AppControl.MyUpDownText;
                udtext.Value = this._value;
            }

            if (ValueChanged != null)
            {
                ValueChanged(this, e);
            }
        }

        private void lbl_Value_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Snaps the editor's number onto ValueList. If the walk reaches MaxValue or MinValue
        /// without a match, the editor keeps the typed number and nothing else changes. Otherwise
        /// the editor, Value and the bar take the found entry and ValueChanged is raised.
        /// </summary>
        private void Udtext_ValueChanged(object sender, EventArgs e)
        {
            AppControl.MyUpDownText udtext = sender as AppControl.MyUpDownText;

            float newvalue = 0;
            bool found = FindValue(udtext.Value, out newvalue);

            if (found == false) return;

            // Written back first so that the editor shows the snapped entry. The Value setter
            // writes it again while the editor is a child named Udtext.
            udtext.Value = newvalue;

            this.Value = udtext.Value;
            if (this.ValueChanged != null)
            {
                this.ValueChanged(this, e);
            }
        }

        /// <summary>
        /// Snaps svalue to an entry of ValueList by walking away from the current Value in steps of
        /// 1 divided by "1" padded to Places digits. Places 2 gives "10" and a step of 0.1, Places
        /// 3 gives 0.01, and Places 0 or 1 gives 1. Above Value the walk goes up and below it goes
        /// down, and the first candidate tested is svalue itself; each step is rounded to Places so
        /// that the sums do not drift off the entries. Once the walk passes MaxValue or MinValue it
        /// returns false and newvalue equals svalue. When svalue equals Value it returns true at once.
        /// </summary>
        private bool FindValue(float svalue, out float newvalue)
        {
            string divisor = "1".PadRight(this.Places, '0');
            float step = 1 / float.Parse(divisor);

            float finvalue = svalue;

            bool found = false;

            // A target above the current Value walks upward, and one below walks downward.
            if (finvalue > this._value)
            {
                while (true)
                {
                    // The bound is tested before the lookup, so a start already past MaxValue
                    // fails at once even when it is a list entry.
                    if (finvalue > this._maxValue)
                    {
                        break;
                    }

                    // Matches only exact float equality. With entries 1 to 10, Value 3 and Places
                    // 2, a start of 3.1 tests 3.1, 3.2 and so on until 4 matches.
                    int index = this._valueList.IndexOf(finvalue);
                    if (index >= 0)
                    {
                        found = true;
                        break;
                    }
                    finvalue = (float)Math.Round(finvalue + step, this.Places);
                }
            }
            else if (finvalue < this._value)
            {
                while (true)
                {
                    if (finvalue < this._minValue)
                    {
                        break;
                    }

                    int index = this._valueList.IndexOf(finvalue);
                    if (index >= 0)
                    {
                        found = true;
                        break;
                    }
                    finvalue = (float)Math.Round(finvalue - step, this.Places);
                }
            }
            else
            {
                // A target equal to the current Value counts as found without any lookup in the
                // list.
                found = true;
            }
            newvalue = found ? finvalue : svalue;
            return found;
        }

        /// <summary>
        /// Hides the editor and shows the value label again. The editor stays a child.
        /// </summary>
        private void Udtext_LostFocus(object sender, System.EventArgs e)
        {
            AppControl.MyUpDownText udtext = sender as AppControl.MyUpDownText;

            this.lbl_Value.Visible = true;
            udtext.Visible = false;
        }
        /// <summary>
        /// The same swap as Udtext_LostFocus, for the Leave event.
        /// </summary>
        private void Udtext_Leave(object sender, System.EventArgs e)
        {
            AppControl.MyUpDownText udtext = sender as AppControl.MyUpDownText;

            this.lbl_Value.Visible = true;
            udtext.Visible = false;
        }
        protected override void OnLeave(EventArgs e)
        {
            // When focus moves off this control, the editor is hidden and the value label shown.
            Control c1 = this.Controls["Udtext"];
            if (c1 != null)
            {
                AppControl.MyUpDownText udtext = c1 as AppControl.MyUpDownText;

                this.lbl_Value.Visible = true;
                udtext.Visible = false;
            }
            base.OnLeave(e);
        }
        protected override void OnLostFocus(EventArgs e)
        {
            // Unlike OnLeave and the click handlers, this removes the editor from Controls instead
            // of hiding it, so later lookups of "Udtext" find nothing.
            Control c1 = this.Controls["Udtext"];
            if (c1 != null)
            {
                AppControl.MyUpDownText udtext = c1 as AppControl.MyUpDownText;

                this.lbl_Value.Visible = true;
                this.Controls.Remove(udtext);
            }
            base.OnLostFocus(e);
        }

        private void c_Click(object sender, EventArgs e)
        {
            // Any click on the bar or the title label ends editing in the same way as OnLeave.
            Control c1 = this.Controls["Udtext"];
            if (c1 != null)
            {
                AppControl.MyUpDownText udtext = c1 as AppControl.MyUpDownText;

                this.lbl_Value.Visible = true;
                udtext.Visible = false;
            }
        }
        protected override void OnClick(EventArgs e)
        {
            // A click on the control's own surface also hides the editor before the base raises
            // Click.
            Control c1 = this.Controls["Udtext"];
            if (c1 != null)
            {
                AppControl.MyUpDownText udtext = c1 as AppControl.MyUpDownText;

                this.lbl_Value.Visible = true;
                udtext.Visible = false;
            }
            base.OnClick(e);
        }

        private void tBar_MouseWheel(object sender, MouseEventArgs e)
        {
            // Moves one list position for each wheel event, whatever the size of Delta. It moves
            // up for a positive Delta and is clamped to the bar's range.
            int value = this.tBar.Value;
            if (e.Delta > 0)
            {
                value += 1;
                if (value > this.tBar.Maximum)
                {
                    value = this.tBar.Maximum;
                }
            }
            else
            {
                value -= 1;
                if (value < this.tBar.Minimum)
                {
                    value = this.tBar.Minimum;
                }
            }
            this.tBar.Value = value;

            float lastValue = this._value;

            // Reads the entry in the same way as tBar_Scroll, so the label and _value agree.
            string m_value = this._valueList[tBar.Value].ToString();
            this.lbl_Value.Text = m_value + this._unit;

            this._value = float.Parse(m_value);

            Control c1 = this.Controls["Udtext"];
            if (c1 != null)
            {
                AppControl.MyUpDownText udtext = c1 as AppControl.MyUpDownText;
                udtext.Value = this._value;
            }

            // ValueChanged fires only when the entry differs from the previous one, so turning the
            // wheel at either end raises nothing.
            if (lastValue != this._value && ValueChanged != null)
            {
                ValueChanged(this, e);
            }
        }

        /// <summary>
        /// Acts only on key-down messages: 256 is WM_KEYDOWN and 260 is WM_SYSKEYDOWN. keyData must
        /// be the bare arrow, so an arrow with Shift or Control goes to the default branch. Any
        /// other message returns true without reaching the base class.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            bool handled = true;
            float lastValue = this._value;

            string format = "0.".PadRight(this.Places + 2, '0');


            float calValue = 0;

            if (msg.Msg == 256 || msg.Msg == 260)
            {
                switch (keyData)
                {
                    // Down and Right both lower the value, and Up and Left both raise it, by
                    // UpDownKeyIncrement or LeftRightKeyIncrement. Each result is clamped to
                    // MinValue or MaxValue, rounded to Places, then snapped by FindValue. Setting
                    // Value raises nothing, so ValueChanged is raised here only when an entry was
                    // found.
                    case Keys.Down:
                        {
                            lastValue -= this._upDownKeyIncrement;
                            if (lastValue < this._minValue)
                            {
                                lastValue = this._minValue;
                            }
                            // Example with Value 3, step 0.1 and Places 2: 3 - 0.1 gives 2.9, the
                            // "0.00" text 2.90 parses back to 2.9, and FindValue walks down 2.9,
                            // 2.8 and so on to 2, so Value becomes 2.
                            lastValue = float.Parse(lastValue.ToString(format));

                            bool found = FindValue(lastValue, out calValue);
                            if (found)
                            {
                                this.Value = calValue;
                                if (ValueChanged != null)
                                {
                                    ValueChanged(this, new EventArgs());
                                }
                            }
                        }
                        break;
                    case Keys.Up:
                        {
                            lastValue += this._upDownKeyIncrement;
                            // At the top, Value 10 plus the step clamps back to 10. FindValue
                            // reports the equal value as found, so ValueChanged is still raised.
                            if (lastValue > this._maxValue)
                            {
                                lastValue = this._maxValue;
                            }
                            lastValue = float.Parse(lastValue.ToString(format));

                            bool found = FindValue(lastValue, out calValue);
                            if (found)
                            {
                                this.Value = calValue;
                                if (ValueChanged != null)
                                {
                                    ValueChanged(this, new EventArgs());
                                }
                            }
                        }
                        break;
                    case Keys.Right:
                        {
                            // Right lowers the value the same way Down does, but by
                            // LeftRightKeyIncrement.
                            lastValue -= this._leftRightKeyIncrement;

                            if (lastValue < this._minValue)
                            {
                                lastValue = this._minValue;
                            }
                            lastValue = float.Parse(lastValue.ToString(format));

                            bool found = FindValue(lastValue, out calValue);
                            if (found)
                            {
                                this.Value = calValue;
                                if (ValueChanged != null)
                                {
                                    ValueChanged(this, new EventArgs());
                                }
                            }
                        }
                        break;
                    case Keys.Left:
                        {
                            // Left raises the value the same way Up does, but by
                            // LeftRightKeyIncrement.
                            lastValue += this._leftRightKeyIncrement;

                            if (lastValue > this._maxValue)
                            {
                                lastValue = this._maxValue;
                            }
                            lastValue = float.Parse(lastValue.ToString(format));

                            bool found = FindValue(lastValue, out calValue);
                            if (found)
                            {
                                this.Value = calValue;
                                if (ValueChanged != null)
                                {
                                    ValueChanged(this, new EventArgs());
                                }
                            }
                        }
                        break;
                    default:
                        // Any other key goes to the base class, and its result is returned.
                        handled = base.ProcessCmdKey(ref msg, keyData);
                        break;
                }
            }
            return handled;
        }
        public string GetLableText()
        {
            return "";
        }
        public void SetLableText(string NameAndTexts)
        {

        }
    }
}
