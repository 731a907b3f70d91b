using AppControl;

namespace AppClient
{
    partial class Frm006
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm006));
            this.btn_Next = new AppControl.MyImageButton();
            this.btn_Previous = new AppControl.MyImageButton();
            this.pnl_Main = new AppControl.MyPanel();
            this.lbl_Input = new AppControl.MyLable();
            this.pBox_Input = new System.Windows.Forms.PictureBox();
            this.pictureBox8 = new System.Windows.Forms.PictureBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.myLable12 = new AppControl.MyLable();
            this.myLable13 = new AppControl.MyLable();
            this.myLable14 = new AppControl.MyLable();
            this.myLable15 = new AppControl.MyLable();
            this.myLable16 = new AppControl.MyLable();
            this.myLable17 = new AppControl.MyLable();
            this.myLable11 = new AppControl.MyLable();
            this.myLable10 = new AppControl.MyLable();
            this.myLable9 = new AppControl.MyLable();
            this.myLable8 = new AppControl.MyLable();
            this.myLable7 = new AppControl.MyLable();
            this.myLable6 = new AppControl.MyLable();
            this.myLable5 = new AppControl.MyLable();
            this.myLable4 = new AppControl.MyLable();
            this.myLable3 = new AppControl.MyLable();
            this.myLable2 = new AppControl.MyLable();
            this.mc_Mixer = new AppClient.MixerControl();
            this.myLable1 = new AppControl.MyLable();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Next)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Previous)).BeginInit();
            this.pnl_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pBox_Input)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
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
            this.btn_Next.Location = new System.Drawing.Point(263, 173);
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
            this.btn_Previous.Location = new System.Drawing.Point(197, 173);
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
            this.pnl_Main.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(78)))), ((int)(((byte)(78)))), ((int)(((byte)(78)))));
            this.pnl_Main.Border3DStyle = AppControl.MyPanel.BorderMode.FlatIn;
            this.pnl_Main.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.pnl_Main.Controls.Add(this.lbl_Input);
            this.pnl_Main.Controls.Add(this.pBox_Input);
            this.pnl_Main.Controls.Add(this.pictureBox8);
            this.pnl_Main.Controls.Add(this.pictureBox3);
            this.pnl_Main.Controls.Add(this.myLable12);
            this.pnl_Main.Controls.Add(this.myLable13);
            this.pnl_Main.Controls.Add(this.myLable14);
            this.pnl_Main.Controls.Add(this.myLable15);
            this.pnl_Main.Controls.Add(this.myLable16);
            this.pnl_Main.Controls.Add(this.myLable17);
            this.pnl_Main.Controls.Add(this.myLable11);
            this.pnl_Main.Controls.Add(this.myLable10);
            this.pnl_Main.Controls.Add(this.myLable9);
            this.pnl_Main.Controls.Add(this.myLable8);
            this.pnl_Main.Controls.Add(this.myLable7);
            this.pnl_Main.Controls.Add(this.myLable6);
            this.pnl_Main.Controls.Add(this.myLable5);
            this.pnl_Main.Controls.Add(this.myLable4);
            this.pnl_Main.Controls.Add(this.myLable3);
            this.pnl_Main.Controls.Add(this.myLable2);
            this.pnl_Main.Controls.Add(this.mc_Mixer);
            this.pnl_Main.Controls.Add(this.btn_Next);
            this.pnl_Main.Controls.Add(this.btn_Previous);
            this.pnl_Main.Location = new System.Drawing.Point(8, 34);
            this.pnl_Main.MouseWheelScroll = true;
            this.pnl_Main.Name = "pnl_Main";
            this.pnl_Main.Padding = new System.Windows.Forms.Padding(0);
            this.pnl_Main.Size = new System.Drawing.Size(342, 202);
            this.pnl_Main.TabIndex = 4;
            // 
            // lbl_Input
            // 
            this.lbl_Input.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Input.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.lbl_Input.ForeColor = System.Drawing.Color.Silver;
            this.lbl_Input.Location = new System.Drawing.Point(16, 84);
            this.lbl_Input.Name = "lbl_Input";
            this.lbl_Input.Size = new System.Drawing.Size(21, 52);
            this.lbl_Input.TabIndex = 40;
            this.lbl_Input.Text = "输入";
            this.lbl_Input.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_Input.TextStyle = AppControl.TextStyle.Normal;
            // 
            // pBox_Input
            // 
            this.pBox_Input.Image = ((System.Drawing.Image)(resources.GetObject("pBox_Input.Image")));
            this.pBox_Input.Location = new System.Drawing.Point(22, 89);
            this.pBox_Input.Name = "pBox_Input";
            this.pBox_Input.Size = new System.Drawing.Size(9, 40);
            this.pBox_Input.TabIndex = 39;
            this.pBox_Input.TabStop = false;
            // 
            // pictureBox8
            // 
            this.pictureBox8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.pictureBox8.Location = new System.Drawing.Point(80, 5);
            this.pictureBox8.Name = "pictureBox8";
            this.pictureBox8.Size = new System.Drawing.Size(2, 190);
            this.pictureBox8.TabIndex = 38;
            this.pictureBox8.TabStop = false;
            // 
            // pictureBox3
            // 
            this.pictureBox3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.pictureBox3.Location = new System.Drawing.Point(1, 52);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(340, 2);
            this.pictureBox3.TabIndex = 37;
            this.pictureBox3.TabStop = false;
            // 
            // myLable12
            // 
            this.myLable12.AutoSize = true;
            this.myLable12.BackColor = System.Drawing.Color.Transparent;
            this.myLable12.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.myLable12.ForeColor = System.Drawing.Color.Silver;
            this.myLable12.Location = new System.Drawing.Point(51, 147);
            this.myLable12.Name = "myLable12";
            this.myLable12.Size = new System.Drawing.Size(30, 16);
            this.myLable12.TabIndex = 36;
            this.myLable12.Text = "CH6";
            this.myLable12.TextStyle = AppControl.TextStyle.Normal;
            // 
            // myLable13
            // 
            this.myLable13.AutoSize = true;
            this.myLable13.BackColor = System.Drawing.Color.Transparent;
            this.myLable13.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.myLable13.ForeColor = System.Drawing.Color.Silver;
            this.myLable13.Location = new System.Drawing.Point(51, 129);
            this.myLable13.Name = "myLable13";
            this.myLable13.Size = new System.Drawing.Size(30, 16);
            this.myLable13.TabIndex = 35;
            this.myLable13.Text = "CH5";
            this.myLable13.TextStyle = AppControl.TextStyle.Normal;
            // 
            // myLable14
            // 
            this.myLable14.AutoSize = true;
            this.myLable14.BackColor = System.Drawing.Color.Transparent;
            this.myLable14.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.myLable14.ForeColor = System.Drawing.Color.Silver;
            this.myLable14.Location = new System.Drawing.Point(51, 111);
            this.myLable14.Name = "myLable14";
            this.myLable14.Size = new System.Drawing.Size(30, 16);
            this.myLable14.TabIndex = 34;
            this.myLable14.Text = "CH4";
            this.myLable14.TextStyle = AppControl.TextStyle.Normal;
            // 
            // myLable15
            // 
            this.myLable15.AutoSize = true;
            this.myLable15.BackColor = System.Drawing.Color.Transparent;
            this.myLable15.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.myLable15.ForeColor = System.Drawing.Color.Silver;
            this.myLable15.Location = new System.Drawing.Point(51, 93);
            this.myLable15.Name = "myLable15";
            this.myLable15.Size = new System.Drawing.Size(30, 16);
            this.myLable15.TabIndex = 33;
            this.myLable15.Text = "CH3";
            this.myLable15.TextStyle = AppControl.TextStyle.Normal;
            // 
            // myLable16
            // 
            this.myLable16.AutoSize = true;
            this.myLable16.BackColor = System.Drawing.Color.Transparent;
            this.myLable16.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.myLable16.ForeColor = System.Drawing.Color.Silver;
            this.myLable16.Location = new System.Drawing.Point(51, 75);
            this.myLable16.Name = "myLable16";
            this.myLable16.Size = new System.Drawing.Size(30, 16);
            this.myLable16.TabIndex = 32;
            this.myLable16.Text = "CH2";
            this.myLable16.TextStyle = AppControl.TextStyle.Normal;
            // 
            // myLable17
            // 
            this.myLable17.AutoSize = true;
            this.myLable17.BackColor = System.Drawing.Color.Transparent;
            this.myLable17.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.myLable17.ForeColor = System.Drawing.Color.Silver;
            this.myLable17.Location = new System.Drawing.Point(51, 56);
            this.myLable17.Name = "myLable17";
            this.myLable17.Size = new System.Drawing.Size(30, 16);
            this.myLable17.TabIndex = 31;
            this.myLable17.Text = "CH1";
            this.myLable17.TextStyle = AppControl.TextStyle.Normal;
            // 
            // myLable11
            // 
            this.myLable11.AutoSize = true;
            this.myLable11.BackColor = System.Drawing.Color.Transparent;
            this.myLable11.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.myLable11.ForeColor = System.Drawing.Color.Silver;
            this.myLable11.Location = new System.Drawing.Point(294, 32);
            this.myLable11.Name = "myLable11";
            this.myLable11.Size = new System.Drawing.Size(30, 16);
            this.myLable11.TabIndex = 30;
            this.myLable11.Text = "CH8";
            this.myLable11.TextStyle = AppControl.TextStyle.Normal;
            // 
            // myLable10
            // 
            this.myLable10.AutoSize = true;
            this.myLable10.BackColor = System.Drawing.Color.Transparent;
            this.myLable10.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.myLable10.ForeColor = System.Drawing.Color.Silver;
            this.myLable10.Location = new System.Drawing.Point(265, 32);
            this.myLable10.Name = "myLable10";
            this.myLable10.Size = new System.Drawing.Size(30, 16);
            this.myLable10.TabIndex = 29;
            this.myLable10.Text = "CH7";
            this.myLable10.TextStyle = AppControl.TextStyle.Normal;
            // 
            // myLable9
            // 
            this.myLable9.AutoSize = true;
            this.myLable9.BackColor = System.Drawing.Color.Transparent;
            this.myLable9.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.myLable9.ForeColor = System.Drawing.Color.Silver;
            this.myLable9.Location = new System.Drawing.Point(235, 32);
            this.myLable9.Name = "myLable9";
            this.myLable9.Size = new System.Drawing.Size(30, 16);
            this.myLable9.TabIndex = 28;
            this.myLable9.Text = "CH6";
            this.myLable9.TextStyle = AppControl.TextStyle.Normal;
            // 
            // myLable8
            // 
            this.myLable8.AutoSize = true;
            this.myLable8.BackColor = System.Drawing.Color.Transparent;
            this.myLable8.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.myLable8.ForeColor = System.Drawing.Color.Silver;
            this.myLable8.Location = new System.Drawing.Point(205, 32);
            this.myLable8.Name = "myLable8";
            this.myLable8.Size = new System.Drawing.Size(30, 16);
            this.myLable8.TabIndex = 27;
            this.myLable8.Text = "CH5";
            this.myLable8.TextStyle = AppControl.TextStyle.Normal;
            // 
            // myLable7
            // 
            this.myLable7.AutoSize = true;
            this.myLable7.BackColor = System.Drawing.Color.Transparent;
            this.myLable7.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.myLable7.ForeColor = System.Drawing.Color.Silver;
            this.myLable7.Location = new System.Drawing.Point(176, 32);
            this.myLable7.Name = "myLable7";
            this.myLable7.Size = new System.Drawing.Size(30, 16);
            this.myLable7.TabIndex = 26;
            this.myLable7.Text = "CH4";
            this.myLable7.TextStyle = AppControl.TextStyle.Normal;
            // 
            // myLable6
            // 
            this.myLable6.AutoSize = true;
            this.myLable6.BackColor = System.Drawing.Color.Transparent;
            this.myLable6.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.myLable6.ForeColor = System.Drawing.Color.Silver;
            this.myLable6.Location = new System.Drawing.Point(146, 32);
            this.myLable6.Name = "myLable6";
            this.myLable6.Size = new System.Drawing.Size(30, 16);
            this.myLable6.TabIndex = 25;
            this.myLable6.Text = "CH3";
            this.myLable6.TextStyle = AppControl.TextStyle.Normal;
            // 
            // myLable5
            // 
            this.myLable5.AutoSize = true;
            this.myLable5.BackColor = System.Drawing.Color.Transparent;
            this.myLable5.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.myLable5.ForeColor = System.Drawing.Color.Silver;
            this.myLable5.Location = new System.Drawing.Point(116, 32);
            this.myLable5.Name = "myLable5";
            this.myLable5.Size = new System.Drawing.Size(30, 16);
            this.myLable5.TabIndex = 24;
            this.myLable5.Text = "CH2";
            this.myLable5.TextStyle = AppControl.TextStyle.Normal;
            // 
            // myLable4
            // 
            this.myLable4.AutoSize = true;
            this.myLable4.BackColor = System.Drawing.Color.Transparent;
            this.myLable4.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.myLable4.ForeColor = System.Drawing.Color.Silver;
            this.myLable4.Location = new System.Drawing.Point(86, 32);
            this.myLable4.Name = "myLable4";
            this.myLable4.Size = new System.Drawing.Size(30, 16);
            this.myLable4.TabIndex = 23;
            this.myLable4.Text = "CH1";
            this.myLable4.TextStyle = AppControl.TextStyle.Normal;
            // 
            // myLable3
            // 
            this.myLable3.BackColor = System.Drawing.Color.Transparent;
            this.myLable3.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.myLable3.ForeColor = System.Drawing.Color.Silver;
            this.myLable3.Location = new System.Drawing.Point(93, 11);
            this.myLable3.Name = "myLable3";
            this.myLable3.Size = new System.Drawing.Size(223, 14);
            this.myLable3.TabIndex = 22;
            this.myLable3.Text = "OUTPUTS";
            this.myLable3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.myLable3.TextStyle = AppControl.TextStyle.Normal;
            // 
            // myLable2
            // 
            this.myLable2.AutoSize = true;
            this.myLable2.BackColor = System.Drawing.Color.Transparent;
            this.myLable2.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.myLable2.ForeColor = System.Drawing.Color.Silver;
            this.myLable2.Location = new System.Drawing.Point(14, 11);
            this.myLable2.Name = "myLable2";
            this.myLable2.Size = new System.Drawing.Size(69, 16);
            this.myLable2.TabIndex = 21;
            this.myLable2.Text = "Input Mixer";
            this.myLable2.TextStyle = AppControl.TextStyle.Normal;
            // 
            // mc_Mixer
            // 
            this.mc_Mixer.BackColor = System.Drawing.Color.Transparent;
            this.mc_Mixer.CurrKey = "In0-Out0";
            this.mc_Mixer.InCount = 6;
            this.mc_Mixer.ItemSpaceX = 21;
            this.mc_Mixer.ItemSpaceY = 9;
            this.mc_Mixer.Location = new System.Drawing.Point(93, 60);
            this.mc_Mixer.MaxIn = 6;
            this.mc_Mixer.MaxOut = 8;
            this.mc_Mixer.Name = "mc_Mixer";
            this.mc_Mixer.OutCount = 8;
            this.mc_Mixer.Size = new System.Drawing.Size(223, 110);
            this.mc_Mixer.TabIndex = 20;
            this.mc_Mixer.ItemClick += new System.EventHandler(this.mc_Mixer_ItemClick);
            // 
            // myLable1
            // 
            this.myLable1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(117)))), ((int)(((byte)(116)))));
            this.myLable1.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.myLable1.ForeColor = System.Drawing.Color.White;
            this.myLable1.Location = new System.Drawing.Point(10, 6);
            this.myLable1.Name = "myLable1";
            this.myLable1.Size = new System.Drawing.Size(174, 16);
            this.myLable1.TabIndex = 4;
            this.myLable1.Text = "Run Configuration Wizard ";
            this.myLable1.TextStyle = AppControl.TextStyle.Normal;
            // 
            // Frm006
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.ClientSize = new System.Drawing.Size(358, 249);
            this.Controls.Add(this.pnl_Main);
            this.Controls.Add(this.myLable1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximumSize = new System.Drawing.Size(358, 249);
            this.Name = "Frm006";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Run Configuration Wizard";
            this.Load += new System.EventHandler(this.Frm006_Load);
            ((System.ComponentModel.ISupportInitialize)(this.btn_Next)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Previous)).EndInit();
            this.pnl_Main.ResumeLayout(false);
            this.pnl_Main.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pBox_Input)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private MyImageButton btn_Next;
        private MyImageButton btn_Previous;
        private MyPanel pnl_Main;
        private MyLable myLable1;
        private System.Windows.Forms.PictureBox pictureBox8;
        private System.Windows.Forms.PictureBox pictureBox3;
        private MyLable myLable12;
        private MyLable myLable13;
        private MyLable myLable14;
        private MyLable myLable15;
        private MyLable myLable16;
        private MyLable myLable17;
        private MyLable myLable11;
        private MyLable myLable10;
        private MyLable myLable9;
        private MyLable myLable8;
        private MyLable myLable7;
        private MyLable myLable6;
        private MyLable myLable5;
        private MyLable myLable4;
        private MyLable myLable3;
        private MyLable myLable2;
        private MixerControl mc_Mixer;
        private System.Windows.Forms.PictureBox pBox_Input;
        private MyLable lbl_Input;
    }
}
