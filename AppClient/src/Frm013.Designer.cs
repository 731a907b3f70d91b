namespace AppClient
{
    partial class Frm013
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm013));
            this.btn_Next = new AppControl.MyImageButton();
            this.btn_Cancel = new AppControl.MyImageButton();
            this.pnl_Main = new AppControl.MyPanel();
            this.myPanel2 = new AppControl.MyPanel();
            this.cob_Delay = new AppControl.MyComboBox();
            this.myLable2 = new AppControl.MyLable();
            this.myLable1 = new AppControl.MyLable();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Next)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Cancel)).BeginInit();
            this.pnl_Main.SuspendLayout();
            this.myPanel2.SuspendLayout();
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
            this.btn_Next.Location = new System.Drawing.Point(90, 68);
            this.btn_Next.Name = "btn_Next";
            this.btn_Next.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_Next.NormalImage")));
            this.btn_Next.Size = new System.Drawing.Size(50, 21);
            this.btn_Next.TabIndex = 2;
            this.btn_Next.TabStop = false;
            this.btn_Next.Text = "OK";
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
            this.btn_Cancel.Location = new System.Drawing.Point(180, 68);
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
            this.pnl_Main.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(78)))), ((int)(((byte)(78)))), ((int)(((byte)(78)))));
            this.pnl_Main.Border3DStyle = AppControl.MyPanel.BorderMode.FourSidesThin;
            this.pnl_Main.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.pnl_Main.Controls.Add(this.myPanel2);
            this.pnl_Main.Controls.Add(this.btn_Next);
            this.pnl_Main.Controls.Add(this.btn_Cancel);
            this.pnl_Main.Location = new System.Drawing.Point(8, 34);
            this.pnl_Main.MouseWheelScroll = true;
            this.pnl_Main.Name = "pnl_Main";
            this.pnl_Main.Padding = new System.Windows.Forms.Padding(0);
            this.pnl_Main.Size = new System.Drawing.Size(320, 102);
            this.pnl_Main.TabIndex = 4;
            // 
            // myPanel2
            // 
            this.myPanel2.Border3DStyle = AppControl.MyPanel.BorderMode.FourSidesThin;
            this.myPanel2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.myPanel2.Controls.Add(this.cob_Delay);
            this.myPanel2.Controls.Add(this.myLable2);
            this.myPanel2.Location = new System.Drawing.Point(6, 25);
            this.myPanel2.MouseWheelScroll = true;
            this.myPanel2.Name = "myPanel2";
            this.myPanel2.Padding = new System.Windows.Forms.Padding(0);
            this.myPanel2.Size = new System.Drawing.Size(295, 20);
            this.myPanel2.TabIndex = 45;
            // 
            // cob_Delay
            // 
            this.cob_Delay.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(78)))), ((int)(((byte)(78)))), ((int)(((byte)(78)))));
            this.cob_Delay.Dock = System.Windows.Forms.DockStyle.Left;
            this.cob_Delay.DownImage = ((System.Drawing.Image)(resources.GetObject("cob_Delay.DownImage")));
            this.cob_Delay.DrawImage = true;
            this.cob_Delay.DropDownColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.cob_Delay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cob_Delay.DropDownWidth = 110;
            this.cob_Delay.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.cob_Delay.ForeColor = System.Drawing.Color.White;
            this.cob_Delay.ItemBorder = true;
            this.cob_Delay.ItemCheckBox = true;
            this.cob_Delay.ItemHeight = 20;
            this.cob_Delay.Items.AddRange(new AppControl.Item[] {
            new AppControl.Item { Checked = false, Enable = true, Image = null, Name = "dly_0", Tag = null, Text = "No Delay", Value = null },
            new AppControl.Item { Checked = false, Enable = true, Image = null, Name = "dly_1", Tag = null, Text = "1s", Value = null },
            new AppControl.Item { Checked = false, Enable = true, Image = null, Name = "dly_2", Tag = null, Text = "2s", Value = null },
            new AppControl.Item { Checked = false, Enable = true, Image = null, Name = "dly_3", Tag = null, Text = "3s", Value = null },
            new AppControl.Item { Checked = false, Enable = true, Image = null, Name = "dly_4", Tag = null, Text = "4s", Value = null },
            new AppControl.Item { Checked = false, Enable = true, Image = null, Name = "dly_5", Tag = null, Text = "5s", Value = null },
            new AppControl.Item { Checked = false, Enable = true, Image = null, Name = "dly_6", Tag = null, Text = "6s", Value = null },
            new AppControl.Item { Checked = false, Enable = true, Image = null, Name = "dly_7", Tag = null, Text = "7s", Value = null },
            new AppControl.Item { Checked = false, Enable = true, Image = null, Name = "dly_8", Tag = null, Text = "8s", Value = null },
            new AppControl.Item { Checked = false, Enable = true, Image = null, Name = "dly_9", Tag = null, Text = "9s", Value = null },
            new AppControl.Item { Checked = false, Enable = true, Image = null, Name = "dly_10", Tag = null, Text = "10s", Value = null }});
            this.cob_Delay.Lines = new string[] {
        "No Delay"};
            this.cob_Delay.Location = new System.Drawing.Point(175, 1);
            this.cob_Delay.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cob_Delay.Name = "cob_Delay";
            this.cob_Delay.NormalImage = ((System.Drawing.Image)(resources.GetObject("cob_Delay.NormalImage")));
            this.cob_Delay.SelectedIndex = 0;
            this.cob_Delay.SelectedValue = null;
            this.cob_Delay.ShowItems = true;
            this.cob_Delay.Size = new System.Drawing.Size(111, 17);
            this.cob_Delay.TabIndex = 44;
            this.cob_Delay.TabStop = false;
            this.cob_Delay.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.cob_Delay.TextImage = ((System.Drawing.Image)(resources.GetObject("cob_Delay.TextImage")));
            // 
            // myLable2
            // 
            this.myLable2.Dock = System.Windows.Forms.DockStyle.Left;
            this.myLable2.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.myLable2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(185)))), ((int)(((byte)(185)))));
            this.myLable2.Location = new System.Drawing.Point(1, 1);
            this.myLable2.Name = "myLable2";
            this.myLable2.Size = new System.Drawing.Size(174, 17);
            this.myLable2.TabIndex = 5;
            this.myLable2.Text = "Remote output turn on delay";
            this.myLable2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.myLable2.TextStyle = AppControl.TextStyle.DrawText;
            // 
            // myLable1
            // 
            this.myLable1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(117)))), ((int)(((byte)(116)))));
            this.myLable1.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.myLable1.ForeColor = System.Drawing.Color.White;
            this.myLable1.Location = new System.Drawing.Point(8, 5);
            this.myLable1.Name = "myLable1";
            this.myLable1.Size = new System.Drawing.Size(140, 16);
            this.myLable1.TabIndex = 4;
            this.myLable1.Text = "Remote Output Setup";
            this.myLable1.TextStyle = AppControl.TextStyle.DrawText;
            // 
            // Frm013
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.ClientSize = new System.Drawing.Size(336, 149);
            this.Controls.Add(this.pnl_Main);
            this.Controls.Add(this.myLable1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximumSize = new System.Drawing.Size(336, 149);
            this.Name = "Frm013";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Frm013";
            this.Load += new System.EventHandler(this.Frm013_Load);
            ((System.ComponentModel.ISupportInitialize)(this.btn_Next)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Cancel)).EndInit();
            this.pnl_Main.ResumeLayout(false);
            this.myPanel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private AppControl.MyImageButton btn_Next;
        private AppControl.MyImageButton btn_Cancel;
        private AppControl.MyPanel pnl_Main;
        private AppControl.MyLable myLable1;
        private AppControl.MyLable myLable2;
        private AppControl.MyComboBox cob_Delay;
        private AppControl.MyPanel myPanel2;


    }
}
