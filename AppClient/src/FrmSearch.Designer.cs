namespace AppClient
{
    partial class FrmSearch
    {
        private AppControl.MyImageButton btn_Cancel;
        private AppControl.MyPanel pnl_Main;
        private AppControl.MyLable lbl_Text;
        private AppControl.MyLable myLable1;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSearch));
            this.btn_Cancel = new AppControl.MyImageButton();
            this.pnl_Main = new AppControl.MyPanel();
            this.lbl_Text = new AppControl.MyLable();
            this.myLable1 = new AppControl.MyLable();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Cancel)).BeginInit();
            this.pnl_Main.SuspendLayout();
            this.SuspendLayout();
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
            this.btn_Cancel.Location = new System.Drawing.Point(151, 70);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_Cancel.NormalImage")));
            this.btn_Cancel.Size = new System.Drawing.Size(50, 21);
            this.btn_Cancel.TabIndex = 2;
            this.btn_Cancel.TabStop = false;
            this.btn_Cancel.Text = "Cancel";
            this.btn_Cancel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Cancel.ToolTipText = null;
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // pnl_Main
            // 
            this.pnl_Main.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(78)))), ((int)(((byte)(78)))), ((int)(((byte)(78)))));
            this.pnl_Main.Border3DStyle = AppControl.MyPanel.BorderMode.Etched;
            this.pnl_Main.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.pnl_Main.Controls.Add(this.btn_Cancel);
            this.pnl_Main.Controls.Add(this.lbl_Text);
            this.pnl_Main.Location = new System.Drawing.Point(8, 34);
            this.pnl_Main.MouseWheelScroll = true;
            this.pnl_Main.Name = "pnl_Main";
            this.pnl_Main.Padding = new System.Windows.Forms.Padding(0);
            this.pnl_Main.Size = new System.Drawing.Size(353, 102);
            this.pnl_Main.TabIndex = 4;
            // 
            // lbl_Text
            // 
            this.lbl_Text.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.lbl_Text.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(185)))), ((int)(((byte)(185)))));
            this.lbl_Text.Location = new System.Drawing.Point(10, 15);
            this.lbl_Text.Name = "lbl_Text";
            this.lbl_Text.Size = new System.Drawing.Size(339, 38);
            this.lbl_Text.TabIndex = 5;
            this.lbl_Text.Text = "FINDING DSP...";
            this.lbl_Text.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_Text.TextStyle = AppControl.TextStyle.Normal;
            // 
            // myLable1
            // 
            this.myLable1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(117)))), ((int)(((byte)(116)))));
            this.myLable1.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.myLable1.ForeColor = System.Drawing.Color.White;
            this.myLable1.Location = new System.Drawing.Point(8, 5);
            this.myLable1.Name = "myLable1";
            this.myLable1.Size = new System.Drawing.Size(120, 16);
            this.myLable1.TabIndex = 5;
            this.myLable1.Text = "Search DSP";
            this.myLable1.TextStyle = AppControl.TextStyle.Normal;
            // 
            // FrmSearch
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.ClientSize = new System.Drawing.Size(369, 149);
            this.Controls.Add(this.pnl_Main);
            this.Controls.Add(this.myLable1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximumSize = new System.Drawing.Size(369, 149);
            this.Name = "FrmSearch";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FrmSearch";
            this.Load += new System.EventHandler(this.FrmSearch_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmSearch_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmSearch_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.btn_Cancel)).EndInit();
            this.pnl_Main.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
