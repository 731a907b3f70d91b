namespace AppClient
{
    partial class Frm017
    {
        private AppControl.MyImageButton btn_Ok;
        private AppControl.MyImageButton btn_L002;
        private AppControl.MyImageButton btn_L001;
        private AppControl.MyPanel pnl_Main;
        private AppControl.MyLable lbl_Text;
        private AppControl.MyLable lbl_Lang;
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm017));
            this.btn_Ok = new AppControl.MyImageButton();
            this.btn_L002 = new AppControl.MyImageButton();
            this.btn_L001 = new AppControl.MyImageButton();
            this.pnl_Main = new AppControl.MyPanel();
            this.lbl_Text = new AppControl.MyLable();
            this.lbl_Lang = new AppControl.MyLable();
            this.myLable1 = new AppControl.MyLable();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Ok)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_L002)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_L001)).BeginInit();
            this.pnl_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Ok
            // 
            this.btn_Ok.BackColor = System.Drawing.Color.Transparent;
            this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Ok.DisEnableImage = null;
            this.btn_Ok.DownImage = null;
            this.btn_Ok.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.btn_Ok.FontColor = System.Drawing.SystemColors.ControlText;
            this.btn_Ok.HoverImage = null;
            this.btn_Ok.IsEnabled = true;
            this.btn_Ok.Location = new System.Drawing.Point(151, 70);
            this.btn_Ok.Name = "btn_Ok";
            this.btn_Ok.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_Ok.NormalImage")));
            this.btn_Ok.Size = new System.Drawing.Size(50, 21);
            this.btn_Ok.TabIndex = 2;
            this.btn_Ok.TabStop = false;
            this.btn_Ok.Text = "OK";
            this.btn_Ok.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Ok.ToolTipText = null;
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // btn_L002
            // 
            this.btn_L002.BackColor = System.Drawing.Color.Transparent;
            this.btn_L002.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_L002.DisEnableImage = null;
            this.btn_L002.DownImage = null;
            this.btn_L002.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.btn_L002.FontColor = System.Drawing.SystemColors.ControlText;
            this.btn_L002.HoverImage = null;
            this.btn_L002.IsEnabled = true;
            this.btn_L002.Location = new System.Drawing.Point(150, 40);
            this.btn_L002.Name = "btn_L002";
            this.btn_L002.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_L002.NormalImage")));
            this.btn_L002.Size = new System.Drawing.Size(60, 21);
            this.btn_L002.TabIndex = 3;
            this.btn_L002.TabStop = false;
            this.btn_L002.Text = "English";
            this.btn_L002.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_L002.ToolTipText = null;
            this.btn_L002.Click += new System.EventHandler(this.btn_L002_Click);
            // 
            // btn_L001
            // 
            this.btn_L001.BackColor = System.Drawing.Color.Transparent;
            this.btn_L001.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_L001.DisEnableImage = null;
            this.btn_L001.DownImage = null;
            this.btn_L001.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.btn_L001.FontColor = System.Drawing.SystemColors.ControlText;
            this.btn_L001.HoverImage = null;
            this.btn_L001.IsEnabled = true;
            this.btn_L001.Location = new System.Drawing.Point(220, 40);
            this.btn_L001.Name = "btn_L001";
            this.btn_L001.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_L001.NormalImage")));
            this.btn_L001.Size = new System.Drawing.Size(60, 21);
            this.btn_L001.TabIndex = 4;
            this.btn_L001.TabStop = false;
            this.btn_L001.Text = "中文";
            this.btn_L001.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_L001.ToolTipText = null;
            this.btn_L001.Click += new System.EventHandler(this.btn_L001_Click);
            // 
            // pnl_Main
            // 
            this.pnl_Main.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(78)))), ((int)(((byte)(78)))), ((int)(((byte)(78)))));
            this.pnl_Main.Border3DStyle = AppControl.MyPanel.BorderMode.Etched;
            this.pnl_Main.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.pnl_Main.Controls.Add(this.btn_Ok);
            this.pnl_Main.Controls.Add(this.btn_L002);
            this.pnl_Main.Controls.Add(this.btn_L001);
            this.pnl_Main.Controls.Add(this.lbl_Lang);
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
            this.lbl_Text.Location = new System.Drawing.Point(10, 10);
            this.lbl_Text.Name = "lbl_Text";
            this.lbl_Text.Size = new System.Drawing.Size(339, 20);
            this.lbl_Text.TabIndex = 5;
            this.lbl_Text.Text = "AppClient";
            this.lbl_Text.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_Text.TextStyle = AppControl.TextStyle.Normal;
            // 
            // lbl_Lang
            // 
            this.lbl_Lang.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.lbl_Lang.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(185)))), ((int)(((byte)(185)))));
            this.lbl_Lang.Location = new System.Drawing.Point(40, 40);
            this.lbl_Lang.Name = "lbl_Lang";
            this.lbl_Lang.Size = new System.Drawing.Size(100, 21);
            this.lbl_Lang.TabIndex = 6;
            this.lbl_Lang.Text = "Language";
            this.lbl_Lang.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbl_Lang.TextStyle = AppControl.TextStyle.Normal;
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
            this.myLable1.Text = "About";
            this.myLable1.TextStyle = AppControl.TextStyle.Normal;
            // 
            // Frm017
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.ClientSize = new System.Drawing.Size(369, 149);
            this.Controls.Add(this.pnl_Main);
            this.Controls.Add(this.myLable1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximumSize = new System.Drawing.Size(369, 149);
            this.Name = "Frm017";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Frm017";
            this.Load += new System.EventHandler(this.Frm017_Load);
            ((System.ComponentModel.ISupportInitialize)(this.btn_Ok)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_L002)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_L001)).EndInit();
            this.pnl_Main.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
