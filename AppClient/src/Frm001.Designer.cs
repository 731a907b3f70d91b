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
            this.pnl_Xover = new AppControl.MyPanel();
            this.Hpf = new FcControl();
            this.Lpf = new FcControl();
            this.cob_Hpf = new AppControl.MyComboBox();
            this.cob_Lpf = new AppControl.MyComboBox();
            this.pnl_Spk = new AppControl.MyPanel();
            this.pnl_Chn = new AppControl.MyPanel();
            this.lbl_ChnName = new AppControl.MyLable();
            this.btn_Zoom = new AppControl.MyImageButton();
            this.pnl_Eq = new AppControl.MyPanel();
            this.tm_EqSend = new AppControl.MyTimer();
            this.tm_HlpfSend = new AppControl.MyTimer();
            this.pnl_Screen.SuspendLayout();
            this.pnl_Xover.SuspendLayout();
            this.pnl_Chn.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Zoom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tm_EqSend)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tm_HlpfSend)).BeginInit();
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
            // pnl_Xover
            // 
            this.pnl_Xover.Border3DStyle = AppControl.MyPanel.BorderMode.Etched;
            this.pnl_Xover.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.pnl_Xover.BorderWith = 0F;
            this.pnl_Xover.Controls.Add(this.Hpf);
            this.pnl_Xover.Controls.Add(this.Lpf);
            this.pnl_Xover.Controls.Add(this.cob_Hpf);
            this.pnl_Xover.Controls.Add(this.cob_Lpf);
            this.pnl_Xover.Location = new System.Drawing.Point(0, 0);
            this.pnl_Xover.Margin = new System.Windows.Forms.Padding(0);
            this.pnl_Xover.MouseWheelScroll = true;
            this.pnl_Xover.Name = "pnl_Xover";
            this.pnl_Xover.Padding = new System.Windows.Forms.Padding(0);
            this.pnl_Xover.Size = new System.Drawing.Size(212, 347);
            this.pnl_Xover.TabIndex = 1;
            // 
            // Hpf
            // 
            this.Hpf.BackColor = System.Drawing.Color.Transparent;
            this.Hpf.LinkVisible = false;
            this.Hpf.Location = new System.Drawing.Point(38, 22);
            this.Hpf.Name = "Hpf";
            this.Hpf.ShowText = true;
            this.Hpf.Size = new System.Drawing.Size(32, 262);
            this.Hpf.TabIndex = 0;
            this.Hpf.Text = "HPF";
            // 
            // Lpf
            // 
            this.Lpf.BackColor = System.Drawing.Color.Transparent;
            this.Lpf.LinkVisible = false;
            this.Lpf.Location = new System.Drawing.Point(142, 22);
            this.Lpf.Name = "Lpf";
            this.Lpf.ShowText = true;
            this.Lpf.Size = new System.Drawing.Size(32, 262);
            this.Lpf.TabIndex = 1;
            this.Lpf.Text = "LPF";
            // 
            // cob_Hpf
            // 
            this.cob_Hpf.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(78)))), ((int)(((byte)(78)))), ((int)(((byte)(78)))));
            this.cob_Hpf.DownImage = ((System.Drawing.Image)(resources.GetObject("cob_Hpf.DownImage")));
            this.cob_Hpf.DrawImage = true;
            this.cob_Hpf.DropDownColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.cob_Hpf.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cob_Hpf.DropDownWidth = 110;
            this.cob_Hpf.Font = new System.Drawing.Font("Calibri", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cob_Hpf.ForeColor = System.Drawing.Color.White;
            this.cob_Hpf.ItemHeight = 20;
            this.cob_Hpf.Location = new System.Drawing.Point(4, 298);
            this.cob_Hpf.Name = "cob_Hpf";
            this.cob_Hpf.NormalImage = ((System.Drawing.Image)(resources.GetObject("cob_Hpf.NormalImage")));
            this.cob_Hpf.Size = new System.Drawing.Size(102, 20);
            this.cob_Hpf.TabIndex = 2;
            this.cob_Hpf.TextImage = ((System.Drawing.Image)(resources.GetObject("cob_Hpf.TextImage")));
            // 
            // cob_Lpf
            // 
            this.cob_Lpf.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(78)))), ((int)(((byte)(78)))), ((int)(((byte)(78)))));
            this.cob_Lpf.DownImage = ((System.Drawing.Image)(resources.GetObject("cob_Lpf.DownImage")));
            this.cob_Lpf.DrawImage = true;
            this.cob_Lpf.DropDownColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.cob_Lpf.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cob_Lpf.DropDownWidth = 110;
            this.cob_Lpf.Font = new System.Drawing.Font("Calibri", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cob_Lpf.ForeColor = System.Drawing.Color.White;
            this.cob_Lpf.ItemHeight = 20;
            this.cob_Lpf.Location = new System.Drawing.Point(107, 298);
            this.cob_Lpf.Name = "cob_Lpf";
            this.cob_Lpf.NormalImage = ((System.Drawing.Image)(resources.GetObject("cob_Lpf.NormalImage")));
            this.cob_Lpf.Size = new System.Drawing.Size(102, 20);
            this.cob_Lpf.TabIndex = 3;
            this.cob_Lpf.TextImage = ((System.Drawing.Image)(resources.GetObject("cob_Lpf.TextImage")));
            // 
            // pnl_Spk
            // 
            this.pnl_Spk.Border3DStyle = AppControl.MyPanel.BorderMode.Etched;
            this.pnl_Spk.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.pnl_Spk.BorderWith = 0F;
            this.pnl_Spk.Location = new System.Drawing.Point(212, 0);
            this.pnl_Spk.Margin = new System.Windows.Forms.Padding(0);
            this.pnl_Spk.MouseWheelScroll = true;
            this.pnl_Spk.Name = "pnl_Spk";
            this.pnl_Spk.Padding = new System.Windows.Forms.Padding(0);
            this.pnl_Spk.Size = new System.Drawing.Size(481, 346);
            this.pnl_Spk.TabIndex = 2;
            // 
            // pnl_Chn
            // 
            this.pnl_Chn.Border3DStyle = AppControl.MyPanel.BorderMode.Etched;
            this.pnl_Chn.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.pnl_Chn.BorderWith = 0F;
            this.pnl_Chn.Controls.Add(this.lbl_ChnName);
            this.pnl_Chn.Controls.Add(this.btn_Zoom);
            this.pnl_Chn.Location = new System.Drawing.Point(693, 128);
            this.pnl_Chn.Margin = new System.Windows.Forms.Padding(0);
            this.pnl_Chn.MouseWheelScroll = true;
            this.pnl_Chn.Name = "pnl_Chn";
            this.pnl_Chn.Padding = new System.Windows.Forms.Padding(0);
            this.pnl_Chn.Size = new System.Drawing.Size(328, 218);
            this.pnl_Chn.TabIndex = 3;
            // 
            // lbl_ChnName
            // 
            this.lbl_ChnName.AutoSize = true;
            this.lbl_ChnName.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.lbl_ChnName.ForeColor = System.Drawing.Color.White;
            this.lbl_ChnName.Location = new System.Drawing.Point(20, 36);
            this.lbl_ChnName.Name = "lbl_ChnName";
            this.lbl_ChnName.Size = new System.Drawing.Size(116, 16);
            this.lbl_ChnName.TabIndex = 0;
            this.lbl_ChnName.Text = "：Ch1";
            this.lbl_ChnName.TextStyle = AppControl.TextStyle.Normal;
            // 
            // btn_Zoom
            // 
            this.btn_Zoom.BackColor = System.Drawing.Color.Transparent;
            this.btn_Zoom.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Zoom.FontColor = System.Drawing.Color.White;
            this.btn_Zoom.IsEnabled = true;
            this.btn_Zoom.Location = new System.Drawing.Point(20, 160);
            this.btn_Zoom.Name = "btn_Zoom";
            this.btn_Zoom.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_Zoom.NormalImage")));
            this.btn_Zoom.Size = new System.Drawing.Size(90, 24);
            this.btn_Zoom.TabIndex = 1;
            this.btn_Zoom.TabStop = false;
            this.btn_Zoom.Text = "EQ";
            this.btn_Zoom.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Zoom.Click += new System.EventHandler(this.btn_Zoom_Click);
            // 
            // pnl_Eq
            // 
            this.pnl_Eq.Border3DStyle = AppControl.MyPanel.BorderMode.Etched;
            this.pnl_Eq.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.pnl_Eq.BorderWith = 0F;
            this.pnl_Eq.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnl_Eq.Location = new System.Drawing.Point(0, 348);
            this.pnl_Eq.Margin = new System.Windows.Forms.Padding(0);
            this.pnl_Eq.MouseWheelScroll = true;
            this.pnl_Eq.Name = "pnl_Eq";
            this.pnl_Eq.Padding = new System.Windows.Forms.Padding(0);
            this.pnl_Eq.Size = new System.Drawing.Size(1024, 193);
            this.pnl_Eq.TabIndex = 4;
            // 
            // tm_EqSend
            // 
            this.tm_EqSend.Channel = null;
            this.tm_EqSend.EqIndex = 0;
            this.tm_EqSend.HlpfType = "0";
            this.tm_EqSend.Interval = 200D;
            this.tm_EqSend.SynchronizingObject = this;
            this.tm_EqSend.Tag = null;
            // 
            // tm_HlpfSend
            // 
            this.tm_HlpfSend.Channel = null;
            this.tm_HlpfSend.EqIndex = 0;
            this.tm_HlpfSend.HlpfType = "0";
            this.tm_HlpfSend.Interval = 200D;
            this.tm_HlpfSend.SynchronizingObject = this;
            this.tm_HlpfSend.Tag = null;
            // 
            // Frm001
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.ClientSize = new System.Drawing.Size(1024, 541);
            this.Controls.Add(this.pnl_Screen);
            this.Controls.Add(this.pnl_Xover);
            this.Controls.Add(this.pnl_Spk);
            this.Controls.Add(this.pnl_Chn);
            this.Controls.Add(this.pnl_Eq);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Frm001";
            this.Text = "Frm001";
            this.pnl_Screen.ResumeLayout(false);
            this.pnl_Xover.ResumeLayout(false);
            this.pnl_Chn.ResumeLayout(false);
            this.pnl_Chn.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Zoom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tm_EqSend)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tm_HlpfSend)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBox_Online)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Screen)).EndInit();
            this.ResumeLayout(false);
        }

        private AppControl.MyPanel pnl_Screen;
        private System.Windows.Forms.PictureBox pBox_Online;
        private MyTextScreen txt_Screen;
        private AppControl.MyPanel pnl_Xover;
        private FcControl Hpf;
        private FcControl Lpf;
        private AppControl.MyComboBox cob_Hpf;
        private AppControl.MyComboBox cob_Lpf;
        private AppControl.MyPanel pnl_Spk;
        private AppControl.MyPanel pnl_Chn;
        private AppControl.MyLable lbl_ChnName;
        private AppControl.MyImageButton btn_Zoom;
        private AppControl.MyPanel pnl_Eq;
        private AppControl.MyTimer tm_EqSend;
        private AppControl.MyTimer tm_HlpfSend;
    }
}
