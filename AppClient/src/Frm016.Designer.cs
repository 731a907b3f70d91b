namespace AppClient
{
    partial class Frm016
    {
        private AppControl.MyImageButton btn_Yes;
        private AppControl.MyImageButton btn_No;
        private AppControl.MyPanel pnl_Main;
        private AppControl.MyLable lbl_Text;
        private AppControl.MyLable myLable1;
        private AppControl.MyLable lbl_tip;
        private ValueButton btn_hide;

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm016));
            this.btn_Yes = new AppControl.MyImageButton();
            this.btn_No = new AppControl.MyImageButton();
            this.pnl_Main = new AppControl.MyPanel();
            this.lbl_tip = new AppControl.MyLable();
            this.btn_hide = new ValueButton();
            this.lbl_Text = new AppControl.MyLable();
            this.myLable1 = new AppControl.MyLable();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Yes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_No)).BeginInit();
            this.pnl_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btn_hide)).BeginInit();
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
            this.btn_Yes.Location = new System.Drawing.Point(108, 70);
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
            this.btn_No.Location = new System.Drawing.Point(194, 70);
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
            this.pnl_Main.Border3DStyle = AppControl.MyPanel.BorderMode.Etched;
            this.pnl_Main.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.pnl_Main.Controls.Add(this.btn_Yes);
            this.pnl_Main.Controls.Add(this.btn_No);
            this.pnl_Main.Controls.Add(this.lbl_tip);
            this.pnl_Main.Controls.Add(this.btn_hide);
            this.pnl_Main.Controls.Add(this.lbl_Text);
            this.pnl_Main.Location = new System.Drawing.Point(8, 34);
            this.pnl_Main.MouseWheelScroll = true;
            this.pnl_Main.Name = "pnl_Main";
            this.pnl_Main.Padding = new System.Windows.Forms.Padding(0);
            this.pnl_Main.Size = new System.Drawing.Size(353, 102);
            this.pnl_Main.TabIndex = 4;
            // 
            // lbl_tip
            // 
            this.lbl_tip.AutoSize = true;
            this.lbl_tip.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_tip.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(185)))), ((int)(((byte)(185)))));
            this.lbl_tip.Location = new System.Drawing.Point(30, 73);
            this.lbl_tip.Name = "lbl_tip";
            this.lbl_tip.Size = new System.Drawing.Size(99, 14);
            this.lbl_tip.TabIndex = 56;
            this.lbl_tip.Text = "Don't show again. ";
            this.lbl_tip.TextStyle = AppControl.TextStyle.Normal;
            this.lbl_tip.Visible = false;
            // 
            // btn_hide
            // 
            this.btn_hide.BackColor = System.Drawing.Color.Transparent;
            this.btn_hide.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_hide.DisEnableImage = null;
            this.btn_hide.FontColor = System.Drawing.SystemColors.ControlText;
            this.btn_hide.IsEnabled = true;
            this.btn_hide.Location = new System.Drawing.Point(13, 73);
            this.btn_hide.Name = "btn_hide";
            this.btn_hide.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_hide.NormalImage")));
            this.btn_hide.Selected = false;
            this.btn_hide.SelectedImage = ((System.Drawing.Image)(resources.GetObject("btn_hide.SelectedImage")));
            this.btn_hide.Size = new System.Drawing.Size(15, 15);
            this.btn_hide.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btn_hide.TabIndex = 55;
            this.btn_hide.TabStop = false;
            this.btn_hide.Tag = "cm";
            this.btn_hide.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_hide.ToolTipText = null;
            this.btn_hide.Visible = false;
            this.btn_hide.Click += new System.EventHandler(this.btn_hide_Click);
            // 
            // lbl_Text
            // 
            this.lbl_Text.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.lbl_Text.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(185)))), ((int)(((byte)(185)))));
            this.lbl_Text.Location = new System.Drawing.Point(10, 15);
            this.lbl_Text.Name = "lbl_Text";
            this.lbl_Text.Size = new System.Drawing.Size(339, 38);
            this.lbl_Text.TabIndex = 5;
            this.lbl_Text.Text = "Successfully saved!";
            this.lbl_Text.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_Text.TextStyle = AppControl.TextStyle.Normal;
            // 
            // myLable1
            // 
            this.myLable1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(117)))), ((int)(((byte)(116)))));
            this.myLable1.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.myLable1.ForeColor = System.Drawing.Color.Red;
            this.myLable1.Location = new System.Drawing.Point(8, 5);
            this.myLable1.Name = "myLable1";
            this.myLable1.Size = new System.Drawing.Size(81, 16);
            this.myLable1.TabIndex = 5;
            this.myLable1.Text = "Warning";
            this.myLable1.TextStyle = AppControl.TextStyle.Normal;
            // 
            // Frm016
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.ClientSize = new System.Drawing.Size(369, 149);
            this.Controls.Add(this.pnl_Main);
            this.Controls.Add(this.myLable1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximumSize = new System.Drawing.Size(369, 149);
            this.Name = "Frm016";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Frm016";
            this.Load += new System.EventHandler(this.Frm016_Load);
            ((System.ComponentModel.ISupportInitialize)(this.btn_Yes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_No)).EndInit();
            this.pnl_Main.ResumeLayout(false);
            this.pnl_Main.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btn_hide)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
