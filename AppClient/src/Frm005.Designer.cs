namespace AppClient
{
    partial class Frm005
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm005));
            this.btn_Next = new AppControl.MyImageButton();
            this.btn_Previous = new AppControl.MyImageButton();
            this.pnl_Main = new AppControl.MyPanel();
            this.myLable8 = new AppControl.MyLable();
            this.BT = new AppClient.ValueButton();
            this.myLable5 = new AppControl.MyLable();
            this.Optical = new AppClient.ValueButton();
            this.myLable6 = new AppControl.MyLable();
            this.AUX = new AppClient.ValueButton();
            this.myLable7 = new AppControl.MyLable();
            this.myLable4 = new AppControl.MyLable();
            this.RCA = new AppClient.ValueButton();
            this.myLable3 = new AppControl.MyLable();
            this.HiLevel = new AppClient.ValueButton();
            this.myLable2 = new AppControl.MyLable();
            this.lbl_Titel = new AppControl.MyLable();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Next)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Previous)).BeginInit();
            this.pnl_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Optical)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AUX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RCA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HiLevel)).BeginInit();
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
            this.btn_Next.Location = new System.Drawing.Point(246, 142);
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
            // btn_Previous
            // 
            this.btn_Previous.BackColor = System.Drawing.Color.Transparent;
            this.btn_Previous.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Previous.DisEnableImage = null;
            this.btn_Previous.DownImage = null;
            this.btn_Previous.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.btn_Previous.FontColor = System.Drawing.SystemColors.ControlText;
            this.btn_Previous.HoverImage = null;
            this.btn_Previous.IsEnabled = true;
            this.btn_Previous.Location = new System.Drawing.Point(180, 142);
            this.btn_Previous.Name = "btn_Previous";
            this.btn_Previous.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_Previous.NormalImage")));
            this.btn_Previous.Size = new System.Drawing.Size(50, 21);
            this.btn_Previous.TabIndex = 3;
            this.btn_Previous.TabStop = false;
            this.btn_Previous.Text = "Previous";
            this.btn_Previous.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Previous.ToolTipText = null;
            this.btn_Previous.Click += new System.EventHandler(this.btn_Previous_Click);
            // 
            // pnl_Main
            // 
            this.pnl_Main.BackColor = System.Drawing.Color.FromArgb(78, 78, 78);
            this.pnl_Main.Border3DStyle = AppControl.MyPanel.BorderMode.Etched;
            this.pnl_Main.BorderColor = System.Drawing.Color.FromArgb(180, 180, 180);
            this.pnl_Main.Controls.Add(this.myLable8);
            this.pnl_Main.Controls.Add(this.BT);
            this.pnl_Main.Controls.Add(this.myLable5);
            this.pnl_Main.Controls.Add(this.Optical);
            this.pnl_Main.Controls.Add(this.myLable6);
            this.pnl_Main.Controls.Add(this.AUX);
            this.pnl_Main.Controls.Add(this.myLable7);
            this.pnl_Main.Controls.Add(this.myLable4);
            this.pnl_Main.Controls.Add(this.RCA);
            this.pnl_Main.Controls.Add(this.myLable3);
            this.pnl_Main.Controls.Add(this.HiLevel);
            this.pnl_Main.Controls.Add(this.myLable2);
            this.pnl_Main.Controls.Add(this.btn_Next);
            this.pnl_Main.Controls.Add(this.btn_Previous);
            this.pnl_Main.Location = new System.Drawing.Point(8, 34);
            this.pnl_Main.MouseWheelScroll = true;
            this.pnl_Main.Name = "pnl_Main";
            this.pnl_Main.Padding = new System.Windows.Forms.Padding(0);
            this.pnl_Main.Size = new System.Drawing.Size(308, 171);
            this.pnl_Main.TabIndex = 4;
            // 
            // myLable8
            // 
            this.myLable8.AutoSize = true;
            this.myLable8.BackColor = System.Drawing.Color.Transparent;
            this.myLable8.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.myLable8.ForeColor = System.Drawing.Color.Silver;
            this.myLable8.Location = new System.Drawing.Point(124, 120);
            this.myLable8.Name = "myLable8";
            this.myLable8.Size = new System.Drawing.Size(60, 16);
            this.myLable8.TabIndex = 50;
            this.myLable8.Text = "Bluetooth";
            this.myLable8.TextStyle = AppControl.TextStyle.Normal;
            // 
            // BT
            // 
            this.BT.BackColor = System.Drawing.Color.Transparent;
            this.BT.DialogResult = System.Windows.Forms.DialogResult.None;
            this.BT.DisEnableImage = ((System.Drawing.Image)(resources.GetObject("BT.DisEnableImage")));
            this.BT.FontColor = System.Drawing.SystemColors.ControlText;
            this.BT.IsEnabled = true;
            this.BT.Location = new System.Drawing.Point(106, 123);
            this.BT.Name = "BT";
            this.BT.NormalImage = ((System.Drawing.Image)(resources.GetObject("BT.NormalImage")));
            this.BT.Selected = false;
            this.BT.SelectedImage = ((System.Drawing.Image)(resources.GetObject("BT.SelectedImage")));
            this.BT.Size = new System.Drawing.Size(12, 12);
            this.BT.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.BT.TabIndex = 49;
            this.BT.TabStop = false;
            this.BT.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BT.ToolTipText = null;
            // 
            // myLable5
            // 
            this.myLable5.AutoSize = true;
            this.myLable5.BackColor = System.Drawing.Color.Transparent;
            this.myLable5.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.myLable5.ForeColor = System.Drawing.Color.Silver;
            this.myLable5.Location = new System.Drawing.Point(124, 101);
            this.myLable5.Name = "myLable5";
            this.myLable5.Size = new System.Drawing.Size(46, 16);
            this.myLable5.TabIndex = 48;
            this.myLable5.Text = "Optical";
            this.myLable5.TextStyle = AppControl.TextStyle.Normal;
            // 
            // Optical
            // 
            this.Optical.BackColor = System.Drawing.Color.Transparent;
            this.Optical.DialogResult = System.Windows.Forms.DialogResult.None;
            this.Optical.DisEnableImage = ((System.Drawing.Image)(resources.GetObject("Optical.DisEnableImage")));
            this.Optical.FontColor = System.Drawing.SystemColors.ControlText;
            this.Optical.IsEnabled = true;
            this.Optical.Location = new System.Drawing.Point(106, 104);
            this.Optical.Name = "Optical";
            this.Optical.NormalImage = ((System.Drawing.Image)(resources.GetObject("Optical.NormalImage")));
            this.Optical.Selected = false;
            this.Optical.SelectedImage = ((System.Drawing.Image)(resources.GetObject("Optical.SelectedImage")));
            this.Optical.Size = new System.Drawing.Size(12, 12);
            this.Optical.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Optical.TabIndex = 47;
            this.Optical.TabStop = false;
            this.Optical.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Optical.ToolTipText = null;
            // 
            // myLable6
            // 
            this.myLable6.AutoSize = true;
            this.myLable6.BackColor = System.Drawing.Color.Transparent;
            this.myLable6.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.myLable6.ForeColor = System.Drawing.Color.FromArgb(185, 185, 185);
            this.myLable6.Location = new System.Drawing.Point(124, 82);
            this.myLable6.Name = "myLable6";
            this.myLable6.Size = new System.Drawing.Size(31, 16);
            this.myLable6.TabIndex = 46;
            this.myLable6.Text = "AUX";
            this.myLable6.TextStyle = AppControl.TextStyle.Normal;
            // 
            // AUX
            // 
            this.AUX.BackColor = System.Drawing.Color.Transparent;
            this.AUX.DialogResult = System.Windows.Forms.DialogResult.None;
            this.AUX.DisEnableImage = ((System.Drawing.Image)(resources.GetObject("AUX.DisEnableImage")));
            this.AUX.FontColor = System.Drawing.SystemColors.ControlText;
            this.AUX.IsEnabled = true;
            this.AUX.Location = new System.Drawing.Point(106, 85);
            this.AUX.Name = "AUX";
            this.AUX.NormalImage = ((System.Drawing.Image)(resources.GetObject("AUX.NormalImage")));
            this.AUX.Selected = false;
            this.AUX.SelectedImage = ((System.Drawing.Image)(resources.GetObject("AUX.SelectedImage")));
            this.AUX.Size = new System.Drawing.Size(12, 12);
            this.AUX.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.AUX.TabIndex = 45;
            this.AUX.TabStop = false;
            this.AUX.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.AUX.ToolTipText = null;
            // 
            // myLable7
            // 
            this.myLable7.AutoSize = true;
            this.myLable7.BackColor = System.Drawing.Color.Transparent;
            this.myLable7.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.myLable7.ForeColor = System.Drawing.Color.Silver;
            this.myLable7.Location = new System.Drawing.Point(101, 63);
            this.myLable7.Name = "myLable7";
            this.myLable7.Size = new System.Drawing.Size(124, 16);
            this.myLable7.TabIndex = 44;
            this.myLable7.Text = "Select Auxiliary Inputs";
            this.myLable7.TextStyle = AppControl.TextStyle.Normal;
            // 
            // myLable4
            // 
            this.myLable4.AutoSize = true;
            this.myLable4.BackColor = System.Drawing.Color.Transparent;
            this.myLable4.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.myLable4.ForeColor = System.Drawing.Color.Silver;
            this.myLable4.Location = new System.Drawing.Point(124, 45);
            this.myLable4.Name = "myLable4";
            this.myLable4.Size = new System.Drawing.Size(60, 16);
            this.myLable4.TabIndex = 43;
            this.myLable4.Text = "Low Level";
            this.myLable4.TextStyle = AppControl.TextStyle.Normal;
            // 
            // RCA
            // 
            this.RCA.BackColor = System.Drawing.Color.Transparent;
            this.RCA.DialogResult = System.Windows.Forms.DialogResult.None;
            this.RCA.DisEnableImage = ((System.Drawing.Image)(resources.GetObject("RCA.DisEnableImage")));
            this.RCA.FontColor = System.Drawing.SystemColors.ControlText;
            this.RCA.IsEnabled = true;
            this.RCA.Location = new System.Drawing.Point(106, 48);
            this.RCA.Name = "RCA";
            this.RCA.NormalImage = ((System.Drawing.Image)(resources.GetObject("RCA.NormalImage")));
            this.RCA.Selected = false;
            this.RCA.SelectedImage = ((System.Drawing.Image)(resources.GetObject("RCA.SelectedImage")));
            this.RCA.Size = new System.Drawing.Size(12, 12);
            this.RCA.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.RCA.TabIndex = 42;
            this.RCA.TabStop = false;
            this.RCA.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.RCA.ToolTipText = null;
            // 
            // myLable3
            // 
            this.myLable3.AutoSize = true;
            this.myLable3.BackColor = System.Drawing.Color.Transparent;
            this.myLable3.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.myLable3.ForeColor = System.Drawing.Color.Silver;
            this.myLable3.Location = new System.Drawing.Point(124, 26);
            this.myLable3.Name = "myLable3";
            this.myLable3.Size = new System.Drawing.Size(64, 16);
            this.myLable3.TabIndex = 41;
            this.myLable3.Text = "High Level";
            this.myLable3.TextStyle = AppControl.TextStyle.Normal;
            // 
            // HiLevel
            // 
            this.HiLevel.BackColor = System.Drawing.Color.Transparent;
            this.HiLevel.DialogResult = System.Windows.Forms.DialogResult.None;
            this.HiLevel.DisEnableImage = ((System.Drawing.Image)(resources.GetObject("HiLevel.DisEnableImage")));
            this.HiLevel.FontColor = System.Drawing.SystemColors.ControlText;
            this.HiLevel.IsEnabled = true;
            this.HiLevel.Location = new System.Drawing.Point(106, 29);
            this.HiLevel.Name = "HiLevel";
            this.HiLevel.NormalImage = ((System.Drawing.Image)(resources.GetObject("HiLevel.NormalImage")));
            this.HiLevel.Selected = true;
            this.HiLevel.SelectedImage = ((System.Drawing.Image)(resources.GetObject("HiLevel.SelectedImage")));
            this.HiLevel.Size = new System.Drawing.Size(12, 12);
            this.HiLevel.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.HiLevel.TabIndex = 40;
            this.HiLevel.TabStop = false;
            this.HiLevel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.HiLevel.ToolTipText = null;
            // 
            // myLable2
            // 
            this.myLable2.AutoSize = true;
            this.myLable2.BackColor = System.Drawing.Color.Transparent;
            this.myLable2.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.myLable2.ForeColor = System.Drawing.Color.Silver;
            this.myLable2.Location = new System.Drawing.Point(103, 8);
            this.myLable2.Name = "myLable2";
            this.myLable2.Size = new System.Drawing.Size(112, 16);
            this.myLable2.TabIndex = 5;
            this.myLable2.Text = "Select Master Input:";
            this.myLable2.TextStyle = AppControl.TextStyle.Normal;
            // 
            // lbl_Titel
            // 
            this.lbl_Titel.BackColor = System.Drawing.Color.FromArgb(117, 117, 116);
            this.lbl_Titel.Font = new System.Drawing.Font("微软雅黑", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_Titel.ForeColor = System.Drawing.Color.White;
            this.lbl_Titel.Location = new System.Drawing.Point(8, 5);
            this.lbl_Titel.Name = "lbl_Titel";
            this.lbl_Titel.Size = new System.Drawing.Size(171, 16);
            this.lbl_Titel.TabIndex = 4;
            this.lbl_Titel.Text = "Run Configuration Wizard";
            this.lbl_Titel.TextStyle = AppControl.TextStyle.Normal;
            // 
            // Frm005
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.ClientSize = new System.Drawing.Size(324, 217);
            this.Controls.Add(this.pnl_Main);
            this.Controls.Add(this.lbl_Titel);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximumSize = new System.Drawing.Size(324, 217);
            this.Name = "Frm005";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Run Configuration Wizard";
            this.Load += new System.EventHandler(this.Frm005_Load);
            ((System.ComponentModel.ISupportInitialize)(this.btn_Next)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Previous)).EndInit();
            this.pnl_Main.ResumeLayout(false);
            this.pnl_Main.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Optical)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AUX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RCA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HiLevel)).EndInit();
            this.ResumeLayout(false);

        }

        private AppControl.MyImageButton btn_Next;
        private AppControl.MyImageButton btn_Previous;
        private AppControl.MyPanel pnl_Main;
        private AppControl.MyLable lbl_Titel;
        private AppControl.MyLable myLable2;
        private ValueButton HiLevel;
        private AppControl.MyLable myLable8;
        private ValueButton BT;
        private AppControl.MyLable myLable5;
        private ValueButton Optical;
        private AppControl.MyLable myLable6;
        private ValueButton AUX;
        private AppControl.MyLable myLable7;
        private AppControl.MyLable myLable4;
        private ValueButton RCA;
        private AppControl.MyLable myLable3;
    }
}
