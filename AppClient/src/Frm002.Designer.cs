namespace AppClient
{
    partial class Frm002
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm002));
            this.context_Copy = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.btn_CopyXover = new System.Windows.Forms.ToolStripMenuItem();
            this.btn_CopyEq = new System.Windows.Forms.ToolStripMenuItem();
            this.btn_PasteXover = new System.Windows.Forms.ToolStripMenuItem();
            this.btn_PasteEq = new System.Windows.Forms.ToolStripMenuItem();
            this.pnl_Top = new AppControl.MyPanel();
            this.myPanel2 = new AppControl.MyPanel();
            this.pnl_Spk = new AppControl.MyPanel();
            this.RR_Midrange = new SpeakControl();
            this.RR_Fullrange = new SpeakControl();
            this.RR_Midbass = new SpeakControl();
            this.RR_Tweeter = new SpeakControl();
            this.RL_Midrange = new SpeakControl();
            this.RL_Fullrange = new SpeakControl();
            this.RL_Midbass = new SpeakControl();
            this.RL_Tweeter = new SpeakControl();
            this.listen2 = new ValueButton();
            this.listen1 = new ValueButton();
            this.listen0 = new ValueButton();
            this.FR_Fullrange = new SpeakControl();
            this.FL_Fullrange = new SpeakControl();
            this.FC_Fullrange = new SpeakControl();
            this.R_Subwoofer = new SpeakControl();
            this.C_Subwoofer = new SpeakControl();
            this.L_Subwoofer = new SpeakControl();
            this.FR_Midbass = new SpeakControl();
            this.FR_Midrange = new SpeakControl();
            this.FR_Tweeter = new SpeakControl();
            this.FL_Midbass = new SpeakControl();
            this.FL_Midrange = new SpeakControl();
            this.FL_Tweeter = new SpeakControl();
            this.FC_Midrange = new SpeakControl();
            this.FC_Tweeter = new SpeakControl();
            this.myPanel3 = new AppControl.MyPanel();
            this.myPanel4 = new AppControl.MyPanel();
            this.myPanel1 = new AppControl.MyPanel();
            this.lbl_ChnName = new AppControl.MyLable();
            this.lbl_Mute = new AppControl.MyLable();
            this.udText_p = new UpDownText();
            this.tb_p = new AppControl.MyNewTrackBar();
            this.udText_cm = new UpDownText();
            this.udText_in = new UpDownText();
            this.udText_ms = new UpDownText();
            this.myPanel5 = new AppControl.MyPanel();
            this.pBox_Online = new System.Windows.Forms.PictureBox();
            this.txt_Screen = new MyTextScreen();
            this.pnl_Drc = new AppControl.MyPanel();
            this.Ratio = new DrcValueBar();
            this.Attack = new DrcControl();
            this.Release = new DrcControl();
            this.Thrd = new ThdControl();
            this.drc_Bypass = new ValueButton();
            this.pnl_Botton = new AppControl.MyPanel();
            this.pnl_Gain = new AppControl.MyPanel();
            this.pnl_Out = new AppControl.MyPanel();
            this.Out7 = new OutputLevel();
            this.Out6 = new OutputLevel();
            this.Out5 = new OutputLevel();
            this.Out4 = new OutputLevel();
            this.Out3 = new OutputLevel();
            this.Out2 = new OutputLevel();
            this.Out1 = new OutputLevel();
            this.Out0 = new OutputLevel();
            this.pnl_Main = new AppControl.MyPanel();
            this.Sub = new OutputLevel();
            this.myPanel6 = new AppControl.MyPanel();
            this.btn_Sub = new ValueButton();
            this.btn_Master = new ValueButton();
            this.Main = new OutputLevel();
            this.pb_Master = new System.Windows.Forms.PictureBox();
            this.pb_Sub = new System.Windows.Forms.PictureBox();
            this.pBox = new System.Windows.Forms.PictureBox();
            this.pnl_Mix = new AppControl.MyPanel();
            this.mc_Mixer = new MixerControl();
            this.tm_Send = new AppControl.MyTimer();
            this.tm_DrcSend = new AppControl.MyTimer();
            this.tm_Delay = new AppControl.MyTimer();
            this.context_Copy.SuspendLayout();
            this.pnl_Top.SuspendLayout();
            this.myPanel2.SuspendLayout();
            this.pnl_Spk.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RR_Midrange)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RR_Fullrange)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RR_Midbass)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RR_Tweeter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RL_Midrange)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RL_Fullrange)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RL_Midbass)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RL_Tweeter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listen2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listen1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listen0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FR_Fullrange)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FL_Fullrange)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FC_Fullrange)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.R_Subwoofer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.C_Subwoofer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.L_Subwoofer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FR_Midbass)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FR_Midrange)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FR_Tweeter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FL_Midbass)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FL_Midrange)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FL_Tweeter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FC_Midrange)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FC_Tweeter)).BeginInit();
            this.myPanel3.SuspendLayout();
            this.myPanel4.SuspendLayout();
            this.myPanel1.SuspendLayout();
            this.myPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pBox_Online)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Screen)).BeginInit();
            this.pnl_Drc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Ratio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.drc_Bypass)).BeginInit();
            this.pnl_Botton.SuspendLayout();
            this.pnl_Gain.SuspendLayout();
            this.pnl_Out.SuspendLayout();
            this.pnl_Main.SuspendLayout();
            this.myPanel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Sub)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Master)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_Master)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_Sub)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBox)).BeginInit();
            this.pnl_Mix.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tm_Send)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tm_DrcSend)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tm_Delay)).BeginInit();
            this.SuspendLayout();
            // 
            // context_Copy
            // 
            this.context_Copy.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.context_Copy.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.context_Copy.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btn_CopyXover,
            this.btn_CopyEq,
            this.btn_PasteXover,
            this.btn_PasteEq});
            this.context_Copy.Name = "context_File";
            this.context_Copy.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.context_Copy.ShowImageMargin = false;
            this.context_Copy.Size = new System.Drawing.Size(112, 92);
            // 
            // btn_CopyXover
            // 
            this.btn_CopyXover.Name = "btn_CopyXover";
            this.btn_CopyXover.Size = new System.Drawing.Size(111, 22);
            this.btn_CopyXover.Tag = "Xover";
            this.btn_CopyXover.Text = "Copy Xover";
            this.btn_CopyXover.Click += new System.EventHandler(this.btn_Copy_Click);
            // 
            // btn_CopyEq
            // 
            this.btn_CopyEq.Name = "btn_CopyEq";
            this.btn_CopyEq.Size = new System.Drawing.Size(111, 22);
            this.btn_CopyEq.Tag = "EQ";
            this.btn_CopyEq.Text = "Copy EQ";
            this.btn_CopyEq.Click += new System.EventHandler(this.btn_Copy_Click);
            // 
            // btn_PasteXover
            // 
            this.btn_PasteXover.Enabled = false;
            this.btn_PasteXover.Name = "btn_PasteXover";
            this.btn_PasteXover.Size = new System.Drawing.Size(111, 22);
            this.btn_PasteXover.Tag = "Xover";
            this.btn_PasteXover.Text = "Paste Xover";
            this.btn_PasteXover.Click += new System.EventHandler(this.btn_Paste_Click);
            // 
            // btn_PasteEq
            // 
            this.btn_PasteEq.Enabled = false;
            this.btn_PasteEq.Name = "btn_PasteEq";
            this.btn_PasteEq.Size = new System.Drawing.Size(111, 22);
            this.btn_PasteEq.Tag = "EQ";
            this.btn_PasteEq.Text = "Paste EQ";
            this.btn_PasteEq.Click += new System.EventHandler(this.btn_Paste_Click);
            // 
            // pnl_Top
            // 
            this.pnl_Top.Border3DStyle = AppControl.MyPanel.BorderMode.Etched;
            this.pnl_Top.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.pnl_Top.BorderWith = 0F;
            this.pnl_Top.Controls.Add(this.myPanel2);
            this.pnl_Top.Controls.Add(this.pnl_Drc);
            this.pnl_Top.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_Top.Location = new System.Drawing.Point(0, 0);
            this.pnl_Top.Margin = new System.Windows.Forms.Padding(0);
            this.pnl_Top.MouseWheelScroll = true;
            this.pnl_Top.Name = "pnl_Top";
            this.pnl_Top.Padding = new System.Windows.Forms.Padding(0);
            this.pnl_Top.Size = new System.Drawing.Size(1024, 348);
            this.pnl_Top.TabIndex = 35;
            // 
            // myPanel2
            // 
            this.myPanel2.Border3DStyle = AppControl.MyPanel.BorderMode.Etched;
            this.myPanel2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.myPanel2.BorderWith = 0F;
            this.myPanel2.Controls.Add(this.pnl_Spk);
            this.myPanel2.Controls.Add(this.myPanel3);
            this.myPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanel2.Location = new System.Drawing.Point(212, 0);
            this.myPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.myPanel2.MouseWheelScroll = true;
            this.myPanel2.Name = "myPanel2";
            this.myPanel2.Padding = new System.Windows.Forms.Padding(0);
            this.myPanel2.Size = new System.Drawing.Size(811, 347);
            this.myPanel2.TabIndex = 36;
            // 
            // pnl_Spk
            // 
            this.pnl_Spk.Border3DStyle = AppControl.MyPanel.BorderMode.Etched;
            this.pnl_Spk.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.pnl_Spk.BorderWith = 0F;
            this.pnl_Spk.Controls.Add(this.RR_Midrange);
            this.pnl_Spk.Controls.Add(this.RR_Fullrange);
            this.pnl_Spk.Controls.Add(this.RR_Midbass);
            this.pnl_Spk.Controls.Add(this.RR_Tweeter);
            this.pnl_Spk.Controls.Add(this.RL_Midrange);
            this.pnl_Spk.Controls.Add(this.RL_Fullrange);
            this.pnl_Spk.Controls.Add(this.RL_Midbass);
            this.pnl_Spk.Controls.Add(this.RL_Tweeter);
            this.pnl_Spk.Controls.Add(this.listen2);
            this.pnl_Spk.Controls.Add(this.listen1);
            this.pnl_Spk.Controls.Add(this.listen0);
            this.pnl_Spk.Controls.Add(this.FR_Fullrange);
            this.pnl_Spk.Controls.Add(this.FL_Fullrange);
            this.pnl_Spk.Controls.Add(this.FC_Fullrange);
            this.pnl_Spk.Controls.Add(this.R_Subwoofer);
            this.pnl_Spk.Controls.Add(this.C_Subwoofer);
            this.pnl_Spk.Controls.Add(this.L_Subwoofer);
            this.pnl_Spk.Controls.Add(this.FR_Midbass);
            this.pnl_Spk.Controls.Add(this.FR_Midrange);
            this.pnl_Spk.Controls.Add(this.FR_Tweeter);
            this.pnl_Spk.Controls.Add(this.FL_Midbass);
            this.pnl_Spk.Controls.Add(this.FL_Midrange);
            this.pnl_Spk.Controls.Add(this.FL_Tweeter);
            this.pnl_Spk.Controls.Add(this.FC_Midrange);
            this.pnl_Spk.Controls.Add(this.FC_Tweeter);
            this.pnl_Spk.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_Spk.Location = new System.Drawing.Point(0, 0);
            this.pnl_Spk.Margin = new System.Windows.Forms.Padding(0);
            this.pnl_Spk.MouseWheelScroll = true;
            this.pnl_Spk.Name = "pnl_Spk";
            this.pnl_Spk.Padding = new System.Windows.Forms.Padding(0);
            this.pnl_Spk.Size = new System.Drawing.Size(481, 346);
            this.pnl_Spk.TabIndex = 39;
            // 
            // RR_Midrange
            // 
            this.RR_Midrange.BackColor = System.Drawing.Color.Transparent;
            this.RR_Midrange.Band = 2;
            this.RR_Midrange.Channel = "";
            this.RR_Midrange.DialogResult = System.Windows.Forms.DialogResult.None;
            this.RR_Midrange.DisEnableImage = null;
            this.RR_Midrange.DownImage = null;
            this.RR_Midrange.FontColor = System.Drawing.SystemColors.ControlText;
            this.RR_Midrange.HoverImage = null;
            this.RR_Midrange.IsEnabled = true;
            this.RR_Midrange.IsSelected = false;
            this.RR_Midrange.Location = new System.Drawing.Point(332, 221);
            this.RR_Midrange.Name = "RR_Midrange";
            this.RR_Midrange.NormalImage = ((System.Drawing.Image)(resources.GetObject("RR_Midrange.NormalImage")));
            this.RR_Midrange.OutText = "";
            this.RR_Midrange.SelectedImage = ((System.Drawing.Image)(resources.GetObject("RR_Midrange.SelectedImage")));
            this.RR_Midrange.Side = 2;
            this.RR_Midrange.Size = new System.Drawing.Size(21, 26);
            this.RR_Midrange.SpeakName = "";
            this.RR_Midrange.SpkSite = 1;
            this.RR_Midrange.TabIndex = 90;
            this.RR_Midrange.TabStop = false;
            this.RR_Midrange.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.RR_Midrange.ToolTipText = null;
            this.RR_Midrange.UnSelectedImage = ((System.Drawing.Image)(resources.GetObject("RR_Midrange.UnSelectedImage")));
            // 
            // RR_Fullrange
            // 
            this.RR_Fullrange.BackColor = System.Drawing.Color.Transparent;
            this.RR_Fullrange.Band = 7;
            this.RR_Fullrange.Channel = "";
            this.RR_Fullrange.DialogResult = System.Windows.Forms.DialogResult.None;
            this.RR_Fullrange.DisEnableImage = null;
            this.RR_Fullrange.DownImage = null;
            this.RR_Fullrange.FontColor = System.Drawing.SystemColors.ControlText;
            this.RR_Fullrange.HoverImage = null;
            this.RR_Fullrange.IsEnabled = true;
            this.RR_Fullrange.IsSelected = false;
            this.RR_Fullrange.Location = new System.Drawing.Point(332, 248);
            this.RR_Fullrange.Name = "RR_Fullrange";
            this.RR_Fullrange.NormalImage = ((System.Drawing.Image)(resources.GetObject("RR_Fullrange.NormalImage")));
            this.RR_Fullrange.OutText = "";
            this.RR_Fullrange.SelectedImage = ((System.Drawing.Image)(resources.GetObject("RR_Fullrange.SelectedImage")));
            this.RR_Fullrange.Side = 2;
            this.RR_Fullrange.Size = new System.Drawing.Size(21, 32);
            this.RR_Fullrange.SpeakName = "";
            this.RR_Fullrange.SpkSite = 1;
            this.RR_Fullrange.TabIndex = 89;
            this.RR_Fullrange.TabStop = false;
            this.RR_Fullrange.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.RR_Fullrange.ToolTipText = null;
            this.RR_Fullrange.UnSelectedImage = ((System.Drawing.Image)(resources.GetObject("RR_Fullrange.UnSelectedImage")));
            // 
            // RR_Midbass
            // 
            this.RR_Midbass.BackColor = System.Drawing.Color.Transparent;
            this.RR_Midbass.Band = 1;
            this.RR_Midbass.Channel = "";
            this.RR_Midbass.DialogResult = System.Windows.Forms.DialogResult.None;
            this.RR_Midbass.DisEnableImage = null;
            this.RR_Midbass.DownImage = null;
            this.RR_Midbass.FontColor = System.Drawing.SystemColors.ControlText;
            this.RR_Midbass.HoverImage = null;
            this.RR_Midbass.IsEnabled = true;
            this.RR_Midbass.IsSelected = false;
            this.RR_Midbass.Location = new System.Drawing.Point(332, 248);
            this.RR_Midbass.Name = "RR_Midbass";
            this.RR_Midbass.NormalImage = ((System.Drawing.Image)(resources.GetObject("RR_Midbass.NormalImage")));
            this.RR_Midbass.OutText = "";
            this.RR_Midbass.SelectedImage = ((System.Drawing.Image)(resources.GetObject("RR_Midbass.SelectedImage")));
            this.RR_Midbass.Side = 2;
            this.RR_Midbass.Size = new System.Drawing.Size(21, 32);
            this.RR_Midbass.SpeakName = "";
            this.RR_Midbass.SpkSite = 1;
            this.RR_Midbass.TabIndex = 88;
            this.RR_Midbass.TabStop = false;
            this.RR_Midbass.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.RR_Midbass.ToolTipText = null;
            this.RR_Midbass.UnSelectedImage = ((System.Drawing.Image)(resources.GetObject("RR_Midbass.UnSelectedImage")));
            // 
            // RR_Tweeter
            // 
            this.RR_Tweeter.BackColor = System.Drawing.Color.Transparent;
            this.RR_Tweeter.Band = 4;
            this.RR_Tweeter.Channel = "";
            this.RR_Tweeter.DialogResult = System.Windows.Forms.DialogResult.None;
            this.RR_Tweeter.DisEnableImage = null;
            this.RR_Tweeter.DownImage = null;
            this.RR_Tweeter.FontColor = System.Drawing.SystemColors.ControlText;
            this.RR_Tweeter.HoverImage = null;
            this.RR_Tweeter.IsEnabled = true;
            this.RR_Tweeter.IsSelected = false;
            this.RR_Tweeter.Location = new System.Drawing.Point(332, 202);
            this.RR_Tweeter.Name = "RR_Tweeter";
            this.RR_Tweeter.NormalImage = ((System.Drawing.Image)(resources.GetObject("RR_Tweeter.NormalImage")));
            this.RR_Tweeter.OutText = "";
            this.RR_Tweeter.SelectedImage = ((System.Drawing.Image)(resources.GetObject("RR_Tweeter.SelectedImage")));
            this.RR_Tweeter.Side = 2;
            this.RR_Tweeter.Size = new System.Drawing.Size(21, 18);
            this.RR_Tweeter.SpeakName = "";
            this.RR_Tweeter.SpkSite = 1;
            this.RR_Tweeter.TabIndex = 87;
            this.RR_Tweeter.TabStop = false;
            this.RR_Tweeter.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.RR_Tweeter.ToolTipText = null;
            this.RR_Tweeter.UnSelectedImage = ((System.Drawing.Image)(resources.GetObject("RR_Tweeter.UnSelectedImage")));
            // 
            // RL_Midrange
            // 
            this.RL_Midrange.BackColor = System.Drawing.Color.Transparent;
            this.RL_Midrange.Band = 2;
            this.RL_Midrange.Channel = "";
            this.RL_Midrange.DialogResult = System.Windows.Forms.DialogResult.None;
            this.RL_Midrange.DisEnableImage = null;
            this.RL_Midrange.DownImage = null;
            this.RL_Midrange.FontColor = System.Drawing.SystemColors.ControlText;
            this.RL_Midrange.HoverImage = null;
            this.RL_Midrange.IsEnabled = true;
            this.RL_Midrange.IsSelected = false;
            this.RL_Midrange.Location = new System.Drawing.Point(171, 221);
            this.RL_Midrange.Name = "RL_Midrange";
            this.RL_Midrange.NormalImage = ((System.Drawing.Image)(resources.GetObject("RL_Midrange.NormalImage")));
            this.RL_Midrange.OutText = "";
            this.RL_Midrange.SelectedImage = ((System.Drawing.Image)(resources.GetObject("RL_Midrange.SelectedImage")));
            this.RL_Midrange.Side = 1;
            this.RL_Midrange.Size = new System.Drawing.Size(21, 26);
            this.RL_Midrange.SpeakName = "";
            this.RL_Midrange.SpkSite = 1;
            this.RL_Midrange.TabIndex = 86;
            this.RL_Midrange.TabStop = false;
            this.RL_Midrange.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.RL_Midrange.ToolTipText = null;
            this.RL_Midrange.UnSelectedImage = ((System.Drawing.Image)(resources.GetObject("RL_Midrange.UnSelectedImage")));
            // 
            // RL_Fullrange
            // 
            this.RL_Fullrange.BackColor = System.Drawing.Color.Transparent;
            this.RL_Fullrange.Band = 7;
            this.RL_Fullrange.Channel = "";
            this.RL_Fullrange.DialogResult = System.Windows.Forms.DialogResult.None;
            this.RL_Fullrange.DisEnableImage = null;
            this.RL_Fullrange.DownImage = null;
            this.RL_Fullrange.FontColor = System.Drawing.SystemColors.ControlText;
            this.RL_Fullrange.HoverImage = null;
            this.RL_Fullrange.IsEnabled = true;
            this.RL_Fullrange.IsSelected = false;
            this.RL_Fullrange.Location = new System.Drawing.Point(171, 248);
            this.RL_Fullrange.Name = "RL_Fullrange";
            this.RL_Fullrange.NormalImage = ((System.Drawing.Image)(resources.GetObject("RL_Fullrange.NormalImage")));
            this.RL_Fullrange.OutText = "";
            this.RL_Fullrange.SelectedImage = ((System.Drawing.Image)(resources.GetObject("RL_Fullrange.SelectedImage")));
            this.RL_Fullrange.Side = 1;
            this.RL_Fullrange.Size = new System.Drawing.Size(21, 32);
            this.RL_Fullrange.SpeakName = "";
            this.RL_Fullrange.SpkSite = 1;
            this.RL_Fullrange.TabIndex = 85;
            this.RL_Fullrange.TabStop = false;
            this.RL_Fullrange.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.RL_Fullrange.ToolTipText = null;
            this.RL_Fullrange.UnSelectedImage = ((System.Drawing.Image)(resources.GetObject("RL_Fullrange.UnSelectedImage")));
            // 
            // RL_Midbass
            // 
            this.RL_Midbass.BackColor = System.Drawing.Color.Transparent;
            this.RL_Midbass.Band = 1;
            this.RL_Midbass.Channel = "";
            this.RL_Midbass.DialogResult = System.Windows.Forms.DialogResult.None;
            this.RL_Midbass.DisEnableImage = null;
            this.RL_Midbass.DownImage = null;
            this.RL_Midbass.FontColor = System.Drawing.SystemColors.ControlText;
            this.RL_Midbass.HoverImage = null;
            this.RL_Midbass.IsEnabled = true;
            this.RL_Midbass.IsSelected = false;
            this.RL_Midbass.Location = new System.Drawing.Point(171, 248);
            this.RL_Midbass.Name = "RL_Midbass";
            this.RL_Midbass.NormalImage = ((System.Drawing.Image)(resources.GetObject("RL_Midbass.NormalImage")));
            this.RL_Midbass.OutText = "";
            this.RL_Midbass.SelectedImage = ((System.Drawing.Image)(resources.GetObject("RL_Midbass.SelectedImage")));
            this.RL_Midbass.Side = 1;
            this.RL_Midbass.Size = new System.Drawing.Size(21, 32);
            this.RL_Midbass.SpeakName = "";
            this.RL_Midbass.SpkSite = 1;
            this.RL_Midbass.TabIndex = 84;
            this.RL_Midbass.TabStop = false;
            this.RL_Midbass.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.RL_Midbass.ToolTipText = null;
            this.RL_Midbass.UnSelectedImage = ((System.Drawing.Image)(resources.GetObject("RL_Midbass.UnSelectedImage")));
            // 
            // RL_Tweeter
            // 
            this.RL_Tweeter.BackColor = System.Drawing.Color.Transparent;
            this.RL_Tweeter.Band = 4;
            this.RL_Tweeter.Channel = "";
            this.RL_Tweeter.DialogResult = System.Windows.Forms.DialogResult.None;
            this.RL_Tweeter.DisEnableImage = null;
            this.RL_Tweeter.DownImage = null;
            this.RL_Tweeter.FontColor = System.Drawing.SystemColors.ControlText;
            this.RL_Tweeter.HoverImage = null;
            this.RL_Tweeter.IsEnabled = true;
            this.RL_Tweeter.IsSelected = false;
            this.RL_Tweeter.Location = new System.Drawing.Point(171, 202);
            this.RL_Tweeter.Name = "RL_Tweeter";
            this.RL_Tweeter.NormalImage = ((System.Drawing.Image)(resources.GetObject("RL_Tweeter.NormalImage")));
            this.RL_Tweeter.OutText = "";
            this.RL_Tweeter.SelectedImage = ((System.Drawing.Image)(resources.GetObject("RL_Tweeter.SelectedImage")));
            this.RL_Tweeter.Side = 1;
            this.RL_Tweeter.Size = new System.Drawing.Size(21, 18);
            this.RL_Tweeter.SpeakName = "";
            this.RL_Tweeter.SpkSite = 1;
            this.RL_Tweeter.TabIndex = 83;
            this.RL_Tweeter.TabStop = false;
            this.RL_Tweeter.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.RL_Tweeter.ToolTipText = null;
            this.RL_Tweeter.UnSelectedImage = ((System.Drawing.Image)(resources.GetObject("RL_Tweeter.UnSelectedImage")));
            // 
            // listen2
            // 
            this.listen2.BackColor = System.Drawing.Color.Transparent;
            this.listen2.DialogResult = System.Windows.Forms.DialogResult.None;
            this.listen2.DisEnableImage = null;
            this.listen2.FontColor = System.Drawing.SystemColors.ControlText;
            this.listen2.IsEnabled = true;
            this.listen2.Location = new System.Drawing.Point(253, 209);
            this.listen2.Name = "listen2";
            this.listen2.NormalImage = ((System.Drawing.Image)(resources.GetObject("listen2.NormalImage")));
            this.listen2.Selected = false;
            this.listen2.SelectedImage = ((System.Drawing.Image)(resources.GetObject("listen2.SelectedImage")));
            this.listen2.Size = new System.Drawing.Size(20, 20);
            this.listen2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.listen2.TabIndex = 55;
            this.listen2.TabStop = false;
            this.listen2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.listen2.ToolTipText = null;
            this.listen2.Visible = false;
            this.listen2.Click += new System.EventHandler(this.listen_Click);
            // 
            // listen1
            // 
            this.listen1.BackColor = System.Drawing.Color.Transparent;
            this.listen1.DialogResult = System.Windows.Forms.DialogResult.None;
            this.listen1.DisEnableImage = null;
            this.listen1.FontColor = System.Drawing.SystemColors.ControlText;
            this.listen1.IsEnabled = true;
            this.listen1.Location = new System.Drawing.Point(278, 169);
            this.listen1.Name = "listen1";
            this.listen1.NormalImage = ((System.Drawing.Image)(resources.GetObject("listen1.NormalImage")));
            this.listen1.Selected = false;
            this.listen1.SelectedImage = ((System.Drawing.Image)(resources.GetObject("listen1.SelectedImage")));
            this.listen1.Size = new System.Drawing.Size(20, 20);
            this.listen1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.listen1.TabIndex = 54;
            this.listen1.TabStop = false;
            this.listen1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.listen1.ToolTipText = null;
            this.listen1.Visible = false;
            this.listen1.Click += new System.EventHandler(this.listen_Click);
            // 
            // listen0
            // 
            this.listen0.BackColor = System.Drawing.Color.Transparent;
            this.listen0.DialogResult = System.Windows.Forms.DialogResult.None;
            this.listen0.DisEnableImage = null;
            this.listen0.FontColor = System.Drawing.SystemColors.ControlText;
            this.listen0.IsEnabled = true;
            this.listen0.Location = new System.Drawing.Point(229, 169);
            this.listen0.Name = "listen0";
            this.listen0.NormalImage = ((System.Drawing.Image)(resources.GetObject("listen0.NormalImage")));
            this.listen0.Selected = true;
            this.listen0.SelectedImage = ((System.Drawing.Image)(resources.GetObject("listen0.SelectedImage")));
            this.listen0.Size = new System.Drawing.Size(20, 20);
            this.listen0.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.listen0.TabIndex = 53;
            this.listen0.TabStop = false;
            this.listen0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.listen0.ToolTipText = null;
            this.listen0.Visible = false;
            this.listen0.Click += new System.EventHandler(this.listen_Click);
            // 
            // FR_Fullrange
            // 
            this.FR_Fullrange.BackColor = System.Drawing.Color.Transparent;
            this.FR_Fullrange.Band = 7;
            this.FR_Fullrange.Channel = "";
            this.FR_Fullrange.DialogResult = System.Windows.Forms.DialogResult.None;
            this.FR_Fullrange.DisEnableImage = null;
            this.FR_Fullrange.DownImage = null;
            this.FR_Fullrange.FontColor = System.Drawing.SystemColors.ControlText;
            this.FR_Fullrange.HoverImage = null;
            this.FR_Fullrange.IsEnabled = true;
            this.FR_Fullrange.IsSelected = false;
            this.FR_Fullrange.Location = new System.Drawing.Point(332, 127);
            this.FR_Fullrange.Name = "FR_Fullrange";
            this.FR_Fullrange.NormalImage = ((System.Drawing.Image)(resources.GetObject("FR_Fullrange.NormalImage")));
            this.FR_Fullrange.OutText = "";
            this.FR_Fullrange.SelectedImage = ((System.Drawing.Image)(resources.GetObject("FR_Fullrange.SelectedImage")));
            this.FR_Fullrange.Side = 2;
            this.FR_Fullrange.Size = new System.Drawing.Size(21, 32);
            this.FR_Fullrange.SpeakName = "";
            this.FR_Fullrange.SpkSite = 0;
            this.FR_Fullrange.TabIndex = 50;
            this.FR_Fullrange.TabStop = false;
            this.FR_Fullrange.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.FR_Fullrange.ToolTipText = null;
            this.FR_Fullrange.UnSelectedImage = ((System.Drawing.Image)(resources.GetObject("FR_Fullrange.UnSelectedImage")));
            // 
            // FL_Fullrange
            // 
            this.FL_Fullrange.BackColor = System.Drawing.Color.Transparent;
            this.FL_Fullrange.Band = 7;
            this.FL_Fullrange.Channel = "";
            this.FL_Fullrange.DialogResult = System.Windows.Forms.DialogResult.None;
            this.FL_Fullrange.DisEnableImage = null;
            this.FL_Fullrange.DownImage = null;
            this.FL_Fullrange.FontColor = System.Drawing.SystemColors.ControlText;
            this.FL_Fullrange.HoverImage = null;
            this.FL_Fullrange.IsEnabled = true;
            this.FL_Fullrange.IsSelected = false;
            this.FL_Fullrange.Location = new System.Drawing.Point(171, 127);
            this.FL_Fullrange.Name = "FL_Fullrange";
            this.FL_Fullrange.NormalImage = ((System.Drawing.Image)(resources.GetObject("FL_Fullrange.NormalImage")));
            this.FL_Fullrange.OutText = "";
            this.FL_Fullrange.SelectedImage = ((System.Drawing.Image)(resources.GetObject("FL_Fullrange.SelectedImage")));
            this.FL_Fullrange.Side = 1;
            this.FL_Fullrange.Size = new System.Drawing.Size(21, 32);
            this.FL_Fullrange.SpeakName = "";
            this.FL_Fullrange.SpkSite = 0;
            this.FL_Fullrange.TabIndex = 49;
            this.FL_Fullrange.TabStop = false;
            this.FL_Fullrange.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.FL_Fullrange.ToolTipText = null;
            this.FL_Fullrange.UnSelectedImage = ((System.Drawing.Image)(resources.GetObject("FL_Fullrange.UnSelectedImage")));
            // 
            // FC_Fullrange
            // 
            this.FC_Fullrange.BackColor = System.Drawing.Color.Transparent;
            this.FC_Fullrange.Band = 7;
            this.FC_Fullrange.Channel = "";
            this.FC_Fullrange.DialogResult = System.Windows.Forms.DialogResult.None;
            this.FC_Fullrange.DisEnableImage = null;
            this.FC_Fullrange.DownImage = null;
            this.FC_Fullrange.FontColor = System.Drawing.SystemColors.ControlText;
            this.FC_Fullrange.HoverImage = null;
            this.FC_Fullrange.IsEnabled = true;
            this.FC_Fullrange.IsSelected = false;
            this.FC_Fullrange.Location = new System.Drawing.Point(259, 37);
            this.FC_Fullrange.Name = "FC_Fullrange";
            this.FC_Fullrange.NormalImage = ((System.Drawing.Image)(resources.GetObject("FC_Fullrange.NormalImage")));
            this.FC_Fullrange.OutText = "";
            this.FC_Fullrange.SelectedImage = ((System.Drawing.Image)(resources.GetObject("FC_Fullrange.SelectedImage")));
            this.FC_Fullrange.Side = 3;
            this.FC_Fullrange.Size = new System.Drawing.Size(32, 21);
            this.FC_Fullrange.SpeakName = "";
            this.FC_Fullrange.SpkSite = 2;
            this.FC_Fullrange.TabIndex = 48;
            this.FC_Fullrange.TabStop = false;
            this.FC_Fullrange.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.FC_Fullrange.ToolTipText = null;
            this.FC_Fullrange.UnSelectedImage = ((System.Drawing.Image)(resources.GetObject("FC_Fullrange.UnSelectedImage")));
            // 
            // R_Subwoofer
            // 
            this.R_Subwoofer.BackColor = System.Drawing.Color.Transparent;
            this.R_Subwoofer.Band = 8;
            this.R_Subwoofer.Channel = "";
            this.R_Subwoofer.DialogResult = System.Windows.Forms.DialogResult.None;
            this.R_Subwoofer.DisEnableImage = null;
            this.R_Subwoofer.DownImage = null;
            this.R_Subwoofer.FontColor = System.Drawing.SystemColors.ControlText;
            this.R_Subwoofer.HoverImage = null;
            this.R_Subwoofer.IsEnabled = true;
            this.R_Subwoofer.IsSelected = false;
            this.R_Subwoofer.Location = new System.Drawing.Point(279, 299);
            this.R_Subwoofer.Name = "R_Subwoofer";
            this.R_Subwoofer.NormalImage = ((System.Drawing.Image)(resources.GetObject("R_Subwoofer.NormalImage")));
            this.R_Subwoofer.OutText = "";
            this.R_Subwoofer.SelectedImage = ((System.Drawing.Image)(resources.GetObject("R_Subwoofer.SelectedImage")));
            this.R_Subwoofer.Side = 2;
            this.R_Subwoofer.Size = new System.Drawing.Size(40, 22);
            this.R_Subwoofer.SpeakName = "";
            this.R_Subwoofer.SpkSite = 3;
            this.R_Subwoofer.TabIndex = 29;
            this.R_Subwoofer.TabStop = false;
            this.R_Subwoofer.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.R_Subwoofer.ToolTipText = null;
            this.R_Subwoofer.UnSelectedImage = ((System.Drawing.Image)(resources.GetObject("R_Subwoofer.UnSelectedImage")));
            // 
            // C_Subwoofer
            // 
            this.C_Subwoofer.BackColor = System.Drawing.Color.Transparent;
            this.C_Subwoofer.Band = 8;
            this.C_Subwoofer.Channel = "";
            this.C_Subwoofer.DialogResult = System.Windows.Forms.DialogResult.None;
            this.C_Subwoofer.DisEnableImage = null;
            this.C_Subwoofer.DownImage = null;
            this.C_Subwoofer.FontColor = System.Drawing.SystemColors.ControlText;
            this.C_Subwoofer.HoverImage = null;
            this.C_Subwoofer.IsEnabled = true;
            this.C_Subwoofer.IsSelected = false;
            this.C_Subwoofer.Location = new System.Drawing.Point(240, 299);
            this.C_Subwoofer.Name = "C_Subwoofer";
            this.C_Subwoofer.NormalImage = ((System.Drawing.Image)(resources.GetObject("C_Subwoofer.NormalImage")));
            this.C_Subwoofer.OutText = "";
            this.C_Subwoofer.SelectedImage = ((System.Drawing.Image)(resources.GetObject("C_Subwoofer.SelectedImage")));
            this.C_Subwoofer.Side = 3;
            this.C_Subwoofer.Size = new System.Drawing.Size(40, 22);
            this.C_Subwoofer.SpeakName = "";
            this.C_Subwoofer.SpkSite = 3;
            this.C_Subwoofer.TabIndex = 28;
            this.C_Subwoofer.TabStop = false;
            this.C_Subwoofer.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.C_Subwoofer.ToolTipText = null;
            this.C_Subwoofer.UnSelectedImage = ((System.Drawing.Image)(resources.GetObject("C_Subwoofer.UnSelectedImage")));
            // 
            // L_Subwoofer
            // 
            this.L_Subwoofer.BackColor = System.Drawing.Color.Transparent;
            this.L_Subwoofer.Band = 8;
            this.L_Subwoofer.Channel = "";
            this.L_Subwoofer.DialogResult = System.Windows.Forms.DialogResult.None;
            this.L_Subwoofer.DisEnableImage = null;
            this.L_Subwoofer.DownImage = null;
            this.L_Subwoofer.FontColor = System.Drawing.SystemColors.ControlText;
            this.L_Subwoofer.HoverImage = null;
            this.L_Subwoofer.IsEnabled = true;
            this.L_Subwoofer.IsSelected = false;
            this.L_Subwoofer.Location = new System.Drawing.Point(206, 299);
            this.L_Subwoofer.Name = "L_Subwoofer";
            this.L_Subwoofer.NormalImage = ((System.Drawing.Image)(resources.GetObject("L_Subwoofer.NormalImage")));
            this.L_Subwoofer.OutText = "";
            this.L_Subwoofer.SelectedImage = ((System.Drawing.Image)(resources.GetObject("L_Subwoofer.SelectedImage")));
            this.L_Subwoofer.Side = 1;
            this.L_Subwoofer.Size = new System.Drawing.Size(40, 22);
            this.L_Subwoofer.SpeakName = "";
            this.L_Subwoofer.SpkSite = 3;
            this.L_Subwoofer.TabIndex = 27;
            this.L_Subwoofer.TabStop = false;
            this.L_Subwoofer.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.L_Subwoofer.ToolTipText = null;
            this.L_Subwoofer.UnSelectedImage = ((System.Drawing.Image)(resources.GetObject("L_Subwoofer.UnSelectedImage")));
            // 
            // FR_Midbass
            // 
            this.FR_Midbass.BackColor = System.Drawing.Color.Transparent;
            this.FR_Midbass.Band = 1;
            this.FR_Midbass.Channel = "";
            this.FR_Midbass.DialogResult = System.Windows.Forms.DialogResult.None;
            this.FR_Midbass.DisEnableImage = null;
            this.FR_Midbass.DownImage = null;
            this.FR_Midbass.FontColor = System.Drawing.SystemColors.ControlText;
            this.FR_Midbass.HoverImage = null;
            this.FR_Midbass.IsEnabled = true;
            this.FR_Midbass.IsSelected = false;
            this.FR_Midbass.Location = new System.Drawing.Point(332, 127);
            this.FR_Midbass.Name = "FR_Midbass";
            this.FR_Midbass.NormalImage = ((System.Drawing.Image)(resources.GetObject("FR_Midbass.NormalImage")));
            this.FR_Midbass.OutText = "";
            this.FR_Midbass.SelectedImage = ((System.Drawing.Image)(resources.GetObject("FR_Midbass.SelectedImage")));
            this.FR_Midbass.Side = 2;
            this.FR_Midbass.Size = new System.Drawing.Size(21, 32);
            this.FR_Midbass.SpeakName = "";
            this.FR_Midbass.SpkSite = 0;
            this.FR_Midbass.TabIndex = 24;
            this.FR_Midbass.TabStop = false;
            this.FR_Midbass.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.FR_Midbass.ToolTipText = null;
            this.FR_Midbass.UnSelectedImage = ((System.Drawing.Image)(resources.GetObject("FR_Midbass.UnSelectedImage")));
            // 
            // FR_Midrange
            // 
            this.FR_Midrange.BackColor = System.Drawing.Color.Transparent;
            this.FR_Midrange.Band = 2;
            this.FR_Midrange.Channel = "";
            this.FR_Midrange.DialogResult = System.Windows.Forms.DialogResult.None;
            this.FR_Midrange.DisEnableImage = null;
            this.FR_Midrange.DownImage = null;
            this.FR_Midrange.FontColor = System.Drawing.SystemColors.ControlText;
            this.FR_Midrange.HoverImage = null;
            this.FR_Midrange.IsEnabled = true;
            this.FR_Midrange.IsSelected = false;
            this.FR_Midrange.Location = new System.Drawing.Point(332, 100);
            this.FR_Midrange.Name = "FR_Midrange";
            this.FR_Midrange.NormalImage = ((System.Drawing.Image)(resources.GetObject("FR_Midrange.NormalImage")));
            this.FR_Midrange.OutText = "";
            this.FR_Midrange.SelectedImage = ((System.Drawing.Image)(resources.GetObject("FR_Midrange.SelectedImage")));
            this.FR_Midrange.Side = 2;
            this.FR_Midrange.Size = new System.Drawing.Size(21, 26);
            this.FR_Midrange.SpeakName = "";
            this.FR_Midrange.SpkSite = 0;
            this.FR_Midrange.TabIndex = 23;
            this.FR_Midrange.TabStop = false;
            this.FR_Midrange.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.FR_Midrange.ToolTipText = null;
            this.FR_Midrange.UnSelectedImage = ((System.Drawing.Image)(resources.GetObject("FR_Midrange.UnSelectedImage")));
            // 
            // FR_Tweeter
            // 
            this.FR_Tweeter.BackColor = System.Drawing.Color.Transparent;
            this.FR_Tweeter.Band = 4;
            this.FR_Tweeter.Channel = "";
            this.FR_Tweeter.DialogResult = System.Windows.Forms.DialogResult.None;
            this.FR_Tweeter.DisEnableImage = null;
            this.FR_Tweeter.DownImage = null;
            this.FR_Tweeter.FontColor = System.Drawing.SystemColors.ControlText;
            this.FR_Tweeter.HoverImage = null;
            this.FR_Tweeter.IsEnabled = true;
            this.FR_Tweeter.IsSelected = false;
            this.FR_Tweeter.Location = new System.Drawing.Point(332, 80);
            this.FR_Tweeter.Name = "FR_Tweeter";
            this.FR_Tweeter.NormalImage = ((System.Drawing.Image)(resources.GetObject("FR_Tweeter.NormalImage")));
            this.FR_Tweeter.OutText = "";
            this.FR_Tweeter.SelectedImage = ((System.Drawing.Image)(resources.GetObject("FR_Tweeter.SelectedImage")));
            this.FR_Tweeter.Side = 2;
            this.FR_Tweeter.Size = new System.Drawing.Size(21, 18);
            this.FR_Tweeter.SpeakName = "";
            this.FR_Tweeter.SpkSite = 0;
            this.FR_Tweeter.TabIndex = 22;
            this.FR_Tweeter.TabStop = false;
            this.FR_Tweeter.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.FR_Tweeter.ToolTipText = null;
            this.FR_Tweeter.UnSelectedImage = ((System.Drawing.Image)(resources.GetObject("FR_Tweeter.UnSelectedImage")));
            // 
            // FL_Midbass
            // 
            this.FL_Midbass.BackColor = System.Drawing.Color.Transparent;
            this.FL_Midbass.Band = 1;
            this.FL_Midbass.Channel = "";
            this.FL_Midbass.DialogResult = System.Windows.Forms.DialogResult.None;
            this.FL_Midbass.DisEnableImage = null;
            this.FL_Midbass.DownImage = null;
            this.FL_Midbass.FontColor = System.Drawing.SystemColors.ControlText;
            this.FL_Midbass.HoverImage = null;
            this.FL_Midbass.IsEnabled = true;
            this.FL_Midbass.IsSelected = false;
            this.FL_Midbass.Location = new System.Drawing.Point(171, 127);
            this.FL_Midbass.Name = "FL_Midbass";
            this.FL_Midbass.NormalImage = ((System.Drawing.Image)(resources.GetObject("FL_Midbass.NormalImage")));
            this.FL_Midbass.OutText = "";
            this.FL_Midbass.SelectedImage = ((System.Drawing.Image)(resources.GetObject("FL_Midbass.SelectedImage")));
            this.FL_Midbass.Side = 1;
            this.FL_Midbass.Size = new System.Drawing.Size(21, 32);
            this.FL_Midbass.SpeakName = "";
            this.FL_Midbass.SpkSite = 0;
            this.FL_Midbass.TabIndex = 19;
            this.FL_Midbass.TabStop = false;
            this.FL_Midbass.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.FL_Midbass.ToolTipText = null;
            this.FL_Midbass.UnSelectedImage = ((System.Drawing.Image)(resources.GetObject("FL_Midbass.UnSelectedImage")));
            // 
            // FL_Midrange
            // 
            this.FL_Midrange.BackColor = System.Drawing.Color.Transparent;
            this.FL_Midrange.Band = 2;
            this.FL_Midrange.Channel = "";
            this.FL_Midrange.DialogResult = System.Windows.Forms.DialogResult.None;
            this.FL_Midrange.DisEnableImage = null;
            this.FL_Midrange.DownImage = null;
            this.FL_Midrange.FontColor = System.Drawing.SystemColors.ControlText;
            this.FL_Midrange.HoverImage = null;
            this.FL_Midrange.IsEnabled = true;
            this.FL_Midrange.IsSelected = false;
            this.FL_Midrange.Location = new System.Drawing.Point(171, 100);
            this.FL_Midrange.Name = "FL_Midrange";
            this.FL_Midrange.NormalImage = ((System.Drawing.Image)(resources.GetObject("FL_Midrange.NormalImage")));
            this.FL_Midrange.OutText = "";
            this.FL_Midrange.SelectedImage = ((System.Drawing.Image)(resources.GetObject("FL_Midrange.SelectedImage")));
            this.FL_Midrange.Side = 1;
            this.FL_Midrange.Size = new System.Drawing.Size(21, 26);
            this.FL_Midrange.SpeakName = "";
            this.FL_Midrange.SpkSite = 0;
            this.FL_Midrange.TabIndex = 18;
            this.FL_Midrange.TabStop = false;
            this.FL_Midrange.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.FL_Midrange.ToolTipText = null;
            this.FL_Midrange.UnSelectedImage = ((System.Drawing.Image)(resources.GetObject("FL_Midrange.UnSelectedImage")));
            // 
            // FL_Tweeter
            // 
            this.FL_Tweeter.BackColor = System.Drawing.Color.Transparent;
            this.FL_Tweeter.Band = 4;
            this.FL_Tweeter.Channel = "";
            this.FL_Tweeter.DialogResult = System.Windows.Forms.DialogResult.None;
            this.FL_Tweeter.DisEnableImage = null;
            this.FL_Tweeter.DownImage = null;
            this.FL_Tweeter.FontColor = System.Drawing.SystemColors.ControlText;
            this.FL_Tweeter.HoverImage = null;
            this.FL_Tweeter.IsEnabled = true;
            this.FL_Tweeter.IsSelected = false;
            this.FL_Tweeter.Location = new System.Drawing.Point(171, 80);
            this.FL_Tweeter.Name = "FL_Tweeter";
            this.FL_Tweeter.NormalImage = ((System.Drawing.Image)(resources.GetObject("FL_Tweeter.NormalImage")));
            this.FL_Tweeter.OutText = "";
            this.FL_Tweeter.SelectedImage = ((System.Drawing.Image)(resources.GetObject("FL_Tweeter.SelectedImage")));
            this.FL_Tweeter.Side = 1;
            this.FL_Tweeter.Size = new System.Drawing.Size(21, 18);
            this.FL_Tweeter.SpeakName = "";
            this.FL_Tweeter.SpkSite = 0;
            this.FL_Tweeter.TabIndex = 17;
            this.FL_Tweeter.TabStop = false;
            this.FL_Tweeter.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.FL_Tweeter.ToolTipText = null;
            this.FL_Tweeter.UnSelectedImage = ((System.Drawing.Image)(resources.GetObject("FL_Tweeter.UnSelectedImage")));
            // 
            // FC_Midrange
            // 
            this.FC_Midrange.BackColor = System.Drawing.Color.Transparent;
            this.FC_Midrange.Band = 2;
            this.FC_Midrange.Channel = "";
            this.FC_Midrange.DialogResult = System.Windows.Forms.DialogResult.None;
            this.FC_Midrange.DisEnableImage = null;
            this.FC_Midrange.DownImage = null;
            this.FC_Midrange.FontColor = System.Drawing.SystemColors.ControlText;
            this.FC_Midrange.HoverImage = null;
            this.FC_Midrange.IsEnabled = true;
            this.FC_Midrange.IsSelected = false;
            this.FC_Midrange.Location = new System.Drawing.Point(259, 37);
            this.FC_Midrange.Name = "FC_Midrange";
            this.FC_Midrange.NormalImage = ((System.Drawing.Image)(resources.GetObject("FC_Midrange.NormalImage")));
            this.FC_Midrange.OutText = "";
            this.FC_Midrange.SelectedImage = ((System.Drawing.Image)(resources.GetObject("FC_Midrange.SelectedImage")));
            this.FC_Midrange.Side = 3;
            this.FC_Midrange.Size = new System.Drawing.Size(32, 21);
            this.FC_Midrange.SpeakName = "";
            this.FC_Midrange.SpkSite = 2;
            this.FC_Midrange.TabIndex = 16;
            this.FC_Midrange.TabStop = false;
            this.FC_Midrange.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.FC_Midrange.ToolTipText = null;
            this.FC_Midrange.UnSelectedImage = ((System.Drawing.Image)(resources.GetObject("FC_Midrange.UnSelectedImage")));
            // 
            // FC_Tweeter
            // 
            this.FC_Tweeter.BackColor = System.Drawing.Color.Transparent;
            this.FC_Tweeter.Band = 4;
            this.FC_Tweeter.Channel = "";
            this.FC_Tweeter.DialogResult = System.Windows.Forms.DialogResult.None;
            this.FC_Tweeter.DisEnableImage = null;
            this.FC_Tweeter.DownImage = null;
            this.FC_Tweeter.FontColor = System.Drawing.SystemColors.ControlText;
            this.FC_Tweeter.HoverImage = null;
            this.FC_Tweeter.IsEnabled = true;
            this.FC_Tweeter.IsSelected = false;
            this.FC_Tweeter.Location = new System.Drawing.Point(236, 37);
            this.FC_Tweeter.Name = "FC_Tweeter";
            this.FC_Tweeter.NormalImage = ((System.Drawing.Image)(resources.GetObject("FC_Tweeter.NormalImage")));
            this.FC_Tweeter.OutText = "";
            this.FC_Tweeter.SelectedImage = ((System.Drawing.Image)(resources.GetObject("FC_Tweeter.SelectedImage")));
            this.FC_Tweeter.Side = 3;
            this.FC_Tweeter.Size = new System.Drawing.Size(18, 21);
            this.FC_Tweeter.SpeakName = "";
            this.FC_Tweeter.SpkSite = 2;
            this.FC_Tweeter.TabIndex = 15;
            this.FC_Tweeter.TabStop = false;
            this.FC_Tweeter.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.FC_Tweeter.ToolTipText = null;
            this.FC_Tweeter.UnSelectedImage = ((System.Drawing.Image)(resources.GetObject("FC_Tweeter.UnSelectedImage")));
            // 
            // myPanel3
            // 
            this.myPanel3.Border3DStyle = AppControl.MyPanel.BorderMode.Etched;
            this.myPanel3.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.myPanel3.BorderWith = 0F;
            this.myPanel3.Controls.Add(this.myPanel4);
            this.myPanel3.Controls.Add(this.myPanel5);
            this.myPanel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.myPanel3.Location = new System.Drawing.Point(481, 0);
            this.myPanel3.Margin = new System.Windows.Forms.Padding(0);
            this.myPanel3.MouseWheelScroll = true;
            this.myPanel3.Name = "myPanel3";
            this.myPanel3.Padding = new System.Windows.Forms.Padding(0);
            this.myPanel3.Size = new System.Drawing.Size(329, 346);
            this.myPanel3.TabIndex = 36;
            // 
            // myPanel4
            // 
            this.myPanel4.Border3DStyle = AppControl.MyPanel.BorderMode.Etched;
            this.myPanel4.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.myPanel4.BorderWith = 0F;
            this.myPanel4.Controls.Add(this.myPanel1);
            this.myPanel4.Controls.Add(this.udText_p);
            this.myPanel4.Controls.Add(this.tb_p);
            this.myPanel4.Controls.Add(this.udText_cm);
            this.myPanel4.Controls.Add(this.udText_in);
            this.myPanel4.Controls.Add(this.udText_ms);
            this.myPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanel4.Location = new System.Drawing.Point(0, 128);
            this.myPanel4.Margin = new System.Windows.Forms.Padding(0);
            this.myPanel4.MouseWheelScroll = true;
            this.myPanel4.Name = "myPanel4";
            this.myPanel4.Padding = new System.Windows.Forms.Padding(0);
            this.myPanel4.Size = new System.Drawing.Size(328, 217);
            this.myPanel4.TabIndex = 37;
            // 
            // myPanel1
            // 
            this.myPanel1.Border3DStyle = AppControl.MyPanel.BorderMode.Etched;
            this.myPanel1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.myPanel1.Controls.Add(this.lbl_ChnName);
            this.myPanel1.Controls.Add(this.lbl_Mute);
            this.myPanel1.Location = new System.Drawing.Point(20, 35);
            this.myPanel1.MouseWheelScroll = true;
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Padding = new System.Windows.Forms.Padding(0);
            this.myPanel1.Size = new System.Drawing.Size(278, 19);
            this.myPanel1.TabIndex = 45;
            // 
            // lbl_ChnName
            // 
            this.lbl_ChnName.AutoSize = true;
            this.lbl_ChnName.Dock = System.Windows.Forms.DockStyle.Left;
            this.lbl_ChnName.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.lbl_ChnName.ForeColor = System.Drawing.Color.White;
            this.lbl_ChnName.Location = new System.Drawing.Point(38, 1);
            this.lbl_ChnName.Name = "lbl_ChnName";
            this.lbl_ChnName.Size = new System.Drawing.Size(116, 16);
            this.lbl_ChnName.TabIndex = 43;
            this.lbl_ChnName.Text = "Speaker：FL Tweeter";
            this.lbl_ChnName.TextStyle = AppControl.TextStyle.Normal;
            // 
            // lbl_Mute
            // 
            this.lbl_Mute.AutoSize = true;
            this.lbl_Mute.Dock = System.Windows.Forms.DockStyle.Left;
            this.lbl_Mute.Font = new System.Drawing.Font("微软雅黑", 8F, System.Drawing.FontStyle.Bold);
            this.lbl_Mute.ForeColor = System.Drawing.Color.White;
            this.lbl_Mute.Location = new System.Drawing.Point(1, 1);
            this.lbl_Mute.Name = "lbl_Mute";
            this.lbl_Mute.Size = new System.Drawing.Size(37, 16);
            this.lbl_Mute.TabIndex = 44;
            this.lbl_Mute.Text = "Mute";
            this.lbl_Mute.TextStyle = AppControl.TextStyle.Normal;
            // 
            // udText_p
            // 
            this.udText_p.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(19)))), ((int)(((byte)(58)))), ((int)(((byte)(156)))));
            this.udText_p.ButtonIncrement = 5.625F;
            this.udText_p.DownImage = ((System.Drawing.Image)(resources.GetObject("udText_p.DownImage")));
            this.udText_p.DrawImage = true;
            this.udText_p.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.udText_p.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(206)))), ((int)(((byte)(206)))), ((int)(((byte)(206)))));
            this.udText_p.LeftRightKeyIncrement = 11.25F;
            this.udText_p.Lines = new string[] {
        "0.000°"};
            this.udText_p.Location = new System.Drawing.Point(230, 156);
            this.udText_p.MaxValue = 180F;
            this.udText_p.MinValue = 0F;
            this.udText_p.MouseWheelIncrement = 11.25F;
            this.udText_p.Name = "udText_p";
            this.udText_p.Places = 3;
            this.udText_p.ReadOnly = true;
            this.udText_p.ShowDownButton = false;
            this.udText_p.ShowUpDown = false;
            this.udText_p.Size = new System.Drawing.Size(73, 25);
            this.udText_p.TabIndex = 4;
            this.udText_p.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.udText_p.TextImage = ((System.Drawing.Image)(resources.GetObject("udText_p.TextImage")));
            this.udText_p.Unit = "°";
            this.udText_p.UpDownKeyIncrement = 5.625F;
            this.udText_p.UpImage = ((System.Drawing.Image)(resources.GetObject("udText_p.UpImage")));
            this.udText_p.Value = 0F;
            this.udText_p.ValueChanged += new System.EventHandler(this.udText_p_ValueChanged);
            // 
            // tb_p
            // 
            this.tb_p.Activity = false;
            this.tb_p.ActivityImage = ((System.Drawing.Image)(resources.GetObject("tb_p.ActivityImage")));
            this.tb_p.BackColor = System.Drawing.Color.Transparent;
            this.tb_p.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.tb_p.DefaultValue = 0;
            this.tb_p.DoubleClickDefault = false;
            this.tb_p.EnableImage = ((System.Drawing.Image)(resources.GetObject("tb_p.EnableImage")));
            this.tb_p.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb_p.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(123)))), ((int)(((byte)(125)))), ((int)(((byte)(123)))));
            this.tb_p.FouseActivity = true;
            this.tb_p.HoverImage = ((System.Drawing.Image)(resources.GetObject("tb_p.HoverImage")));
            this.tb_p.IndentHeight = 0;
            this.tb_p.IndentWidth = 0;
            this.tb_p.LargeChange = 11250;
            this.tb_p.Location = new System.Drawing.Point(24, 156);
            this.tb_p.Maximum = 180000;
            this.tb_p.Minimum = 0;
            this.tb_p.Name = "tb_p";
            this.tb_p.NormalImage = ((System.Drawing.Image)(resources.GetObject("tb_p.NormalImage")));
            this.tb_p.pressedImage = ((System.Drawing.Image)(resources.GetObject("tb_p.pressedImage")));
            this.tb_p.Size = new System.Drawing.Size(190, 24);
            this.tb_p.SmallChange = 5625;
            this.tb_p.SmallTickWidth = 4;
            this.tb_p.TabIndex = 3;
            this.tb_p.TickColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(146)))), ((int)(((byte)(148)))));
            this.tb_p.TrackBarColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.tb_p.TrackBorder = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.tb_p.TrackerColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(130)))), ((int)(((byte)(198)))));
            this.tb_p.TrackerImage = true;
            this.tb_p.TrackerSize = new System.Drawing.Size(24, 24);
            this.tb_p.TrackInnerBorder = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.tb_p.TrackLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.tb_p.TrackLineHeight = 1;
            this.tb_p.Value = 0;
            this.tb_p.Scroll += new System.EventHandler(this.tb_p_Scroll);
            // 
            // udText_cm
            // 
            this.udText_cm.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(19)))), ((int)(((byte)(58)))), ((int)(((byte)(156)))));
            this.udText_cm.ButtonIncrement = 0.09999999F;
            this.udText_cm.DownImage = ((System.Drawing.Image)(resources.GetObject("udText_cm.DownImage")));
            this.udText_cm.DrawImage = true;
            this.udText_cm.Font = new System.Drawing.Font("Calibri", 9F);
            this.udText_cm.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(206)))), ((int)(((byte)(206)))), ((int)(((byte)(206)))));
            this.udText_cm.LeftRightKeyIncrement = 0.09999999F;
            this.udText_cm.Lines = new string[] {
        "0.0dB"};
            this.udText_cm.Location = new System.Drawing.Point(213, 94);
            this.udText_cm.MaxValue = 0F;
            this.udText_cm.MinValue = -60F;
            this.udText_cm.MouseWheelIncrement = 0.09999999F;
            this.udText_cm.Name = "udText_cm";
            this.udText_cm.Places = 1;
            this.udText_cm.ReadOnly = false;
            this.udText_cm.ShowDownButton = false;
            this.udText_cm.Size = new System.Drawing.Size(90, 25);
            this.udText_cm.TabIndex = 2;
            this.udText_cm.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.udText_cm.TextImage = ((System.Drawing.Image)(resources.GetObject("udText_cm.TextImage")));
            this.udText_cm.Unit = "dB";
            this.udText_cm.UpDownKeyIncrement = 0.09999999F;
            this.udText_cm.UpImage = ((System.Drawing.Image)(resources.GetObject("udText_cm.UpImage")));
            this.udText_cm.Value = 0F;
            this.udText_cm.ValueChanged += new System.EventHandler(this.delay_ValueChanged);
            // 
            // udText_in
            // 
            this.udText_in.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(19)))), ((int)(((byte)(58)))), ((int)(((byte)(156)))));
            this.udText_in.ButtonIncrement = 0.09999999F;
            this.udText_in.DownImage = ((System.Drawing.Image)(resources.GetObject("udText_in.DownImage")));
            this.udText_in.DrawImage = true;
            this.udText_in.Font = new System.Drawing.Font("Calibri", 9F);
            this.udText_in.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(206)))), ((int)(((byte)(206)))), ((int)(((byte)(206)))));
            this.udText_in.LeftRightKeyIncrement = 0.09999999F;
            this.udText_in.Lines = new string[] {
        "0.0dB"};
            this.udText_in.Location = new System.Drawing.Point(141, 94);
            this.udText_in.MaxValue = 0F;
            this.udText_in.MinValue = -60F;
            this.udText_in.MouseWheelIncrement = 0.09999999F;
            this.udText_in.Name = "udText_in";
            this.udText_in.Places = 1;
            this.udText_in.ReadOnly = false;
            this.udText_in.ShowDownButton = false;
            this.udText_in.ShowUpDown = false;
            this.udText_in.Size = new System.Drawing.Size(73, 25);
            this.udText_in.TabIndex = 1;
            this.udText_in.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.udText_in.TextImage = ((System.Drawing.Image)(resources.GetObject("udText_in.TextImage")));
            this.udText_in.Unit = "dB";
            this.udText_in.UpDownKeyIncrement = 0.09999999F;
            this.udText_in.UpImage = ((System.Drawing.Image)(resources.GetObject("udText_in.UpImage")));
            this.udText_in.Value = 0F;
            this.udText_in.ValueChanged += new System.EventHandler(this.delay_ValueChanged);
            // 
            // udText_ms
            // 
            this.udText_ms.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(19)))), ((int)(((byte)(58)))), ((int)(((byte)(156)))));
            this.udText_ms.ButtonIncrement = 0.1F;
            this.udText_ms.DownImage = ((System.Drawing.Image)(resources.GetObject("udText_ms.DownImage")));
            this.udText_ms.DrawImage = true;
            this.udText_ms.Font = new System.Drawing.Font("Calibri", 9F);
            this.udText_ms.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(206)))), ((int)(((byte)(206)))), ((int)(((byte)(206)))));
            this.udText_ms.LeftRightKeyIncrement = 0.09999999F;
            this.udText_ms.Lines = new string[] {
        "0.00dB"};
            this.udText_ms.Location = new System.Drawing.Point(27, 94);
            this.udText_ms.MaxValue = 0F;
            this.udText_ms.MinValue = -60F;
            this.udText_ms.MouseWheelIncrement = 0.09999999F;
            this.udText_ms.Name = "udText_ms";
            this.udText_ms.Places = 2;
            this.udText_ms.ReadOnly = false;
            this.udText_ms.ShowDownButton = false;
            this.udText_ms.Size = new System.Drawing.Size(90, 25);
            this.udText_ms.TabIndex = 0;
            this.udText_ms.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.udText_ms.TextImage = ((System.Drawing.Image)(resources.GetObject("udText_ms.TextImage")));
            this.udText_ms.Unit = "dB";
            this.udText_ms.UpDownKeyIncrement = 0.09999999F;
            this.udText_ms.UpImage = ((System.Drawing.Image)(resources.GetObject("udText_ms.UpImage")));
            this.udText_ms.Value = 0F;
            this.udText_ms.ValueChanged += new System.EventHandler(this.delay_ValueChanged);
            // 
            // myPanel5
            // 
            this.myPanel5.Border3DStyle = AppControl.MyPanel.BorderMode.Etched;
            this.myPanel5.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.myPanel5.BorderWith = 0F;
            this.myPanel5.Controls.Add(this.pBox_Online);
            this.myPanel5.Controls.Add(this.txt_Screen);
            this.myPanel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel5.Location = new System.Drawing.Point(0, 0);
            this.myPanel5.Margin = new System.Windows.Forms.Padding(0);
            this.myPanel5.MouseWheelScroll = true;
            this.myPanel5.Name = "myPanel5";
            this.myPanel5.Padding = new System.Windows.Forms.Padding(0);
            this.myPanel5.Size = new System.Drawing.Size(328, 128);
            this.myPanel5.TabIndex = 38;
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
            this.txt_Screen.Text = "FINDING DSP。。。";
            this.txt_Screen.Value = 100F;
            this.txt_Screen.WorkingText = "";
            // 
            // pnl_Drc
            // 
            this.pnl_Drc.Border3DStyle = AppControl.MyPanel.BorderMode.Etched;
            this.pnl_Drc.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.pnl_Drc.BorderWith = 0F;
            this.pnl_Drc.Controls.Add(this.Ratio);
            this.pnl_Drc.Controls.Add(this.Attack);
            this.pnl_Drc.Controls.Add(this.Release);
            this.pnl_Drc.Controls.Add(this.Thrd);
            this.pnl_Drc.Controls.Add(this.drc_Bypass);
            this.pnl_Drc.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnl_Drc.Location = new System.Drawing.Point(0, 0);
            this.pnl_Drc.Margin = new System.Windows.Forms.Padding(0);
            this.pnl_Drc.MouseWheelScroll = true;
            this.pnl_Drc.Name = "pnl_Drc";
            this.pnl_Drc.Padding = new System.Windows.Forms.Padding(0);
            this.pnl_Drc.Size = new System.Drawing.Size(212, 347);
            this.pnl_Drc.TabIndex = 35;
            // 
            // Ratio
            // 
            this.Ratio.BackColor = System.Drawing.Color.Transparent;
            this.Ratio.DefaultValue = 10F;
            this.Ratio.Increment = 1F;
            this.Ratio.IsEnable = true;
            this.Ratio.LeftRightKeyIncrement = 20F;
            this.Ratio.Location = new System.Drawing.Point(62, 61);
            this.Ratio.MaxValue = 100F;
            this.Ratio.MinValue = 10F;
            this.Ratio.MouseWheelIncrement = 20F;
            this.Ratio.Name = "Ratio";
            this.Ratio.Places = 0;
            this.Ratio.Size = new System.Drawing.Size(41, 204);
            this.Ratio.TabIndex = 58;
            this.Ratio.TabStop = false;
            this.Ratio.Text = "Ratio";
            this.Ratio.TextColor = System.Drawing.SystemColors.ControlText;
            this.Ratio.TextFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Ratio.TickFrequency = 1;
            this.Ratio.Unit = ":1";
            this.Ratio.UpDownKeyIncrement = 10F;
            this.Ratio.Value = 10F;
            this.Ratio.ValueBackColor = System.Drawing.SystemColors.Window;
            this.Ratio.ValueColor = System.Drawing.SystemColors.ControlText;
            this.Ratio.ValueFont = new System.Drawing.Font("Calibri", 7F);
            this.Ratio.ValueList = ((System.Collections.Generic.List<float>)(resources.GetObject("Ratio.ValueList")));
            // 
            // Attack
            // 
            this.Attack.BackColor = System.Drawing.Color.Transparent;
            this.Attack.DefaultValue = 1F;
            this.Attack.IsEnable = true;
            this.Attack.LeftRightKeyIncrement = 2F;
            this.Attack.Location = new System.Drawing.Point(107, 61);
            this.Attack.MaxValue = 500F;
            this.Attack.MinValue = 1F;
            this.Attack.MouseWheelIncrement = 2F;
            this.Attack.Name = "Attack";
            this.Attack.Places = 2;
            this.Attack.Size = new System.Drawing.Size(41, 204);
            this.Attack.TabIndex = 35;
            this.Attack.Text = "Att";
            this.Attack.TickFrequency = 100;
            this.Attack.TickLargeStep = 1;
            this.Attack.TickStep = 20;
            this.Attack.Unit = "ms";
            this.Attack.UpDownKeyIncrement = 1F;
            this.Attack.Value = 1F;
            this.Attack.ValueFont = new System.Drawing.Font("Calibri", 7F);
            // 
            // Release
            // 
            this.Release.BackColor = System.Drawing.Color.Transparent;
            this.Release.DefaultValue = 1F;
            this.Release.IsEnable = true;
            this.Release.LeftRightKeyIncrement = 2F;
            this.Release.Location = new System.Drawing.Point(153, 61);
            this.Release.MaxValue = 2000F;
            this.Release.MinValue = 1F;
            this.Release.MouseWheelIncrement = 2F;
            this.Release.Name = "Release";
            this.Release.Places = 2;
            this.Release.Size = new System.Drawing.Size(41, 204);
            this.Release.TabIndex = 36;
            this.Release.Text = "Fel";
            this.Release.TickFrequency = 1000;
            this.Release.TickLargeStep = 1;
            this.Release.TickStep = 100;
            this.Release.Unit = "ms";
            this.Release.UpDownKeyIncrement = 1F;
            this.Release.Value = 1F;
            this.Release.ValueFont = new System.Drawing.Font("Calibri", 7F);
            // 
            // Thrd
            // 
            this.Thrd.BackColor = System.Drawing.Color.Transparent;
            this.Thrd.DefaultValue = 4.248F;
            this.Thrd.IsEnable = true;
            this.Thrd.LeftRightKeyIncrement = 0.0009999999F;
            this.Thrd.Location = new System.Drawing.Point(16, 61);
            this.Thrd.MaxValue = 0F;
            this.Thrd.MinValue = -120F;
            this.Thrd.MouseWheelIncrement = 0.0009999999F;
            this.Thrd.Name = "Thrd";
            this.Thrd.Places = 3;
            this.Thrd.Size = new System.Drawing.Size(41, 204);
            this.Thrd.TabIndex = 33;
            this.Thrd.Text = "Thr";
            this.Thrd.TickFrequency = 30;
            this.Thrd.TickLargeStep = 1;
            this.Thrd.TickStep = 6;
            this.Thrd.Unit = "V";
            this.Thrd.UpDownKeyIncrement = 0.0009999999F;
            this.Thrd.Value = -40F;
            this.Thrd.ValueFont = new System.Drawing.Font("Calibri", 7F);
            // 
            // drc_Bypass
            // 
            this.drc_Bypass.BackColor = System.Drawing.Color.Transparent;
            this.drc_Bypass.DialogResult = System.Windows.Forms.DialogResult.None;
            this.drc_Bypass.DisEnableImage = ((System.Drawing.Image)(resources.GetObject("drc_Bypass.DisEnableImage")));
            this.drc_Bypass.FontColor = System.Drawing.SystemColors.ControlText;
            this.drc_Bypass.IsEnabled = true;
            this.drc_Bypass.Location = new System.Drawing.Point(20, 299);
            this.drc_Bypass.Name = "drc_Bypass";
            this.drc_Bypass.NormalImage = ((System.Drawing.Image)(resources.GetObject("drc_Bypass.NormalImage")));
            this.drc_Bypass.Selected = true;
            this.drc_Bypass.SelectedImage = ((System.Drawing.Image)(resources.GetObject("drc_Bypass.SelectedImage")));
            this.drc_Bypass.Size = new System.Drawing.Size(23, 24);
            this.drc_Bypass.TabIndex = 32;
            this.drc_Bypass.TabStop = false;
            this.drc_Bypass.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.drc_Bypass.ToolTipText = null;
            this.drc_Bypass.Click += new System.EventHandler(this.drc_Bypass_Click);
            // 
            // pnl_Botton
            // 
            this.pnl_Botton.Border3DStyle = AppControl.MyPanel.BorderMode.Etched;
            this.pnl_Botton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.pnl_Botton.BorderWith = 0F;
            this.pnl_Botton.Controls.Add(this.pnl_Gain);
            this.pnl_Botton.Controls.Add(this.pnl_Mix);
            this.pnl_Botton.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnl_Botton.Location = new System.Drawing.Point(0, 348);
            this.pnl_Botton.Margin = new System.Windows.Forms.Padding(0);
            this.pnl_Botton.MouseWheelScroll = true;
            this.pnl_Botton.Name = "pnl_Botton";
            this.pnl_Botton.Padding = new System.Windows.Forms.Padding(0);
            this.pnl_Botton.Size = new System.Drawing.Size(1024, 193);
            this.pnl_Botton.TabIndex = 33;
            // 
            // pnl_Gain
            // 
            this.pnl_Gain.Border3DStyle = AppControl.MyPanel.BorderMode.Etched;
            this.pnl_Gain.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.pnl_Gain.Controls.Add(this.pnl_Out);
            this.pnl_Gain.Controls.Add(this.pnl_Main);
            this.pnl_Gain.Controls.Add(this.pBox);
            this.pnl_Gain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_Gain.Location = new System.Drawing.Point(377, 0);
            this.pnl_Gain.Margin = new System.Windows.Forms.Padding(0);
            this.pnl_Gain.MouseWheelScroll = true;
            this.pnl_Gain.Name = "pnl_Gain";
            this.pnl_Gain.Padding = new System.Windows.Forms.Padding(0);
            this.pnl_Gain.Size = new System.Drawing.Size(646, 192);
            this.pnl_Gain.TabIndex = 33;
            // 
            // pnl_Out
            // 
            this.pnl_Out.Border3DStyle = AppControl.MyPanel.BorderMode.Etched;
            this.pnl_Out.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.pnl_Out.BorderWith = 0F;
            this.pnl_Out.Controls.Add(this.Out7);
            this.pnl_Out.Controls.Add(this.Out6);
            this.pnl_Out.Controls.Add(this.Out5);
            this.pnl_Out.Controls.Add(this.Out4);
            this.pnl_Out.Controls.Add(this.Out3);
            this.pnl_Out.Controls.Add(this.Out2);
            this.pnl_Out.Controls.Add(this.Out1);
            this.pnl_Out.Controls.Add(this.Out0);
            this.pnl_Out.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_Out.Location = new System.Drawing.Point(1, 1);
            this.pnl_Out.Margin = new System.Windows.Forms.Padding(0);
            this.pnl_Out.MouseWheelScroll = true;
            this.pnl_Out.Name = "pnl_Out";
            this.pnl_Out.Padding = new System.Windows.Forms.Padding(0);
            this.pnl_Out.Size = new System.Drawing.Size(517, 189);
            this.pnl_Out.TabIndex = 31;
            // 
            // Out7
            // 
            this.Out7.BackColor = System.Drawing.Color.Transparent;
            this.Out7.DefaultValue = -3F;
            this.Out7.IsEnable = true;
            this.Out7.LeftRightKeyIncrement = 0.2F;
            this.Out7.Location = new System.Drawing.Point(460, 35);
            this.Out7.MaxValue = 0F;
            this.Out7.MinValue = -40F;
            this.Out7.MouseWheelIncrement = 0.2F;
            this.Out7.MuteValue = 0;
            this.Out7.Name = "Out7";
            this.Out7.Size = new System.Drawing.Size(31, 142);
            this.Out7.TabIndex = 46;
            this.Out7.Text = "CH 8";
            this.Out7.TickFrequency = 10;
            this.Out7.TickLargeStep = 1;
            this.Out7.UpDownKeyIncrement = 0.09999999F;
            this.Out7.Value = -40F;
            // 
            // Out6
            // 
            this.Out6.BackColor = System.Drawing.Color.Transparent;
            this.Out6.DefaultValue = -3F;
            this.Out6.IsEnable = true;
            this.Out6.LeftRightKeyIncrement = 0.2F;
            this.Out6.Location = new System.Drawing.Point(402, 35);
            this.Out6.MaxValue = 0F;
            this.Out6.MinValue = -40F;
            this.Out6.MouseWheelIncrement = 0.2F;
            this.Out6.MuteValue = 0;
            this.Out6.Name = "Out6";
            this.Out6.Size = new System.Drawing.Size(31, 142);
            this.Out6.TabIndex = 45;
            this.Out6.Text = "CH 7";
            this.Out6.TickFrequency = 10;
            this.Out6.TickLargeStep = 1;
            this.Out6.UpDownKeyIncrement = 0.09999999F;
            this.Out6.Value = -40F;
            // 
            // Out5
            // 
            this.Out5.BackColor = System.Drawing.Color.Transparent;
            this.Out5.DefaultValue = -3F;
            this.Out5.IsEnable = true;
            this.Out5.LeftRightKeyIncrement = 0.2F;
            this.Out5.Location = new System.Drawing.Point(344, 35);
            this.Out5.MaxValue = 0F;
            this.Out5.MinValue = -40F;
            this.Out5.MouseWheelIncrement = 0.2F;
            this.Out5.MuteValue = 0;
            this.Out5.Name = "Out5";
            this.Out5.Size = new System.Drawing.Size(31, 142);
            this.Out5.TabIndex = 44;
            this.Out5.Text = "CH 6";
            this.Out5.TickFrequency = 10;
            this.Out5.TickLargeStep = 1;
            this.Out5.UpDownKeyIncrement = 0.09999999F;
            this.Out5.Value = -40F;
            // 
            // Out4
            // 
            this.Out4.BackColor = System.Drawing.Color.Transparent;
            this.Out4.DefaultValue = -3F;
            this.Out4.IsEnable = true;
            this.Out4.LeftRightKeyIncrement = 0.2F;
            this.Out4.Location = new System.Drawing.Point(286, 35);
            this.Out4.MaxValue = 0F;
            this.Out4.MinValue = -40F;
            this.Out4.MouseWheelIncrement = 0.2F;
            this.Out4.MuteValue = 0;
            this.Out4.Name = "Out4";
            this.Out4.Size = new System.Drawing.Size(31, 142);
            this.Out4.TabIndex = 43;
            this.Out4.Text = "CH 5";
            this.Out4.TickFrequency = 10;
            this.Out4.TickLargeStep = 1;
            this.Out4.UpDownKeyIncrement = 0.09999999F;
            this.Out4.Value = -40F;
            // 
            // Out3
            // 
            this.Out3.BackColor = System.Drawing.Color.Transparent;
            this.Out3.DefaultValue = -3F;
            this.Out3.IsEnable = true;
            this.Out3.LeftRightKeyIncrement = 0.2F;
            this.Out3.Location = new System.Drawing.Point(228, 35);
            this.Out3.MaxValue = 0F;
            this.Out3.MinValue = -40F;
            this.Out3.MouseWheelIncrement = 0.2F;
            this.Out3.MuteValue = 0;
            this.Out3.Name = "Out3";
            this.Out3.Size = new System.Drawing.Size(31, 142);
            this.Out3.TabIndex = 42;
            this.Out3.Text = "CH 4";
            this.Out3.TickFrequency = 10;
            this.Out3.TickLargeStep = 1;
            this.Out3.UpDownKeyIncrement = 0.09999999F;
            this.Out3.Value = -40F;
            // 
            // Out2
            // 
            this.Out2.BackColor = System.Drawing.Color.Transparent;
            this.Out2.DefaultValue = -3F;
            this.Out2.IsEnable = true;
            this.Out2.LeftRightKeyIncrement = 0.2F;
            this.Out2.Location = new System.Drawing.Point(170, 35);
            this.Out2.MaxValue = 0F;
            this.Out2.MinValue = -40F;
            this.Out2.MouseWheelIncrement = 0.2F;
            this.Out2.MuteValue = 0;
            this.Out2.Name = "Out2";
            this.Out2.Size = new System.Drawing.Size(31, 142);
            this.Out2.TabIndex = 41;
            this.Out2.Text = "CH 3";
            this.Out2.TickFrequency = 10;
            this.Out2.TickLargeStep = 1;
            this.Out2.UpDownKeyIncrement = 0.09999999F;
            this.Out2.Value = -40F;
            // 
            // Out1
            // 
            this.Out1.BackColor = System.Drawing.Color.Transparent;
            this.Out1.DefaultValue = -3F;
            this.Out1.IsEnable = true;
            this.Out1.LeftRightKeyIncrement = 0.2F;
            this.Out1.Location = new System.Drawing.Point(112, 35);
            this.Out1.MaxValue = 0F;
            this.Out1.MinValue = -40F;
            this.Out1.MouseWheelIncrement = 0.2F;
            this.Out1.MuteValue = 0;
            this.Out1.Name = "Out1";
            this.Out1.Size = new System.Drawing.Size(31, 142);
            this.Out1.TabIndex = 40;
            this.Out1.Text = "CH 2";
            this.Out1.TickFrequency = 10;
            this.Out1.TickLargeStep = 1;
            this.Out1.UpDownKeyIncrement = 0.09999999F;
            this.Out1.Value = -40F;
            // 
            // Out0
            // 
            this.Out0.BackColor = System.Drawing.Color.Transparent;
            this.Out0.DefaultValue = -3F;
            this.Out0.IsEnable = true;
            this.Out0.LeftRightKeyIncrement = 0.2F;
            this.Out0.Location = new System.Drawing.Point(54, 35);
            this.Out0.MaxValue = 0F;
            this.Out0.MinValue = -40F;
            this.Out0.MouseWheelIncrement = 0.2F;
            this.Out0.MuteValue = 0;
            this.Out0.Name = "Out0";
            this.Out0.Size = new System.Drawing.Size(31, 142);
            this.Out0.TabIndex = 39;
            this.Out0.Text = "CH 1";
            this.Out0.TickFrequency = 10;
            this.Out0.TickLargeStep = 1;
            this.Out0.UpDownKeyIncrement = 0.09999999F;
            this.Out0.Value = -40F;
            // 
            // pnl_Main
            // 
            this.pnl_Main.Border3DStyle = AppControl.MyPanel.BorderMode.Etched;
            this.pnl_Main.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.pnl_Main.Controls.Add(this.Sub);
            this.pnl_Main.Controls.Add(this.myPanel6);
            this.pnl_Main.Controls.Add(this.Main);
            this.pnl_Main.Controls.Add(this.pb_Master);
            this.pnl_Main.Controls.Add(this.pb_Sub);
            this.pnl_Main.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnl_Main.Location = new System.Drawing.Point(518, 1);
            this.pnl_Main.Margin = new System.Windows.Forms.Padding(0);
            this.pnl_Main.MouseWheelScroll = true;
            this.pnl_Main.Name = "pnl_Main";
            this.pnl_Main.Padding = new System.Windows.Forms.Padding(0);
            this.pnl_Main.Size = new System.Drawing.Size(126, 189);
            this.pnl_Main.TabIndex = 35;
            // 
            // Sub
            // 
            this.Sub.BackColor = System.Drawing.Color.Transparent;
            this.Sub.DefaultValue = -6F;
            this.Sub.IsEnable = true;
            this.Sub.LeftRightKeyIncrement = 0.2F;
            this.Sub.Location = new System.Drawing.Point(86, 58);
            this.Sub.MaxValue = 0F;
            this.Sub.MinValue = -12F;
            this.Sub.MouseWheelIncrement = 0.2F;
            this.Sub.MuteValue = 0;
            this.Sub.Name = "Sub";
            this.Sub.Size = new System.Drawing.Size(31, 120);
            this.Sub.TabIndex = 50;
            this.Sub.TickFrequency = 15;
            this.Sub.TickLargeStep = 1;
            this.Sub.TitleVisible = false;
            this.Sub.UpDownKeyIncrement = 0.09999999F;
            this.Sub.Value = -3F;
            // 
            // myPanel6
            // 
            this.myPanel6.Border3DStyle = AppControl.MyPanel.BorderMode.Etched;
            this.myPanel6.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.myPanel6.BorderWith = 0F;
            this.myPanel6.Controls.Add(this.btn_Sub);
            this.myPanel6.Controls.Add(this.btn_Master);
            this.myPanel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel6.Location = new System.Drawing.Point(1, 1);
            this.myPanel6.MouseWheelScroll = true;
            this.myPanel6.Name = "myPanel6";
            this.myPanel6.Padding = new System.Windows.Forms.Padding(0);
            this.myPanel6.Size = new System.Drawing.Size(123, 50);
            this.myPanel6.TabIndex = 48;
            // 
            // btn_Sub
            // 
            this.btn_Sub.BackColor = System.Drawing.Color.Transparent;
            this.btn_Sub.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Sub.DisEnableImage = null;
            this.btn_Sub.FontColor = System.Drawing.SystemColors.ControlText;
            this.btn_Sub.IsEnabled = true;
            this.btn_Sub.Location = new System.Drawing.Point(60, 25);
            this.btn_Sub.Name = "btn_Sub";
            this.btn_Sub.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_Sub.NormalImage")));
            this.btn_Sub.Selected = true;
            this.btn_Sub.SelectedImage = ((System.Drawing.Image)(resources.GetObject("btn_Sub.SelectedImage")));
            this.btn_Sub.Size = new System.Drawing.Size(46, 26);
            this.btn_Sub.TabIndex = 34;
            this.btn_Sub.TabStop = false;
            this.btn_Sub.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Sub.ToolTipText = null;
            this.btn_Sub.Click += new System.EventHandler(this.btn_Sub_Click);
            // 
            // btn_Master
            // 
            this.btn_Master.BackColor = System.Drawing.Color.Transparent;
            this.btn_Master.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Master.DisEnableImage = null;
            this.btn_Master.FontColor = System.Drawing.SystemColors.ControlText;
            this.btn_Master.IsEnabled = true;
            this.btn_Master.Location = new System.Drawing.Point(17, 25);
            this.btn_Master.Name = "btn_Master";
            this.btn_Master.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_Master.NormalImage")));
            this.btn_Master.Selected = true;
            this.btn_Master.SelectedImage = ((System.Drawing.Image)(resources.GetObject("btn_Master.SelectedImage")));
            this.btn_Master.Size = new System.Drawing.Size(46, 26);
            this.btn_Master.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.btn_Master.TabIndex = 33;
            this.btn_Master.TabStop = false;
            this.btn_Master.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Master.ToolTipText = null;
            this.btn_Master.Click += new System.EventHandler(this.btn_Master_Click);
            // 
            // Main
            // 
            this.Main.BackColor = System.Drawing.Color.Transparent;
            this.Main.DefaultValue = -20F;
            this.Main.IsEnable = true;
            this.Main.LeftRightKeyIncrement = 0.2F;
            this.Main.Location = new System.Drawing.Point(43, 55);
            this.Main.MaxValue = 0F;
            this.Main.MinValue = -60F;
            this.Main.MouseWheelIncrement = 0.2F;
            this.Main.MuteValue = 0;
            this.Main.Name = "Main";
            this.Main.Size = new System.Drawing.Size(31, 120);
            this.Main.TabIndex = 47;
            this.Main.TickFrequency = 15;
            this.Main.TickLargeStep = 1;
            this.Main.TitleVisible = false;
            this.Main.UpDownKeyIncrement = 0.09999999F;
            this.Main.Value = -60F;
            // 
            // pb_Master
            // 
            this.pb_Master.Image = ((System.Drawing.Image)(resources.GetObject("pb_Master.Image")));
            this.pb_Master.Location = new System.Drawing.Point(43, 34);
            this.pb_Master.Name = "pb_Master";
            this.pb_Master.Size = new System.Drawing.Size(40, 150);
            this.pb_Master.TabIndex = 49;
            this.pb_Master.TabStop = false;
            // 
            // pb_Sub
            // 
            this.pb_Sub.Image = ((System.Drawing.Image)(resources.GetObject("pb_Sub.Image")));
            this.pb_Sub.Location = new System.Drawing.Point(86, 37);
            this.pb_Sub.Name = "pb_Sub";
            this.pb_Sub.Size = new System.Drawing.Size(40, 150);
            this.pb_Sub.TabIndex = 51;
            this.pb_Sub.TabStop = false;
            this.pb_Sub.Visible = false;
            // 
            // pBox
            // 
            this.pBox.Location = new System.Drawing.Point(796, 52);
            this.pBox.Name = "pBox";
            this.pBox.Size = new System.Drawing.Size(20, 99);
            this.pBox.TabIndex = 30;
            this.pBox.TabStop = false;
            // 
            // pnl_Mix
            // 
            this.pnl_Mix.Border3DStyle = AppControl.MyPanel.BorderMode.Etched;
            this.pnl_Mix.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.pnl_Mix.Controls.Add(this.mc_Mixer);
            this.pnl_Mix.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnl_Mix.Location = new System.Drawing.Point(0, 0);
            this.pnl_Mix.Margin = new System.Windows.Forms.Padding(0);
            this.pnl_Mix.MouseWheelScroll = true;
            this.pnl_Mix.Name = "pnl_Mix";
            this.pnl_Mix.Padding = new System.Windows.Forms.Padding(0);
            this.pnl_Mix.Size = new System.Drawing.Size(377, 192);
            this.pnl_Mix.TabIndex = 34;
            // 
            // mc_Mixer
            // 
            this.mc_Mixer.BackColor = System.Drawing.Color.Transparent;
            this.mc_Mixer.CurrKey = "In0-Out0";
            this.mc_Mixer.Enabled = false;
            this.mc_Mixer.InCount = 6;
            this.mc_Mixer.ItemSpaceX = 21;
            this.mc_Mixer.ItemSpaceY = 9;
            this.mc_Mixer.Location = new System.Drawing.Point(114, 68);
            this.mc_Mixer.MaxIn = 6;
            this.mc_Mixer.MaxOut = 8;
            this.mc_Mixer.Name = "mc_Mixer";
            this.mc_Mixer.OutCount = 8;
            this.mc_Mixer.Size = new System.Drawing.Size(223, 110);
            this.mc_Mixer.TabIndex = 0;
            // 
            // tm_Send
            // 
            this.tm_Send.Channel = null;
            this.tm_Send.EqIndex = 0;
            this.tm_Send.HlpfType = "0";
            this.tm_Send.Interval = 200D;
            this.tm_Send.SynchronizingObject = this;
            this.tm_Send.Tag = null;
            // 
            // tm_DrcSend
            // 
            this.tm_DrcSend.Channel = null;
            this.tm_DrcSend.EqIndex = 0;
            this.tm_DrcSend.HlpfType = "0";
            this.tm_DrcSend.Interval = 200D;
            this.tm_DrcSend.SynchronizingObject = this;
            this.tm_DrcSend.Tag = null;
            // 
            // tm_Delay
            // 
            this.tm_Delay.Channel = null;
            this.tm_Delay.EqIndex = 0;
            this.tm_Delay.HlpfType = "0";
            this.tm_Delay.Interval = 200D;
            this.tm_Delay.SynchronizingObject = this;
            this.tm_Delay.Tag = null;
            // 
            // Frm002
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.ClientSize = new System.Drawing.Size(1024, 541);
            this.Controls.Add(this.pnl_Top);
            this.Controls.Add(this.pnl_Botton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Frm002";
            this.Text = "Frm002";
            this.context_Copy.ResumeLayout(false);
            this.pnl_Top.ResumeLayout(false);
            this.myPanel2.ResumeLayout(false);
            this.pnl_Spk.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.RR_Midrange)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RR_Fullrange)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RR_Midbass)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RR_Tweeter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RL_Midrange)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RL_Fullrange)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RL_Midbass)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RL_Tweeter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listen2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listen1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listen0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FR_Fullrange)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FL_Fullrange)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FC_Fullrange)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.R_Subwoofer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.C_Subwoofer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.L_Subwoofer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FR_Midbass)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FR_Midrange)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FR_Tweeter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FL_Midbass)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FL_Midrange)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FL_Tweeter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FC_Midrange)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FC_Tweeter)).EndInit();
            this.myPanel3.ResumeLayout(false);
            this.myPanel4.ResumeLayout(false);
            this.myPanel4.PerformLayout();
            this.myPanel1.ResumeLayout(false);
            this.myPanel1.PerformLayout();
            this.myPanel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pBox_Online)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Screen)).EndInit();
            this.pnl_Drc.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Ratio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.drc_Bypass)).EndInit();
            this.pnl_Botton.ResumeLayout(false);
            this.pnl_Gain.ResumeLayout(false);
            this.pnl_Out.ResumeLayout(false);
            this.pnl_Main.ResumeLayout(false);
            this.myPanel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btn_Sub)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Master)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_Master)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_Sub)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBox)).EndInit();
            this.pnl_Mix.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tm_Send)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tm_DrcSend)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tm_Delay)).EndInit();
            this.ResumeLayout(false);

        }

        private AppControl.MyPanel pnl_Botton;
        private AppControl.MyPanel pnl_Gain;
        private AppControl.MyPanel pnl_Mix;
        private System.Windows.Forms.PictureBox pBox;
        private AppControl.MyPanel pnl_Out;
        private OutputLevel Out7;
        private OutputLevel Out6;
        private OutputLevel Out5;
        private OutputLevel Out4;
        private OutputLevel Out3;
        private OutputLevel Out2;
        private OutputLevel Out1;
        private OutputLevel Out0;
        private AppControl.MyPanel pnl_Main;
        private OutputLevel Main;
        private AppControl.MyPanel pnl_Top;
        private AppControl.MyPanel myPanel2;
        private AppControl.MyPanel pnl_Spk;
        private AppControl.MyPanel myPanel3;
        private AppControl.MyPanel myPanel4;
        private AppControl.MyPanel myPanel5;
        private System.Windows.Forms.PictureBox pBox_Online;
        private MyTextScreen txt_Screen;
        private AppControl.MyPanel pnl_Drc;
        private UpDownText udText_ms;
        private UpDownText udText_p;
        private UpDownText udText_cm;
        private UpDownText udText_in;
        private AppControl.MyNewTrackBar tb_p;
        private ValueButton drc_Bypass;
        private DrcControl Release;
        private DrcControl Attack;
        private ThdControl Thrd;
        private MixerControl mc_Mixer;
        private SpeakControl R_Subwoofer;
        private SpeakControl C_Subwoofer;
        private SpeakControl L_Subwoofer;
        private SpeakControl FR_Midbass;
        private SpeakControl FR_Midrange;
        private SpeakControl FR_Tweeter;
        private SpeakControl FL_Midbass;
        private SpeakControl FL_Midrange;
        private SpeakControl FL_Tweeter;
        private SpeakControl FC_Midrange;
        private SpeakControl FC_Tweeter;
        private AppControl.MyLable lbl_ChnName;
        private AppControl.MyTimer tm_Send;
        private AppControl.MyTimer tm_DrcSend;
        private AppControl.MyPanel myPanel1;
        private AppControl.MyLable lbl_Mute;
        private SpeakControl FC_Fullrange;
        private SpeakControl FR_Fullrange;
        private SpeakControl FL_Fullrange;
        private System.Windows.Forms.ContextMenuStrip context_Copy;
        private System.Windows.Forms.ToolStripMenuItem btn_CopyXover;
        private System.Windows.Forms.ToolStripMenuItem btn_CopyEq;
        private System.Windows.Forms.ToolStripMenuItem btn_PasteXover;
        private System.Windows.Forms.ToolStripMenuItem btn_PasteEq;
        private ValueButton listen2;
        private ValueButton listen1;
        private ValueButton listen0;
        private AppControl.MyPanel myPanel6;
        private ValueButton btn_Sub;
        private ValueButton btn_Master;
        private System.Windows.Forms.PictureBox pb_Master;
        private OutputLevel Sub;
        private System.Windows.Forms.PictureBox pb_Sub;
        private DrcValueBar Ratio;
        private SpeakControl RL_Midrange;
        private SpeakControl RL_Fullrange;
        private SpeakControl RL_Midbass;
        private SpeakControl RL_Tweeter;
        private SpeakControl RR_Midrange;
        private SpeakControl RR_Fullrange;
        private SpeakControl RR_Midbass;
        private SpeakControl RR_Tweeter;
        private AppControl.MyTimer tm_Delay;
    }
}
