namespace AppClient
{
    partial class Frm003
    {
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm003));
            this.btn_Yes = new AppControl.MyImageButton();
            this.btn_No = new AppControl.MyImageButton();
            this.pnl_Main = new AppControl.MyPanel();
            this.myLable2 = new AppControl.MyLable();
            this.myLable1 = new AppControl.MyLable();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Yes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_No)).BeginInit();
            this.pnl_Main.SuspendLayout();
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
            this.btn_Yes.Location = new System.Drawing.Point(84, 68);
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
            this.btn_No.Location = new System.Drawing.Point(174, 68);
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
            this.pnl_Main.BorderWith = 0F;
            this.pnl_Main.Controls.Add(this.myLable2);
            this.pnl_Main.Controls.Add(this.btn_Yes);
            this.pnl_Main.Controls.Add(this.btn_No);
            this.pnl_Main.Location = new System.Drawing.Point(8, 34);
            this.pnl_Main.MouseWheelScroll = true;
            this.pnl_Main.Name = "pnl_Main";
            this.pnl_Main.Padding = new System.Windows.Forms.Padding(0);
            this.pnl_Main.Size = new System.Drawing.Size(308, 102);
            this.pnl_Main.TabIndex = 4;
            // 
            // myLable2
            // 
            this.myLable2.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.myLable2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(185)))), ((int)(((byte)(185)))));
            this.myLable2.Location = new System.Drawing.Point(6, 26);
            this.myLable2.Name = "myLable2";
            this.myLable2.Size = new System.Drawing.Size(296, 14);
            this.myLable2.TabIndex = 5;
            this.myLable2.Text = "Can't find DSP-Interface!Start Offline Mode?";
            ((System.Windows.Forms.Label)(this.myLable2)).TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.myLable2.TextStyle = AppControl.TextStyle.Normal;
            // 
            // myLable1
            // 
            this.myLable1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(117)))), ((int)(((byte)(116)))));
            this.myLable1.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.myLable1.ForeColor = System.Drawing.Color.White;
            this.myLable1.Location = new System.Drawing.Point(8, 5);
            this.myLable1.Name = "myLable1";
            this.myLable1.Size = new System.Drawing.Size(117, 16);
            this.myLable1.TabIndex = 4;
            this.myLable1.Text = "Device Not Found";
            this.myLable1.TextStyle = AppControl.TextStyle.Normal;
            // 
            // Frm003
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.ClientSize = new System.Drawing.Size(324, 149);
            this.Controls.Add(this.pnl_Main);
            this.Controls.Add(this.myLable1);
            this.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.ForeColor = System.Drawing.Color.White;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximumSize = new System.Drawing.Size(324, 149);
            this.Name = "Frm003";
            this.Radius = 13;
            ((AppControl.FormBase)(this)).ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Device Not Found";
            this.Load += new System.EventHandler(this.Frm003_Load);
            ((System.ComponentModel.ISupportInitialize)(this.btn_Yes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_No)).EndInit();
            this.pnl_Main.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private AppControl.MyImageButton btn_Yes;
        private AppControl.MyImageButton btn_No;
        private AppControl.MyPanel pnl_Main;
        private AppControl.MyLable myLable1;
        private AppControl.MyLable myLable2;
    }
}
