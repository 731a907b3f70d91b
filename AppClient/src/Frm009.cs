/*
 * Shows each output channel's delay as a speaker distance in inches or centimetres. Each edit is
 * converted back to milliseconds, stored in the current device's DevMess delay list, and queued as
 * a frame. On load, every output whose delay is nonzero is reset to zero and a frame is queued for
 * it; SetStep then fills the controls. The Out controls reach their DelayList entries through
 * their Name. ud_text is skipped in every loop and instead steps through a list of
 * listening-position names, while Next and Previous close the form with OK or Cancel.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using AppControl;
using AppHelper;
using DevOperate;
using System.Drawing;
using System.Collections;
using System.Data;
using System.Globalization;
namespace AppClient
{
    public class Frm009 : MessForm
    {
        /// <summary>
        /// Queue supplied by the caller; this form only enqueues frames onto it, one per delay
        /// change.
        /// </summary>
        Queue<DataFrame> _frameQueue;
        /// <summary>
        /// index points into pList and is kept between 0 and pList.Count - 1 by the navigation
        /// handlers; pList holds the listening-position names shown in txt_point.
        /// </summary>
        int index = 0;        List<string> pList = new List<string>();

        private AppControl.MyImageButton btn_Next;
        private AppControl.MyImageButton btn_Previous;
        private AppControl.MyPanel pnl_Main;
        private AppControl.MyLable myLable1;
        private AppControl.MyLable myLable3;
        private AppControl.MyLable myLable11;
        private AppControl.MyLable myLable10;
        private AppControl.MyLable myLable9;
        private AppControl.MyLable myLable8;
        private AppControl.MyLable myLable7;
        private AppControl.MyLable myLable6;
        private AppControl.MyLable myLable5;
        private AppControl.MyLable myLable4;
        private System.Windows.Forms.ContextMenuStrip context;
        private System.Windows.Forms.ToolStripMenuItem fCTweeterToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem middleCenterToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fLTweeterToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fLMidrangeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fLMidrangeToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem fRMidrangeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fLMidbassToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fRMidbassToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem rLTweeterToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem rRTweeterToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem rLMidbassToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem rRMidbassToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem lSubwooferToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cSubwooferToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem rSubwooferToolStripMenuItem;
        private UpDownText Out0;
        private UpDownText Out7;
        private UpDownText Out5;
        private UpDownText Out3;
        private UpDownText Out1;
        private UpDownText Out6;
        private UpDownText Out4;
        private UpDownText Out2;
        private AppControl.MyLable myLable2;
        private ValueButton btn_cm;
        private AppControl.MyLable myLable12;
        private ValueButton btn_in;
        private UpDownText ud_text;
        private AppControl.MyLable myLable13;
        private AppControl.MyBaseTextBox txt_point;
        private System.ComponentModel.IContainer components = null;

        public Frm009(Queue<DataFrame> frameQueue)
        {
            _frameQueue = frameQueue;
            InitializeComponent();
            // Every UpDownText except ud_text gets its unit text cleared, one decimal place and
            // the shared ValueChanged handler, replacing the designer's dB, two-place settings.
            foreach (Control c in pnl_Main.Controls)
            {
                if (!(c is UpDownText))
                    continue;
                UpDownText udt = c as UpDownText;
                if (udt.Name == "ud_text")
                    continue;
                udt.Unit = "";
                udt.Places = 1;
                udt.ValueChanged += new EventHandler(udText_ValueChanged);
            }
            pList.Add("Front Left");
            pList.Add("Front Right");
            pList.Add("Rear Center");
            // index starts at 0, so "Front Left" is shown first.
            txt_point.Text = pList[index];
        }
        private void Frm009_Load(object sender, EventArgs e)
        {
            DevMess devMess = CSysMess.CurDevRow["mess"] as DevMess;
            foreach (Control c in pnl_Main.Controls)
            {
                if (!(c is UpDownText))
                    continue;
                UpDownText udT = c as UpDownText;
                if (udT.Name == "ud_text")
                    continue;
                // Channels already at zero are skipped, so no frame is queued for them.
                if (devMess.DelayList[udT.Name].Delay.Time == 0)
                {
                    continue;
                }
                devMess.DelayList[udT.Name].Delay.Time = 0;
                // The delay model is zeroed before the frame is built, so the frame carries the
                // zero value. ObjType.Gain is the same frame argument used for live edits.
                _frameQueue.Enqueue(FrameBuild.BuildFrame(CSysMess.CurDevRow, devMess.DelayList[udT.Name], (ushort)AppEnum.ObjType.Gain));
            }
            // Inches are the starting unit, matching btn_in being selected and btn_cm not in the
            // designer.
            SetStep("in");
        }
        private void SetStep(string unit)
        {
            // Invariant culture makes the table strings parse with '.' as the decimal separator
            // whatever the machine locale.
            CultureInfo cinfo = CultureInfo.InvariantCulture;
            DataTable dt = CSysMess.CurDevRow["defdt"] as DataTable;
            // Only drs[0] is read, so at least one matching row must exist or the indexing throws.
            DataRow[] drs = dt.Select("module='DELAY' and chntype='Out' and parmname='Time' ");
            DevMess devMess = CSysMess.CurDevRow["mess"] as DevMess;
            ////设置系统延时步进//
            float increment = (float)Math.Round((1 / float.Parse(drs[0]["fixedval"].ToString(), cinfo)), 2);
            foreach (Control c in pnl_Main.Controls)
            {
                if (!(c is UpDownText))
                    continue;
                UpDownText udt = c as UpDownText;
                if (udt.Name == "ud_text")
                    continue;
                // Any unit string other than "cm" takes the inch branch.
                if (unit == "cm")
                {
                    udt.MaxValue = AppCommon.MsToOther(float.Parse(drs[0]["maxvalue"].ToString(), cinfo), "cm");
                    udt.MinValue = AppCommon.MsToOther(float.Parse(drs[0]["minvalue"].ToString(), cinfo), "cm");
                    udt.ButtonIncrement = AppCommon.MsToOther(increment, "cm");
                    // Keyboard and mouse-wheel steps are set equal to the button step, so every
                    // input path moves by the same converted amount.
                    udt.LeftRightKeyIncrement = udt.ButtonIncrement;
                    udt.MouseWheelIncrement = udt.ButtonIncrement;
                    // The stored delay stays in milliseconds; only the displayed value is
                    // converted.
                    udt.Value = AppCommon.MsToOther(devMess.DelayList[udt.Name].Delay.Time, "cm");
                }
                else
                {
                    udt.MaxValue = AppCommon.MsToOther(float.Parse(drs[0]["maxvalue"].ToString(), cinfo), "in");
                    udt.MinValue = AppCommon.MsToOther(float.Parse(drs[0]["minvalue"].ToString(), cinfo), "in");
                    udt.ButtonIncrement = AppCommon.MsToOther(increment, "in");
                    udt.LeftRightKeyIncrement = udt.ButtonIncrement;
                    udt.MouseWheelIncrement = udt.ButtonIncrement;
                    udt.Value = AppCommon.MsToOther(devMess.DelayList[udt.Name].Delay.Time, "in");
                }
            }
        }
        /// <summary>
        /// Converts the edited distance back to milliseconds with AppCommon.OtherToMs, writes it
        /// into the DelayList entry named like the control, and queues a frame for that entry.
        /// </summary>
        private void udText_ValueChanged(object sender, EventArgs e)
        {
            UpDownText ud = sender as UpDownText;
            DevMess dm = CSysMess.CurDevRow["mess"] as DevMess;
            string strUnit = "cm";
            // The unit is read from btn_in's state, so it must agree with the unit last passed to
            // SetStep or the value is converted with the wrong factor.
            if (btn_in.Selected == true)
                strUnit = "in";
            switch (strUnit)
            {
                case "ms":
                    dm.DelayList[ud.Name].Delay.Time = ud.Value;
                    break;
                case "cm":
                    dm.DelayList[ud.Name].Delay.Time = AppCommon.OtherToMs(ud.Value, "cm");
                    break;
                case "in":
                    dm.DelayList[ud.Name].Delay.Time = AppCommon.OtherToMs(ud.Value, "in");
                    break;
            }
            // Built with the same ObjType.Gain argument as the zeroing frames in Frm009_Load.
            _frameQueue.Enqueue(FrameBuild.BuildFrame(CSysMess.CurDevRow, dm.DelayList[ud.Name], (ushort)AppEnum.ObjType.Gain)); 
        }

        private void btn_Next_Click(object sender, EventArgs e)
        {
            // The caller tells forward from back through the dialog result.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btn_Previous_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void btn_in_Click(object sender, EventArgs e)
        {
            // Clears the other option, then rescales all delay controls into inches from the
            // millisecond values.
            btn_cm.Selected = false;
            SetStep("in");
        }

        private void btn_cm_Click(object sender, EventArgs e)
        {
            // Same as btn_in_Click but for centimetres.
            btn_in.Selected = false;
            SetStep("cm");
        }
        private void ud_text_DownClick(object sender, EventArgs e)
        {
            // No wrap-around: at index 0 a further step down does nothing.
            if (index - 1 < 0)
                return;
            index--;
            txt_point.Text = pList[index];
        }

        private void ud_text_UpClick(object sender, EventArgs e)
        {
            // At the last entry (index 2, "Rear Center") a further step up does nothing.
            if (index + 1 > pList.Count - 1)
                return;
            index++;
            txt_point.Text = pList[index];
        }

        private void txt_point_KeyDown(object sender, KeyEventArgs e)
        {
            // Up and Right move forward through pList, Left and Down move back, and Return is
            // turned into a Tab keystroke to move focus.
            switch (e.KeyValue)
            {
                case (int)Keys.Up:
                    if (index + 1 > pList.Count - 1)
                        return;
                    index++;
                    txt_point.Text = pList[index];
                    break;
                case (int)Keys.Left:
                    if (index - 1 < 0)
                        return;
                    index--;
                    txt_point.Text = pList[index];
                    break;
                case (int)Keys.Down:
                    if (index - 1 < 0)
                        return;
                    index--;
                    txt_point.Text = pList[index];
                    break;
                case (int)Keys.Right:
                    if (index + 1 > pList.Count - 1)
                        return;
                    index++;
                    txt_point.Text = pList[index];
                    break;
                case (int)Keys.Return:
                    SendKeys.Send("{TAB}");
                    break;
            }
            // Passes the text box's key event to the form's own handler; when a move is refused at
            // either end of pList the method returns before this call.
            base.OnKeyDown(e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. The Name given to each Out control is the key SetStep and
        /// udText_ValueChanged use into DelayList, so renaming a control breaks that lookup. The dB
        /// unit, two places and -60 to 0 range set here for the Out controls are overwritten by the
        /// constructor and SetStep.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm009));
            this.context = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.fCTweeterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.middleCenterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fLTweeterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fLMidrangeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rLTweeterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rRTweeterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fLMidrangeToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.fRMidrangeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fLMidbassToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fRMidbassToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rLMidbassToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rRMidbassToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lSubwooferToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rSubwooferToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cSubwooferToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pnl_Main = new AppControl.MyPanel();
            this.txt_point = new AppControl.MyBaseTextBox();
            this.ud_text = new UpDownText();
            this.myLable13 = new AppControl.MyLable();
            this.myLable2 = new AppControl.MyLable();
            this.btn_cm = new ValueButton();
            this.myLable12 = new AppControl.MyLable();
            this.btn_in = new ValueButton();
            this.Out7 = new UpDownText();
            this.Out5 = new UpDownText();
            this.Out3 = new UpDownText();
            this.Out1 = new UpDownText();
            this.Out6 = new UpDownText();
            this.Out4 = new UpDownText();
            this.Out2 = new UpDownText();
            this.Out0 = new UpDownText();
            this.myLable11 = new AppControl.MyLable();
            this.myLable10 = new AppControl.MyLable();
            this.myLable9 = new AppControl.MyLable();
            this.myLable8 = new AppControl.MyLable();
            this.myLable7 = new AppControl.MyLable();
            this.myLable6 = new AppControl.MyLable();
            this.myLable5 = new AppControl.MyLable();
            this.myLable4 = new AppControl.MyLable();
            this.myLable3 = new AppControl.MyLable();
            this.btn_Next = new AppControl.MyImageButton();
            this.btn_Previous = new AppControl.MyImageButton();
            this.myLable1 = new AppControl.MyLable();
            this.pnl.SuspendLayout();
            this.context.SuspendLayout();
            this.pnl_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btn_cm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_in)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Next)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Previous)).BeginInit();
            this.SuspendLayout();
            // 
            // pnl
            // 
            this.pnl.Controls.Add(this.myLable1);
            this.pnl.Size = new System.Drawing.Size(437, 34);
            // 
            // context
            // 
            this.context.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.context.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.context.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fCTweeterToolStripMenuItem,
            this.middleCenterToolStripMenuItem,
            this.fLTweeterToolStripMenuItem,
            this.fLMidrangeToolStripMenuItem,
            this.rLTweeterToolStripMenuItem,
            this.rRTweeterToolStripMenuItem,
            this.fLMidrangeToolStripMenuItem1,
            this.fRMidrangeToolStripMenuItem,
            this.fLMidbassToolStripMenuItem,
            this.fRMidbassToolStripMenuItem,
            this.rLMidbassToolStripMenuItem,
            this.rRMidbassToolStripMenuItem,
            this.lSubwooferToolStripMenuItem,
            this.rSubwooferToolStripMenuItem,
            this.cSubwooferToolStripMenuItem});
            this.context.Name = "context_File";
            this.context.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.context.ShowCheckMargin = true;
            this.context.ShowImageMargin = false;
            this.context.Size = new System.Drawing.Size(149, 334);
            this.context.Tag = "0,1,2";
            // 
            // fCTweeterToolStripMenuItem
            // 
            this.fCTweeterToolStripMenuItem.Name = "fCTweeterToolStripMenuItem";
            this.fCTweeterToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.fCTweeterToolStripMenuItem.Tag = "0,3,4";
            this.fCTweeterToolStripMenuItem.Text = "FC Tweeter";
            // 
            // middleCenterToolStripMenuItem
            // 
            this.middleCenterToolStripMenuItem.Name = "middleCenterToolStripMenuItem";
            this.middleCenterToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.middleCenterToolStripMenuItem.Tag = "0,3,2";
            this.middleCenterToolStripMenuItem.Text = "MiddleCenter";
            // 
            // fLTweeterToolStripMenuItem
            // 
            this.fLTweeterToolStripMenuItem.Name = "fLTweeterToolStripMenuItem";
            this.fLTweeterToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.fLTweeterToolStripMenuItem.Tag = "0,1,4";
            this.fLTweeterToolStripMenuItem.Text = "FL Tweeter";
            // 
            // fLMidrangeToolStripMenuItem
            // 
            this.fLMidrangeToolStripMenuItem.Name = "fLMidrangeToolStripMenuItem";
            this.fLMidrangeToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.fLMidrangeToolStripMenuItem.Tag = "0,2,4";
            this.fLMidrangeToolStripMenuItem.Text = "FR Tweeter";
            // 
            // rLTweeterToolStripMenuItem
            // 
            this.rLTweeterToolStripMenuItem.Name = "rLTweeterToolStripMenuItem";
            this.rLTweeterToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.rLTweeterToolStripMenuItem.Tag = "1,1,4";
            this.rLTweeterToolStripMenuItem.Text = "RL Tweeter";
            // 
            // rRTweeterToolStripMenuItem
            // 
            this.rRTweeterToolStripMenuItem.Name = "rRTweeterToolStripMenuItem";
            this.rRTweeterToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.rRTweeterToolStripMenuItem.Tag = "1,2,4";
            this.rRTweeterToolStripMenuItem.Text = "RR Tweeter";
            // 
            // fLMidrangeToolStripMenuItem1
            // 
            this.fLMidrangeToolStripMenuItem1.Name = "fLMidrangeToolStripMenuItem1";
            this.fLMidrangeToolStripMenuItem1.Size = new System.Drawing.Size(148, 22);
            this.fLMidrangeToolStripMenuItem1.Tag = "0,1,2";
            this.fLMidrangeToolStripMenuItem1.Text = "FL Midrange";
            // 
            // fRMidrangeToolStripMenuItem
            // 
            this.fRMidrangeToolStripMenuItem.Name = "fRMidrangeToolStripMenuItem";
            this.fRMidrangeToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.fRMidrangeToolStripMenuItem.Tag = "0,2,2";
            this.fRMidrangeToolStripMenuItem.Text = "FR Midrange";
            // 
            // fLMidbassToolStripMenuItem
            // 
            this.fLMidbassToolStripMenuItem.Name = "fLMidbassToolStripMenuItem";
            this.fLMidbassToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.fLMidbassToolStripMenuItem.Tag = "0,1,1";
            this.fLMidbassToolStripMenuItem.Text = "FL Midbass";
            // 
            // fRMidbassToolStripMenuItem
            // 
            this.fRMidbassToolStripMenuItem.Name = "fRMidbassToolStripMenuItem";
            this.fRMidbassToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.fRMidbassToolStripMenuItem.Tag = "0,2,1";
            this.fRMidbassToolStripMenuItem.Text = "FR Midbass";
            // 
            // rLMidbassToolStripMenuItem
            // 
            this.rLMidbassToolStripMenuItem.Name = "rLMidbassToolStripMenuItem";
            this.rLMidbassToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.rLMidbassToolStripMenuItem.Tag = "1,1,1";
            this.rLMidbassToolStripMenuItem.Text = "RL Midbass";
            // 
            // rRMidbassToolStripMenuItem
            // 
            this.rRMidbassToolStripMenuItem.Name = "rRMidbassToolStripMenuItem";
            this.rRMidbassToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.rRMidbassToolStripMenuItem.Tag = "1,2,1";
            this.rRMidbassToolStripMenuItem.Text = "RR Midbass";
            // 
            // lSubwooferToolStripMenuItem
            // 
            this.lSubwooferToolStripMenuItem.Name = "lSubwooferToolStripMenuItem";
            this.lSubwooferToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.lSubwooferToolStripMenuItem.Tag = "3,1,8";
            this.lSubwooferToolStripMenuItem.Text = "L Subwoofer";
            // 
            // rSubwooferToolStripMenuItem
            // 
            this.rSubwooferToolStripMenuItem.Name = "rSubwooferToolStripMenuItem";
            this.rSubwooferToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.rSubwooferToolStripMenuItem.Tag = "3,2,8";
            this.rSubwooferToolStripMenuItem.Text = "R Subwoofer";
            // 
            // cSubwooferToolStripMenuItem
            // 
            this.cSubwooferToolStripMenuItem.Name = "cSubwooferToolStripMenuItem";
            this.cSubwooferToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.cSubwooferToolStripMenuItem.Tag = "3,3,8";
            this.cSubwooferToolStripMenuItem.Text = "C Subwoofer";
            // 
            // pnl_Main
            // 
            this.pnl_Main.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(78)))), ((int)(((byte)(78)))), ((int)(((byte)(78)))));
            this.pnl_Main.Border3DStyle = AppControl.MyPanel.BorderMode.Etched;
            this.pnl_Main.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.pnl_Main.Controls.Add(this.txt_point);
            this.pnl_Main.Controls.Add(this.ud_text);
            this.pnl_Main.Controls.Add(this.myLable13);
            this.pnl_Main.Controls.Add(this.myLable2);
            this.pnl_Main.Controls.Add(this.btn_cm);
            this.pnl_Main.Controls.Add(this.myLable12);
            this.pnl_Main.Controls.Add(this.btn_in);
            this.pnl_Main.Controls.Add(this.Out7);
            this.pnl_Main.Controls.Add(this.Out5);
            this.pnl_Main.Controls.Add(this.Out3);
            this.pnl_Main.Controls.Add(this.Out1);
            this.pnl_Main.Controls.Add(this.Out6);
            this.pnl_Main.Controls.Add(this.Out4);
            this.pnl_Main.Controls.Add(this.Out2);
            this.pnl_Main.Controls.Add(this.Out0);
            this.pnl_Main.Controls.Add(this.myLable11);
            this.pnl_Main.Controls.Add(this.myLable10);
            this.pnl_Main.Controls.Add(this.myLable9);
            this.pnl_Main.Controls.Add(this.myLable8);
            this.pnl_Main.Controls.Add(this.myLable7);
            this.pnl_Main.Controls.Add(this.myLable6);
            this.pnl_Main.Controls.Add(this.myLable5);
            this.pnl_Main.Controls.Add(this.myLable4);
            this.pnl_Main.Controls.Add(this.myLable3);
            this.pnl_Main.Controls.Add(this.btn_Next);
            this.pnl_Main.Controls.Add(this.btn_Previous);
            this.pnl_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_Main.Location = new System.Drawing.Point(8, 34);
            this.pnl_Main.MouseWheelScroll = true;
            this.pnl_Main.Name = "pnl_Main";
            this.pnl_Main.Padding = new System.Windows.Forms.Padding(0);
            this.pnl_Main.Size = new System.Drawing.Size(437, 248);
            this.pnl_Main.TabIndex = 4;
            // 
            // txt_point
            // 
            this.txt_point.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(59)))), ((int)(((byte)(60)))));
            this.txt_point.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_point.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txt_point.InputTypeSet = AppControl.MyBaseTextBox.Inputtype.Normal;
            this.txt_point.Location = new System.Drawing.Point(86, 47);
            this.txt_point.Name = "txt_point";
            this.txt_point.ReadOnly = true;
            this.txt_point.Size = new System.Drawing.Size(85, 14);
            this.txt_point.TabIndex = 57;
            this.txt_point.WaterColor = System.Drawing.Color.DarkGray;
            this.txt_point.WaterText = "";
            this.txt_point.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_point_KeyDown);
            // 
            // ud_text
            // 
            this.ud_text.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(59)))), ((int)(((byte)(60)))));
            this.ud_text.ButtonIncrement = 0.1F;
            this.ud_text.DownImage = ((System.Drawing.Image)(resources.GetObject("ud_text.DownImage")));
            this.ud_text.DrawImage = true;
            this.ud_text.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.ud_text.LeftRightKeyIncrement = 0.1F;
            this.ud_text.Lines = new string[] {
        "0.00dB"};
            this.ud_text.Location = new System.Drawing.Point(80, 43);
            this.ud_text.MaxValue = 0F;
            this.ud_text.MinValue = -60F;
            this.ud_text.MouseWheelIncrement = 0.1F;
            this.ud_text.Name = "ud_text";
            this.ud_text.Places = 2;
            this.ud_text.ShowDownButton = false;
            this.ud_text.Size = new System.Drawing.Size(108, 23);
            this.ud_text.TabIndex = 56;
            this.ud_text.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ud_text.TextImage = ((System.Drawing.Image)(resources.GetObject("ud_text.TextImage")));
            this.ud_text.Unit = "dB";
            this.ud_text.UpDownKeyIncrement = 0.1F;
            this.ud_text.UpImage = ((System.Drawing.Image)(resources.GetObject("ud_text.UpImage")));
            this.ud_text.Value = 0F;
            this.ud_text.UpClick += new System.EventHandler(this.ud_text_UpClick);
            this.ud_text.DownClick += new System.EventHandler(this.ud_text_DownClick);
            // 
            // myLable13
            // 
            this.myLable13.AutoSize = true;
            this.myLable13.BackColor = System.Drawing.Color.Transparent;
            this.myLable13.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.myLable13.ForeColor = System.Drawing.Color.Silver;
            this.myLable13.Location = new System.Drawing.Point(29, 38);
            this.myLable13.Name = "myLable13";
            this.myLable13.Size = new System.Drawing.Size(51, 28);
            this.myLable13.TabIndex = 55;
            this.myLable13.Text = "Listening\r\nPosition";
            this.myLable13.TextStyle = AppControl.TextStyle.Normal;
            // 
            // myLable2
            // 
            this.myLable2.AutoSize = true;
            this.myLable2.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.myLable2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(185)))), ((int)(((byte)(185)))));
            this.myLable2.Location = new System.Drawing.Point(97, 221);
            this.myLable2.Name = "myLable2";
            this.myLable2.Size = new System.Drawing.Size(62, 14);
            this.myLable2.TabIndex = 54;
            this.myLable2.Text = "Metric(cm)";
            this.myLable2.TextStyle = AppControl.TextStyle.Normal;
            // 
            // btn_cm
            // 
            this.btn_cm.BackColor = System.Drawing.Color.Transparent;
            this.btn_cm.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_cm.DisEnableImage = null;
            this.btn_cm.FontColor = System.Drawing.SystemColors.ControlText;
            this.btn_cm.IsEnabled = true;
            this.btn_cm.Location = new System.Drawing.Point(80, 223);
            this.btn_cm.Name = "btn_cm";
            this.btn_cm.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_cm.NormalImage")));
            this.btn_cm.Selected = false;
            this.btn_cm.SelectedImage = ((System.Drawing.Image)(resources.GetObject("btn_cm.SelectedImage")));
            this.btn_cm.Size = new System.Drawing.Size(12, 12);
            this.btn_cm.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btn_cm.TabIndex = 53;
            this.btn_cm.TabStop = false;
            this.btn_cm.Tag = "cm";
            this.btn_cm.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_cm.ToolTipText = null;
            this.btn_cm.Click += new System.EventHandler(this.btn_cm_Click);
            // 
            // myLable12
            // 
            this.myLable12.AutoSize = true;
            this.myLable12.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.myLable12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(185)))), ((int)(((byte)(185)))));
            this.myLable12.Location = new System.Drawing.Point(97, 202);
            this.myLable12.Name = "myLable12";
            this.myLable12.Size = new System.Drawing.Size(90, 14);
            this.myLable12.TabIndex = 52;
            this.myLable12.Text = "Standard(inches)";
            this.myLable12.TextStyle = AppControl.TextStyle.Normal;
            // 
            // btn_in
            // 
            this.btn_in.BackColor = System.Drawing.Color.Transparent;
            this.btn_in.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_in.DisEnableImage = null;
            this.btn_in.FontColor = System.Drawing.SystemColors.ControlText;
            this.btn_in.IsEnabled = true;
            this.btn_in.Location = new System.Drawing.Point(80, 204);
            this.btn_in.Name = "btn_in";
            this.btn_in.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_in.NormalImage")));
            this.btn_in.Selected = true;
            this.btn_in.SelectedImage = ((System.Drawing.Image)(resources.GetObject("btn_in.SelectedImage")));
            this.btn_in.Size = new System.Drawing.Size(12, 12);
            this.btn_in.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btn_in.TabIndex = 51;
            this.btn_in.TabStop = false;
            this.btn_in.Tag = "in";
            this.btn_in.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_in.ToolTipText = null;
            this.btn_in.Click += new System.EventHandler(this.btn_in_Click);
            // 
            // Out7
            // 
            this.Out7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(59)))), ((int)(((byte)(60)))));
            this.Out7.ButtonIncrement = 0.1F;
            this.Out7.DownImage = ((System.Drawing.Image)(resources.GetObject("Out7.DownImage")));
            this.Out7.DrawImage = true;
            this.Out7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.Out7.LeftRightKeyIncrement = 0.1F;
            this.Out7.Lines = new string[] {
        "0.00dB"};
            this.Out7.Location = new System.Drawing.Point(275, 173);
            this.Out7.MaxValue = 0F;
            this.Out7.MinValue = -60F;
            this.Out7.MouseWheelIncrement = 0.1F;
            this.Out7.Name = "Out7";
            this.Out7.Places = 2;
            this.Out7.ShowDownButton = false;
            this.Out7.Size = new System.Drawing.Size(108, 23);
            this.Out7.TabIndex = 47;
            this.Out7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Out7.TextImage = ((System.Drawing.Image)(resources.GetObject("Out7.TextImage")));
            this.Out7.Unit = "dB";
            this.Out7.UpDownKeyIncrement = 0.1F;
            this.Out7.UpImage = ((System.Drawing.Image)(resources.GetObject("Out7.UpImage")));
            this.Out7.Value = 0F;
            // 
            // Out5
            // 
            this.Out5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(59)))), ((int)(((byte)(60)))));
            this.Out5.ButtonIncrement = 0.1F;
            this.Out5.DownImage = ((System.Drawing.Image)(resources.GetObject("Out5.DownImage")));
            this.Out5.DrawImage = true;
            this.Out5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.Out5.LeftRightKeyIncrement = 0.1F;
            this.Out5.Lines = new string[] {
        "0.00dB"};
            this.Out5.Location = new System.Drawing.Point(275, 141);
            this.Out5.MaxValue = 0F;
            this.Out5.MinValue = -60F;
            this.Out5.MouseWheelIncrement = 0.1F;
            this.Out5.Name = "Out5";
            this.Out5.Places = 2;
            this.Out5.ShowDownButton = false;
            this.Out5.Size = new System.Drawing.Size(108, 23);
            this.Out5.TabIndex = 46;
            this.Out5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Out5.TextImage = ((System.Drawing.Image)(resources.GetObject("Out5.TextImage")));
            this.Out5.Unit = "dB";
            this.Out5.UpDownKeyIncrement = 0.1F;
            this.Out5.UpImage = ((System.Drawing.Image)(resources.GetObject("Out5.UpImage")));
            this.Out5.Value = 0F;
            // 
            // Out3
            // 
            this.Out3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(59)))), ((int)(((byte)(60)))));
            this.Out3.ButtonIncrement = 0.1F;
            this.Out3.DownImage = ((System.Drawing.Image)(resources.GetObject("Out3.DownImage")));
            this.Out3.DrawImage = true;
            this.Out3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.Out3.LeftRightKeyIncrement = 0.1F;
            this.Out3.Lines = new string[] {
        "0.00dB"};
            this.Out3.Location = new System.Drawing.Point(275, 108);
            this.Out3.MaxValue = 0F;
            this.Out3.MinValue = -60F;
            this.Out3.MouseWheelIncrement = 0.1F;
            this.Out3.Name = "Out3";
            this.Out3.Places = 2;
            this.Out3.ShowDownButton = false;
            this.Out3.Size = new System.Drawing.Size(108, 23);
            this.Out3.TabIndex = 45;
            this.Out3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Out3.TextImage = ((System.Drawing.Image)(resources.GetObject("Out3.TextImage")));
            this.Out3.Unit = "dB";
            this.Out3.UpDownKeyIncrement = 0.1F;
            this.Out3.UpImage = ((System.Drawing.Image)(resources.GetObject("Out3.UpImage")));
            this.Out3.Value = 0F;
            // 
            // Out1
            // 
            this.Out1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(59)))), ((int)(((byte)(60)))));
            this.Out1.ButtonIncrement = 0.1F;
            this.Out1.DownImage = ((System.Drawing.Image)(resources.GetObject("Out1.DownImage")));
            this.Out1.DrawImage = true;
            this.Out1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.Out1.LeftRightKeyIncrement = 0.1F;
            this.Out1.Lines = new string[] {
        "0.00dB"};
            this.Out1.Location = new System.Drawing.Point(275, 76);
            this.Out1.MaxValue = 0F;
            this.Out1.MinValue = -60F;
            this.Out1.MouseWheelIncrement = 0.1F;
            this.Out1.Name = "Out1";
            this.Out1.Places = 2;
            this.Out1.ShowDownButton = false;
            this.Out1.Size = new System.Drawing.Size(108, 23);
            this.Out1.TabIndex = 44;
            this.Out1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Out1.TextImage = ((System.Drawing.Image)(resources.GetObject("Out1.TextImage")));
            this.Out1.Unit = "dB";
            this.Out1.UpDownKeyIncrement = 0.1F;
            this.Out1.UpImage = ((System.Drawing.Image)(resources.GetObject("Out1.UpImage")));
            this.Out1.Value = 0F;
            // 
            // Out6
            // 
            this.Out6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(59)))), ((int)(((byte)(60)))));
            this.Out6.ButtonIncrement = 0.1F;
            this.Out6.DownImage = ((System.Drawing.Image)(resources.GetObject("Out6.DownImage")));
            this.Out6.DrawImage = true;
            this.Out6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.Out6.LeftRightKeyIncrement = 0.1F;
            this.Out6.Lines = new string[] {
        "0.00dB"};
            this.Out6.Location = new System.Drawing.Point(80, 173);
            this.Out6.MaxValue = 0F;
            this.Out6.MinValue = -60F;
            this.Out6.MouseWheelIncrement = 0.1F;
            this.Out6.Name = "Out6";
            this.Out6.Places = 2;
            this.Out6.ShowDownButton = false;
            this.Out6.Size = new System.Drawing.Size(108, 23);
            this.Out6.TabIndex = 43;
            this.Out6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Out6.TextImage = ((System.Drawing.Image)(resources.GetObject("Out6.TextImage")));
            this.Out6.Unit = "dB";
            this.Out6.UpDownKeyIncrement = 0.1F;
            this.Out6.UpImage = ((System.Drawing.Image)(resources.GetObject("Out6.UpImage")));
            this.Out6.Value = 0F;
            // 
            // Out4
            // 
            this.Out4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(59)))), ((int)(((byte)(60)))));
            this.Out4.ButtonIncrement = 0.1F;
            this.Out4.DownImage = ((System.Drawing.Image)(resources.GetObject("Out4.DownImage")));
            this.Out4.DrawImage = true;
            this.Out4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.Out4.LeftRightKeyIncrement = 0.1F;
            this.Out4.Lines = new string[] {
        "0.00dB"};
            this.Out4.Location = new System.Drawing.Point(80, 141);
            this.Out4.MaxValue = 0F;
            this.Out4.MinValue = -60F;
            this.Out4.MouseWheelIncrement = 0.1F;
            this.Out4.Name = "Out4";
            this.Out4.Places = 2;
            this.Out4.ShowDownButton = false;
            this.Out4.Size = new System.Drawing.Size(108, 23);
            this.Out4.TabIndex = 42;
            this.Out4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Out4.TextImage = ((System.Drawing.Image)(resources.GetObject("Out4.TextImage")));
            this.Out4.Unit = "dB";
            this.Out4.UpDownKeyIncrement = 0.1F;
            this.Out4.UpImage = ((System.Drawing.Image)(resources.GetObject("Out4.UpImage")));
            this.Out4.Value = 0F;
            // 
            // Out2
            // 
            this.Out2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(59)))), ((int)(((byte)(60)))));
            this.Out2.ButtonIncrement = 0.1F;
            this.Out2.DownImage = ((System.Drawing.Image)(resources.GetObject("Out2.DownImage")));
            this.Out2.DrawImage = true;
            this.Out2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.Out2.LeftRightKeyIncrement = 0.1F;
            this.Out2.Lines = new string[] {
        "0.00dB"};
            this.Out2.Location = new System.Drawing.Point(80, 108);
            this.Out2.MaxValue = 0F;
            this.Out2.MinValue = -60F;
            this.Out2.MouseWheelIncrement = 0.1F;
            this.Out2.Name = "Out2";
            this.Out2.Places = 2;
            this.Out2.ShowDownButton = false;
            this.Out2.Size = new System.Drawing.Size(108, 23);
            this.Out2.TabIndex = 41;
            this.Out2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Out2.TextImage = ((System.Drawing.Image)(resources.GetObject("Out2.TextImage")));
            this.Out2.Unit = "dB";
            this.Out2.UpDownKeyIncrement = 0.1F;
            this.Out2.UpImage = ((System.Drawing.Image)(resources.GetObject("Out2.UpImage")));
            this.Out2.Value = 0F;
            // 
            // Out0
            // 
            this.Out0.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(59)))), ((int)(((byte)(60)))));
            this.Out0.ButtonIncrement = 0.1F;
            this.Out0.DownImage = ((System.Drawing.Image)(resources.GetObject("Out0.DownImage")));
            this.Out0.DrawImage = true;
            this.Out0.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.Out0.LeftRightKeyIncrement = 0.1F;
            this.Out0.Lines = new string[] {
        "0.00dB"};
            this.Out0.Location = new System.Drawing.Point(80, 76);
            this.Out0.MaxValue = 0F;
            this.Out0.MinValue = -60F;
            this.Out0.MouseWheelIncrement = 0.1F;
            this.Out0.Name = "Out0";
            this.Out0.Places = 2;
            this.Out0.ShowDownButton = false;
            this.Out0.Size = new System.Drawing.Size(108, 23);
            this.Out0.TabIndex = 40;
            this.Out0.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Out0.TextImage = ((System.Drawing.Image)(resources.GetObject("Out0.TextImage")));
            this.Out0.Unit = "dB";
            this.Out0.UpDownKeyIncrement = 0.1F;
            this.Out0.UpImage = ((System.Drawing.Image)(resources.GetObject("Out0.UpImage")));
            this.Out0.Value = 0F;
            // 
            // myLable11
            // 
            this.myLable11.AutoSize = true;
            this.myLable11.BackColor = System.Drawing.Color.Transparent;
            this.myLable11.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.myLable11.ForeColor = System.Drawing.Color.Silver;
            this.myLable11.Location = new System.Drawing.Point(242, 178);
            this.myLable11.Name = "myLable11";
            this.myLable11.Size = new System.Drawing.Size(27, 14);
            this.myLable11.TabIndex = 38;
            this.myLable11.Text = "CH8";
            this.myLable11.TextStyle = AppControl.TextStyle.Normal;
            // 
            // myLable10
            // 
            this.myLable10.AutoSize = true;
            this.myLable10.BackColor = System.Drawing.Color.Transparent;
            this.myLable10.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.myLable10.ForeColor = System.Drawing.Color.Silver;
            this.myLable10.Location = new System.Drawing.Point(51, 178);
            this.myLable10.Name = "myLable10";
            this.myLable10.Size = new System.Drawing.Size(27, 14);
            this.myLable10.TabIndex = 37;
            this.myLable10.Text = "CH7";
            this.myLable10.TextStyle = AppControl.TextStyle.Normal;
            // 
            // myLable9
            // 
            this.myLable9.AutoSize = true;
            this.myLable9.BackColor = System.Drawing.Color.Transparent;
            this.myLable9.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.myLable9.ForeColor = System.Drawing.Color.Silver;
            this.myLable9.Location = new System.Drawing.Point(242, 145);
            this.myLable9.Name = "myLable9";
            this.myLable9.Size = new System.Drawing.Size(27, 14);
            this.myLable9.TabIndex = 36;
            this.myLable9.Text = "CH6";
            this.myLable9.TextStyle = AppControl.TextStyle.Normal;
            // 
            // myLable8
            // 
            this.myLable8.AutoSize = true;
            this.myLable8.BackColor = System.Drawing.Color.Transparent;
            this.myLable8.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.myLable8.ForeColor = System.Drawing.Color.Silver;
            this.myLable8.Location = new System.Drawing.Point(51, 145);
            this.myLable8.Name = "myLable8";
            this.myLable8.Size = new System.Drawing.Size(27, 14);
            this.myLable8.TabIndex = 35;
            this.myLable8.Text = "CH5";
            this.myLable8.TextStyle = AppControl.TextStyle.Normal;
            // 
            // myLable7
            // 
            this.myLable7.AutoSize = true;
            this.myLable7.BackColor = System.Drawing.Color.Transparent;
            this.myLable7.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.myLable7.ForeColor = System.Drawing.Color.Silver;
            this.myLable7.Location = new System.Drawing.Point(242, 113);
            this.myLable7.Name = "myLable7";
            this.myLable7.Size = new System.Drawing.Size(27, 14);
            this.myLable7.TabIndex = 34;
            this.myLable7.Text = "CH4";
            this.myLable7.TextStyle = AppControl.TextStyle.Normal;
            // 
            // myLable6
            // 
            this.myLable6.AutoSize = true;
            this.myLable6.BackColor = System.Drawing.Color.Transparent;
            this.myLable6.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.myLable6.ForeColor = System.Drawing.Color.Silver;
            this.myLable6.Location = new System.Drawing.Point(51, 113);
            this.myLable6.Name = "myLable6";
            this.myLable6.Size = new System.Drawing.Size(27, 14);
            this.myLable6.TabIndex = 33;
            this.myLable6.Text = "CH3";
            this.myLable6.TextStyle = AppControl.TextStyle.Normal;
            // 
            // myLable5
            // 
            this.myLable5.AutoSize = true;
            this.myLable5.BackColor = System.Drawing.Color.Transparent;
            this.myLable5.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.myLable5.ForeColor = System.Drawing.Color.Silver;
            this.myLable5.Location = new System.Drawing.Point(242, 80);
            this.myLable5.Name = "myLable5";
            this.myLable5.Size = new System.Drawing.Size(27, 14);
            this.myLable5.TabIndex = 32;
            this.myLable5.Text = "CH2";
            this.myLable5.TextStyle = AppControl.TextStyle.Normal;
            // 
            // myLable4
            // 
            this.myLable4.AutoSize = true;
            this.myLable4.BackColor = System.Drawing.Color.Transparent;
            this.myLable4.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.myLable4.ForeColor = System.Drawing.Color.Silver;
            this.myLable4.Location = new System.Drawing.Point(51, 80);
            this.myLable4.Name = "myLable4";
            this.myLable4.Size = new System.Drawing.Size(27, 14);
            this.myLable4.TabIndex = 31;
            this.myLable4.Text = "CH1";
            this.myLable4.TextStyle = AppControl.TextStyle.Normal;
            // 
            // myLable3
            // 
            this.myLable3.AutoSize = true;
            this.myLable3.BackColor = System.Drawing.Color.Transparent;
            this.myLable3.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.myLable3.ForeColor = System.Drawing.Color.Silver;
            this.myLable3.Location = new System.Drawing.Point(116, 14);
            this.myLable3.Name = "myLable3";
            this.myLable3.Size = new System.Drawing.Size(211, 14);
            this.myLable3.TabIndex = 23;
            this.myLable3.Text = "Speaker distance from listening position. ";
            this.myLable3.TextStyle = AppControl.TextStyle.Normal;
            // 
            // btn_Next
            // 
            this.btn_Next.BackColor = System.Drawing.Color.Transparent;
            this.btn_Next.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Next.DisEnableImage = null;
            this.btn_Next.DownImage = null;
            this.btn_Next.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Next.FontColor = System.Drawing.SystemColors.ControlText;
            this.btn_Next.HoverImage = null;
            this.btn_Next.IsEnabled = true;
            this.btn_Next.Location = new System.Drawing.Point(333, 214);
            this.btn_Next.Name = "btn_Next";
            this.btn_Next.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_Next.NormalImage")));
            this.btn_Next.Size = new System.Drawing.Size(50, 21);
            this.btn_Next.TabIndex = 2;
            this.btn_Next.TabStop = false;
            this.btn_Next.Text = "Next";
            this.btn_Next.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btn_Next.ToolTipText = null;
            this.btn_Next.Click += new System.EventHandler(this.btn_Next_Click);
            // 
            // btn_Previous
            // 
            this.btn_Previous.BackColor = System.Drawing.Color.Transparent;
            this.btn_Previous.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Previous.DisEnableImage = null;
            this.btn_Previous.DownImage = null;
            this.btn_Previous.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Previous.FontColor = System.Drawing.SystemColors.ControlText;
            this.btn_Previous.HoverImage = null;
            this.btn_Previous.IsEnabled = true;
            this.btn_Previous.Location = new System.Drawing.Point(267, 214);
            this.btn_Previous.Name = "btn_Previous";
            this.btn_Previous.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_Previous.NormalImage")));
            this.btn_Previous.Size = new System.Drawing.Size(50, 21);
            this.btn_Previous.TabIndex = 3;
            this.btn_Previous.TabStop = false;
            this.btn_Previous.Text = "Previous";
            this.btn_Previous.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btn_Previous.ToolTipText = null;
            this.btn_Previous.Click += new System.EventHandler(this.btn_Previous_Click);
            // 
            // myLable1
            // 
            this.myLable1.AutoSize = true;
            this.myLable1.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.myLable1.ForeColor = System.Drawing.Color.White;
            this.myLable1.Location = new System.Drawing.Point(0, 9);
            this.myLable1.Name = "myLable1";
            this.myLable1.Size = new System.Drawing.Size(133, 14);
            this.myLable1.TabIndex = 4;
            this.myLable1.Text = "Run Configuration Wizard";
            this.myLable1.TextStyle = AppControl.TextStyle.Normal;
            // 
            // Frm009
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.ClientSize = new System.Drawing.Size(453, 292);
            this.Controls.Add(this.pnl_Main);
            this.Name = "Frm009";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Frm009";
            this.Load += new System.EventHandler(this.Frm009_Load);
            this.Controls.SetChildIndex(this.pnl_Main, 0);
            this.pnl.ResumeLayout(false);
            this.pnl.PerformLayout();
            this.context.ResumeLayout(false);
            this.pnl_Main.ResumeLayout(false);
            this.pnl_Main.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btn_cm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_in)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Next)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Previous)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
