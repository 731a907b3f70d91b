namespace AppClient
{
    partial class Frm001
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm001));
            this.pnl_Screen = new AppControl.MyPanel();
            this.pBox_Online = new System.Windows.Forms.PictureBox();
            this.txt_Screen = new MyTextScreen();
            this.pnl_Screen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pBox_Online)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Screen)).BeginInit();
            this.SuspendLayout();
            // 
            // pnl_Screen
            // 
            this.pnl_Screen.Border3DStyle = AppControl.MyPanel.BorderMode.Etched;
            this.pnl_Screen.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.pnl_Screen.BorderWith = 0F;
            this.pnl_Screen.Controls.Add(this.pBox_Online);
            this.pnl_Screen.Controls.Add(this.txt_Screen);
            this.pnl_Screen.Location = new System.Drawing.Point(693, 0);
            this.pnl_Screen.Margin = new System.Windows.Forms.Padding(0);
            this.pnl_Screen.MouseWheelScroll = true;
            this.pnl_Screen.Name = "pnl_Screen";
            this.pnl_Screen.Padding = new System.Windows.Forms.Padding(0);
            this.pnl_Screen.Size = new System.Drawing.Size(328, 128);
            this.pnl_Screen.TabIndex = 0;
            // 
            // pBox_Online
            // 
            this.pBox_Online.Image = ((System.Drawing.Image)(resources.GetObject("pBox_Online.Image")));
            this.pBox_Online.Location = new System.Drawing.Point(277, 10);
            this.pBox_Online.Name = "pBox_Online";
            this.pBox_Online.Size = new System.Drawing.Size(28, 15);
            this.pBox_Online.TabIndex = 0;
            this.pBox_Online.TabStop = false;
            // 
            // txt_Screen
            // 
            this.txt_Screen.ConnectText = "DSP T8 disconnected";
            this.txt_Screen.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_Screen.FontColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.txt_Screen.Image = ((System.Drawing.Image)(resources.GetObject("txt_Screen.Image")));
            this.txt_Screen.LangType = "L002";
            this.txt_Screen.Location = new System.Drawing.Point(8, 24);
            this.txt_Screen.Margin = new System.Windows.Forms.Padding(0);
            this.txt_Screen.MaxValue = 100F;
            this.txt_Screen.Name = "txt_Screen";
            this.txt_Screen.OnlineText = "Offline Mode";
            this.txt_Screen.ShowBar = false;
            this.txt_Screen.ShowBaseText = false;
            this.txt_Screen.Size = new System.Drawing.Size(319, 94);
            this.txt_Screen.TabIndex = 1;
            this.txt_Screen.TabStop = false;
            this.txt_Screen.Text = "FINDING DSP...";
            this.txt_Screen.Value = 100F;
            this.txt_Screen.WorkingText = "";
            // 
            // Frm001
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.ClientSize = new System.Drawing.Size(1024, 541);
            this.Controls.Add(this.pnl_Screen);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Frm001";
            this.Text = "Frm001";
            this.pnl_Screen.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pBox_Online)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Screen)).EndInit();
            this.ResumeLayout(false);
        }

        private AppControl.MyPanel pnl_Screen;
        private System.Windows.Forms.PictureBox pBox_Online;
        private MyTextScreen txt_Screen;
    }
}
