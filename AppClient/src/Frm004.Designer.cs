namespace AppClient
{
    partial class Frm004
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm004));
            this.btn_Next = new AppControl.MyImageButton();
            this.btn_Cancel = new AppControl.MyImageButton();
            this.pnl_Main = new AppControl.MyPanel();
            this.myLable2 = new AppControl.MyLable();
            this.myLable1 = new AppControl.MyLable();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Next)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Cancel)).BeginInit();
            this.pnl_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Next
            // 
            this.btn_Next.BackColor = System.Drawing.Color.Transparent;
            this.btn_Next.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Next.DisEnableImage = null;
            this.btn_Next.DownImage = null;
            this.btn_Next.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.btn_Next.FontColor = System.Drawing.SystemColors.ControlText;
            this.btn_Next.HoverImage = null;
            this.btn_Next.IsEnabled = true;
            this.btn_Next.Location = new System.Drawing.Point(84, 68);
            this.btn_Next.Name = "btn_Next";
            this.btn_Next.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_Next.NormalImage")));
            this.btn_Next.Size = new System.Drawing.Size(50, 21);
            this.btn_Next.TabIndex = 2;
            this.btn_Next.TabStop = false;
            this.btn_Next.Text = "Next";
            this.btn_Next.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Next.ToolTipText = null;
            this.btn_Next.Click += new System.EventHandler(this.btn_Next_Click);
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
            this.btn_Cancel.Location = new System.Drawing.Point(174, 68);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_Cancel.NormalImage")));
            this.btn_Cancel.Size = new System.Drawing.Size(50, 21);
            this.btn_Cancel.TabIndex = 3;
            this.btn_Cancel.TabStop = false;
            this.btn_Cancel.Text = "Cancel";
            this.btn_Cancel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Cancel.ToolTipText = null;
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // pnl_Main
            // 
            this.pnl_Main.BackColor = System.Drawing.Color.FromArgb(78, 78, 78);
            this.pnl_Main.Border3DStyle = AppControl.MyPanel.BorderMode.Etched;
            this.pnl_Main.BorderColor = System.Drawing.Color.FromArgb(180, 180, 180);
            this.pnl_Main.Controls.Add(this.myLable2);
            this.pnl_Main.Controls.Add(this.btn_Next);
            this.pnl_Main.Controls.Add(this.btn_Cancel);
            this.pnl_Main.Location = new System.Drawing.Point(8, 34);
            this.pnl_Main.MouseWheelScroll = true;
            this.pnl_Main.Name = "pnl_Main";
            this.pnl_Main.Padding = new System.Windows.Forms.Padding(0);
            this.pnl_Main.Size = new System.Drawing.Size(308, 103);
            this.pnl_Main.TabIndex = 4;
            // 
            // myLable2
            // 
            this.myLable2.AutoSize = true;
            this.myLable2.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.myLable2.ForeColor = System.Drawing.Color.FromArgb(185, 185, 185);
            this.myLable2.Location = new System.Drawing.Point(33, 18);
            this.myLable2.Name = "myLable2";
            this.myLable2.Size = new System.Drawing.Size(242, 32);
            this.myLable2.TabIndex = 5;
            this.myLable2.Text = "This wizard will guide you through the setps \r\nto configure your DSP-Interface device.";
            this.myLable2.TextStyle = AppControl.TextStyle.Normal;
            // 
            // myLable1
            // 
            this.myLable1.BackColor = System.Drawing.Color.FromArgb(117, 117, 116);
            this.myLable1.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.myLable1.ForeColor = System.Drawing.Color.White;
            this.myLable1.Location = new System.Drawing.Point(8, 5);
            this.myLable1.Name = "myLable1";
            this.myLable1.Size = new System.Drawing.Size(153, 16);
            this.myLable1.TabIndex = 4;
            this.myLable1.Text = "DSP-Interface Setup";
            this.myLable1.TextStyle = AppControl.TextStyle.Normal;
            // 
            // Frm004
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.ClientSize = new System.Drawing.Size(324, 149);
            this.Controls.Add(this.pnl_Main);
            this.Controls.Add(this.myLable1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximumSize = new System.Drawing.Size(324, 149);
            this.Name = "Frm004";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Frm004";
            this.Load += new System.EventHandler(this.Frm004_Load);
            ((System.ComponentModel.ISupportInitialize)(this.btn_Next)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Cancel)).EndInit();
            this.pnl_Main.ResumeLayout(false);
            this.pnl_Main.PerformLayout();
            this.ResumeLayout(false);
        }

        private AppControl.MyImageButton btn_Next;
        private AppControl.MyImageButton btn_Cancel;
        private AppControl.MyPanel pnl_Main;
        private AppControl.MyLable myLable1;
        private AppControl.MyLable myLable2;
    }
}
