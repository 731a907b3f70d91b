/*
 * Warning dialog that shows a message set by the caller, with Yes, No and Cancel buttons. Each
 * button sets the matching DialogResult and closes the form.
 */
using System;
using System.Windows.Forms;
using AppControl;

namespace AppClient
{
    /// <summary>
    /// Warning dialog. The caller reads the chosen button from DialogResult: Yes, No or Cancel.
    /// </summary>
    public class Frm020 : MyForm
    {
        private MyImageButton btn_Yes;
        private MyImageButton btn_No;
        private MyPanel pnl_Main;
        private MyLable lbl_Text;
        private MyLable myLable1;
        private MyImageButton btn_Cancel;
        /// <summary>
        /// Backing field for MessText. It is read only once, in Frm020_Load.
        /// </summary>
        string _messText;

        public Frm020()
        {
            InitializeComponent();
        }

        public string MessText
        {
            get { return _messText; }
            set { _messText = value; }
        }

        private void btn_Yes_Click(object sender, EventArgs e)
        {
            // On a dialog shown with ShowDialog, setting DialogResult already ends it. Close also
            // shuts the form when it is shown without ShowDialog.
            DialogResult = DialogResult.Yes;
            Close();
        }

        private void btn_No_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.No;
            Close();
        }

        private void Frm020_Load(object sender, EventArgs e)
        {
            // If MessText was never set, the null below still replaces the designer text
            // "Successfully saved!".
            AppCommon.InitilSystemSet(this);
            // MessText is copied to the label only here, so it must be set before the form is
            // shown. Later changes do not appear.
            lbl_Text.Text = MessText;
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        #region 自动生成代码
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm020));
            this.btn_Yes = new AppControl.MyImageButton();
            this.btn_No = new AppControl.MyImageButton();
            this.pnl_Main = new AppControl.MyPanel();
            this.btn_Cancel = new AppControl.MyImageButton();
            this.lbl_Text = new AppControl.MyLable();
            this.myLable1 = new AppControl.MyLable();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Yes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_No)).BeginInit();
            this.pnl_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Cancel)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_Yes
            // 
            this.btn_Yes.BackColor = System.Drawing.Color.Transparent;
            this.btn_Yes.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Yes.DisEnableImage = null;
            this.btn_Yes.DownImage = null;
            this.btn_Yes.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.btn_Yes.FontColor = System.Drawing.SystemColors.ControlText;
            this.btn_Yes.HoverImage = null;
            this.btn_Yes.IsEnabled = true;
            this.btn_Yes.Location = new System.Drawing.Point(41, 68);
            this.btn_Yes.Name = "btn_Yes";
            this.btn_Yes.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_Yes.NormalImage")));
            this.btn_Yes.Size = new System.Drawing.Size(50, 21);
            this.btn_Yes.TabIndex = 2;
            this.btn_Yes.TabStop = false;
            this.btn_Yes.Text = "YES";
            this.btn_Yes.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Yes.ToolTipText = null;
            this.btn_Yes.Click += new System.EventHandler(this.btn_Yes_Click);
            // 
            // btn_No
            // 
            this.btn_No.BackColor = System.Drawing.Color.Transparent;
            this.btn_No.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_No.DisEnableImage = null;
            this.btn_No.DownImage = null;
            this.btn_No.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.btn_No.FontColor = System.Drawing.SystemColors.ControlText;
            this.btn_No.HoverImage = null;
            this.btn_No.IsEnabled = true;
            this.btn_No.Location = new System.Drawing.Point(129, 68);
            this.btn_No.Name = "btn_No";
            this.btn_No.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_No.NormalImage")));
            this.btn_No.Size = new System.Drawing.Size(50, 21);
            this.btn_No.TabIndex = 3;
            this.btn_No.TabStop = false;
            this.btn_No.Text = "NO";
            this.btn_No.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_No.ToolTipText = null;
            this.btn_No.Click += new System.EventHandler(this.btn_No_Click);
            // 
            // pnl_Main
            // 
            this.pnl_Main.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(78)))), ((int)(((byte)(78)))), ((int)(((byte)(78)))));
            this.pnl_Main.Border3DStyle = AppControl.MyPanel.BorderMode.RAISEDINNER;
            this.pnl_Main.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.pnl_Main.Controls.Add(this.btn_Cancel);
            this.pnl_Main.Controls.Add(this.lbl_Text);
            this.pnl_Main.Controls.Add(this.btn_Yes);
            this.pnl_Main.Controls.Add(this.btn_No);
            this.pnl_Main.Location = new System.Drawing.Point(8, 31);
            this.pnl_Main.MouseWheelScroll = true;
            this.pnl_Main.Name = "pnl_Main";
            this.pnl_Main.Padding = new System.Windows.Forms.Padding(0);
            this.pnl_Main.Size = new System.Drawing.Size(308, 105);
            this.pnl_Main.TabIndex = 4;
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.BackColor = System.Drawing.Color.Transparent;
            this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Cancel.DisEnableImage = null;
            this.btn_Cancel.DownImage = null;
            this.btn_Cancel.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.btn_Cancel.FontColor = System.Drawing.SystemColors.ControlText;
            this.btn_Cancel.HoverImage = null;
            this.btn_Cancel.IsEnabled = true;
            this.btn_Cancel.Location = new System.Drawing.Point(217, 68);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_Cancel.NormalImage")));
            this.btn_Cancel.Size = new System.Drawing.Size(50, 21);
            this.btn_Cancel.TabIndex = 6;
            this.btn_Cancel.TabStop = false;
            this.btn_Cancel.Text = "Cancel";
            this.btn_Cancel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Cancel.ToolTipText = null;
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // lbl_Text
            // 
            this.lbl_Text.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.lbl_Text.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(185)))), ((int)(((byte)(185)))));
            this.lbl_Text.Location = new System.Drawing.Point(10, 26);
            this.lbl_Text.Name = "lbl_Text";
            this.lbl_Text.Size = new System.Drawing.Size(288, 14);
            this.lbl_Text.TabIndex = 5;
            this.lbl_Text.Text = "Successfully saved!";
            this.lbl_Text.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_Text.TextStyle = AppControl.TextStyle.Style1;
            // 
            // myLable1
            // 
            this.myLable1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(117)))), ((int)(((byte)(116)))));
            this.myLable1.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.myLable1.ForeColor = System.Drawing.Color.Red;
            this.myLable1.Location = new System.Drawing.Point(8, 5);
            this.myLable1.Name = "myLable1";
            this.myLable1.Size = new System.Drawing.Size(68, 16);
            this.myLable1.TabIndex = 5;
            this.myLable1.Text = "Warning";
            this.myLable1.TextStyle = AppControl.TextStyle.Style1;
            // 
            // Frm020
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.ClientSize = new System.Drawing.Size(324, 149);
            this.Controls.Add(this.pnl_Main);
            this.Controls.Add(this.myLable1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximumSize = new System.Drawing.Size(324, 149);
            this.Name = "Frm020";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Frm020";
            this.Load += new System.EventHandler(this.Frm020_Load);
            ((System.ComponentModel.ISupportInitialize)(this.btn_Yes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_No)).EndInit();
            this.pnl_Main.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btn_Cancel)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
