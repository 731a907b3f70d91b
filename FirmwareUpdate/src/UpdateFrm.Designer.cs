namespace FirmwareUpdate
{
    partial class UpdateFrm    
    {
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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UpdateFrm));
            this.myPanel2 = new AppControl.MyPanel();
            this.pBox_C = new System.Windows.Forms.PictureBox();
            this.pBox_E = new System.Windows.Forms.PictureBox();
            this.myPanel7 = new AppControl.MyPanel();
            this.btn_Close = new AppControl.MyImageButton();
            this.btn_Ok = new AppControl.MyImageButton();
            this.btn_BinPath = new AppControl.MyImageButton();
            this.myPanel9 = new AppControl.MyPanel();
            this.txt_BinPath = new AppControl.MyBaseTextBox();
            this.myPanel8 = new AppControl.MyPanel();
            this.pBar = new AppControl.MyProgressBar();
            this.lbl_Bar = new AppControl.MyLable();
            this.lbl_File = new AppControl.MyLable();
            this.tm = new System.Windows.Forms.Timer(this.components);
            this.lbl_Title = new AppControl.MyLable();
            this.myPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pBox_C)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBox_E)).BeginInit();
            this.myPanel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Close)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Ok)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_BinPath)).BeginInit();
            this.myPanel9.SuspendLayout();
            this.myPanel8.SuspendLayout();
            this.SuspendLayout();
            // 
            // myPanel2
            // 
            this.myPanel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(78)))), ((int)(((byte)(78)))), ((int)(((byte)(78)))));
            this.myPanel2.Border3DStyle = AppControl.MyPanel.BorderMode.RaisedOuter;
            this.myPanel2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.myPanel2.BorderWith = 0F;
            this.myPanel2.Controls.Add(this.pBox_C);
            this.myPanel2.Controls.Add(this.pBox_E);
            this.myPanel2.Controls.Add(this.myPanel7);
            this.myPanel2.Location = new System.Drawing.Point(8, 34);
            this.myPanel2.MouseWheelScroll = true;
            this.myPanel2.Name = "myPanel2";
            this.myPanel2.Padding = new System.Windows.Forms.Padding(0);
            this.myPanel2.Size = new System.Drawing.Size(419, 236);
            this.myPanel2.TabIndex = 1;
            // 
            // pBox_C
            // 
            this.pBox_C.Image = ((System.Drawing.Image)(resources.GetObject("pBox_C.Image")));
            this.pBox_C.Location = new System.Drawing.Point(16, 90);
            this.pBox_C.Name = "pBox_C";
            this.pBox_C.Size = new System.Drawing.Size(379, 135);
            this.pBox_C.TabIndex = 5;
            this.pBox_C.TabStop = false;
            // 
            // pBox_E
            // 
            this.pBox_E.Image = ((System.Drawing.Image)(resources.GetObject("pBox_E.Image")));
            this.pBox_E.Location = new System.Drawing.Point(16, 90);
            this.pBox_E.Name = "pBox_E";
            this.pBox_E.Size = new System.Drawing.Size(379, 135);
            this.pBox_E.TabIndex = 4;
            this.pBox_E.TabStop = false;
            // 
            // myPanel7
            // 
            this.myPanel7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(78)))), ((int)(((byte)(78)))), ((int)(((byte)(78)))));
            this.myPanel7.Border3DStyle = AppControl.MyPanel.BorderMode.RaisedOuter;
            this.myPanel7.BorderColor = System.Drawing.Color.Silver;
            this.myPanel7.Controls.Add(this.btn_Close);
            this.myPanel7.Controls.Add(this.btn_Ok);
            this.myPanel7.Controls.Add(this.btn_BinPath);
            this.myPanel7.Controls.Add(this.myPanel9);
            this.myPanel7.Controls.Add(this.myPanel8);
            this.myPanel7.Controls.Add(this.lbl_Bar);
            this.myPanel7.Controls.Add(this.lbl_File);
            this.myPanel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel7.Location = new System.Drawing.Point(0, 0);
            this.myPanel7.MouseWheelScroll = true;
            this.myPanel7.Name = "myPanel7";
            this.myPanel7.Padding = new System.Windows.Forms.Padding(0);
            this.myPanel7.Size = new System.Drawing.Size(418, 82);
            this.myPanel7.TabIndex = 3;
            // 
            // btn_Close
            // 
            this.btn_Close.BackColor = System.Drawing.Color.Transparent;
            this.btn_Close.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Close.DisEnableImage = null;
            this.btn_Close.DownImage = ((System.Drawing.Image)(resources.GetObject("btn_Close.DownImage")));
            this.btn_Close.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.btn_Close.FontColor = System.Drawing.SystemColors.ControlText;
            this.btn_Close.HoverImage = ((System.Drawing.Image)(resources.GetObject("btn_Close.HoverImage")));
            this.btn_Close.IsEnabled = true;
            this.btn_Close.Location = new System.Drawing.Point(338, 47);
            this.btn_Close.Name = "btn_Close";
            this.btn_Close.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_Close.NormalImage")));
            this.btn_Close.Size = new System.Drawing.Size(50, 21);
            this.btn_Close.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btn_Close.TabIndex = 24;
            this.btn_Close.TabStop = false;
            this.btn_Close.Text = "Close";
            this.btn_Close.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Close.ToolTipText = null;
            this.btn_Close.Click += new System.EventHandler(this.btn_Close_Click);
            // 
            // btn_Ok
            // 
            this.btn_Ok.BackColor = System.Drawing.Color.Transparent;
            this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Ok.DisEnableImage = null;
            this.btn_Ok.DownImage = ((System.Drawing.Image)(resources.GetObject("btn_Ok.DownImage")));
            this.btn_Ok.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.btn_Ok.FontColor = System.Drawing.SystemColors.ControlText;
            this.btn_Ok.HoverImage = ((System.Drawing.Image)(resources.GetObject("btn_Ok.HoverImage")));
            this.btn_Ok.IsEnabled = true;
            this.btn_Ok.Location = new System.Drawing.Point(338, 21);
            this.btn_Ok.Name = "btn_Ok";
            this.btn_Ok.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_Ok.NormalImage")));
            this.btn_Ok.Size = new System.Drawing.Size(50, 21);
            this.btn_Ok.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btn_Ok.TabIndex = 23;
            this.btn_Ok.TabStop = false;
            this.btn_Ok.Text = "Update";
            this.btn_Ok.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Ok.ToolTipText = null;
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // btn_BinPath
            // 
            this.btn_BinPath.BackColor = System.Drawing.Color.Transparent;
            this.btn_BinPath.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_BinPath.DisEnableImage = null;
            this.btn_BinPath.DownImage = ((System.Drawing.Image)(resources.GetObject("btn_BinPath.DownImage")));
            this.btn_BinPath.FontColor = System.Drawing.SystemColors.ControlText;
            this.btn_BinPath.HoverImage = ((System.Drawing.Image)(resources.GetObject("btn_BinPath.HoverImage")));
            this.btn_BinPath.IsEnabled = true;
            this.btn_BinPath.Location = new System.Drawing.Point(304, 22);
            this.btn_BinPath.Name = "btn_BinPath";
            this.btn_BinPath.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_BinPath.NormalImage")));
            this.btn_BinPath.Size = new System.Drawing.Size(18, 18);
            this.btn_BinPath.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btn_BinPath.TabIndex = 22;
            this.btn_BinPath.TabStop = false;
            this.btn_BinPath.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_BinPath.ToolTipText = null;
            this.btn_BinPath.Click += new System.EventHandler(this.btn_BinPath_Click);
            // 
            // myPanel9
            // 
            this.myPanel9.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myPanel9.BackgroundImage")));
            this.myPanel9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.myPanel9.Border3DStyle = AppControl.MyPanel.BorderMode.RaisedOuter;
            this.myPanel9.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.myPanel9.Controls.Add(this.txt_BinPath);
            this.myPanel9.Location = new System.Drawing.Point(98, 23);
            this.myPanel9.MouseWheelScroll = true;
            this.myPanel9.Name = "myPanel9";
            this.myPanel9.Padding = new System.Windows.Forms.Padding(0);
            this.myPanel9.Size = new System.Drawing.Size(206, 18);
            this.myPanel9.TabIndex = 21;
            // 
            // txt_BinPath
            // 
            this.txt_BinPath.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(33)))), ((int)(((byte)(33)))));
            this.txt_BinPath.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_BinPath.ForeColor = System.Drawing.Color.White;
            this.txt_BinPath.InputTypeSet = AppControl.MyBaseTextBox.Inputtype.OnlyText;
            this.txt_BinPath.Location = new System.Drawing.Point(3, 2);
            this.txt_BinPath.Name = "txt_BinPath";
            this.txt_BinPath.ReadOnly = true;
            this.txt_BinPath.Size = new System.Drawing.Size(200, 14);
            this.txt_BinPath.TabIndex = 14;
            this.txt_BinPath.TabStop = false;
            this.txt_BinPath.WaterColor = System.Drawing.Color.DarkGray;
            this.txt_BinPath.WaterText = "";
            // 
            // myPanel8
            // 
            this.myPanel8.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myPanel8.BackgroundImage")));
            this.myPanel8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.myPanel8.Border3DStyle = AppControl.MyPanel.BorderMode.RaisedOuter;
            this.myPanel8.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.myPanel8.BorderWith = 0F;
            this.myPanel8.Controls.Add(this.pBar);
            this.myPanel8.Location = new System.Drawing.Point(98, 48);
            this.myPanel8.MouseWheelScroll = true;
            this.myPanel8.Name = "myPanel8";
            this.myPanel8.Padding = new System.Windows.Forms.Padding(0);
            this.myPanel8.Size = new System.Drawing.Size(222, 18);
            this.myPanel8.TabIndex = 6;
            // 
            // pBar
            // 
            this.pBar.BackColor = System.Drawing.Color.Transparent;
            this.pBar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pBar.ForeColor = System.Drawing.Color.White;
            this.pBar.Location = new System.Drawing.Point(0, 0);
            this.pBar.Name = "pBar";
            this.pBar.ProgressBarBlockSpace = 0;
            this.pBar.ProgressBarBoderStyle = AppControl.TProgressBarBorderStyle.Rectangle;
            this.pBar.ProgressBarFillColor = System.Drawing.SystemColors.ActiveCaption;
            this.pBar.ProgressBarStr = "";
            this.pBar.Size = new System.Drawing.Size(221, 17);
            this.pBar.TabIndex = 19;
            // 
            // lbl_Bar
            // 
            this.lbl_Bar.AutoSize = true;
            this.lbl_Bar.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.lbl_Bar.ForeColor = System.Drawing.Color.White;
            this.lbl_Bar.Location = new System.Drawing.Point(27, 48);
            this.lbl_Bar.Name = "lbl_Bar";
            this.lbl_Bar.Size = new System.Drawing.Size(56, 16);
            this.lbl_Bar.TabIndex = 20;
            this.lbl_Bar.Text = "Progress:";
            this.lbl_Bar.TextStyle = AppControl.TextStyle.Static;
            // 
            // lbl_File
            // 
            this.lbl_File.AutoSize = true;
            this.lbl_File.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.lbl_File.ForeColor = System.Drawing.Color.White;
            this.lbl_File.Location = new System.Drawing.Point(27, 24);
            this.lbl_File.Name = "lbl_File";
            this.lbl_File.Size = new System.Drawing.Size(49, 16);
            this.lbl_File.TabIndex = 13;
            this.lbl_File.Text = "Bin File:";
            this.lbl_File.TextStyle = AppControl.TextStyle.Static;
            // 
            // tm
            // 
            this.tm.Interval = 1000;
            this.tm.Tick += new System.EventHandler(this.tm_Tick);
            // 
            // lbl_Title
            // 
            this.lbl_Title.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(117)))), ((int)(((byte)(116)))));
            this.lbl_Title.BorderColor = System.Drawing.Color.Transparent;
            this.lbl_Title.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.lbl_Title.ForeColor = System.Drawing.Color.White;
            this.lbl_Title.Location = new System.Drawing.Point(8, 5);
            this.lbl_Title.Name = "lbl_Title";
            this.lbl_Title.Size = new System.Drawing.Size(153, 16);
            this.lbl_Title.TabIndex = 14;
            this.lbl_Title.Text = "Update Firmware";
            this.lbl_Title.TextStyle = AppControl.TextStyle.Static;
            // 
            // UpdateFrm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(435, 282);
            this.ControlBox = false;
            this.Controls.Add(this.myPanel2);
            this.Controls.Add(this.lbl_Title);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(435, 282);
            this.MinimizeBox = false;
            this.Name = "UpdateFrm";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.UpdateFrm_Load);
            this.myPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pBox_C)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBox_E)).EndInit();
            this.myPanel7.ResumeLayout(false);
            this.myPanel7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Close)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Ok)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_BinPath)).EndInit();
            this.myPanel9.ResumeLayout(false);
            this.myPanel9.PerformLayout();
            this.myPanel8.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private AppControl.MyPanel myPanel2;
        private AppControl.MyPanel myPanel7;
        private AppControl.MyLable lbl_Bar;
        private AppControl.MyProgressBar pBar;
        private AppControl.MyBaseTextBox txt_BinPath;
        private AppControl.MyLable lbl_File;
        private System.Windows.Forms.Timer tm;
        private AppControl.MyLable lbl_Title;
        private AppControl.MyImageButton btn_Close;
        private AppControl.MyImageButton btn_Ok;
        private AppControl.MyImageButton btn_BinPath;
        private AppControl.MyPanel myPanel9;
        private AppControl.MyPanel myPanel8;
        private System.Windows.Forms.PictureBox pBox_E;
        private System.Windows.Forms.PictureBox pBox_C;

    }
}
