namespace AppClient
{
    partial class Frm010
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private AppControl.MyImageButton btn_Next;
        private AppControl.MyImageButton btn_Cancel;
        private AppControl.MyPanel pnl_Main;
        private AppControl.MyLable myLable1;
        private AppControl.MyLable myLable2;
        private AppControl.MyComboBox cob_Port;      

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

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm010));
            this.btn_Next = new AppControl.MyImageButton();
            this.btn_Cancel = new AppControl.MyImageButton();
            this.pnl_Main = new AppControl.MyPanel();
            this.cob_Port = new AppControl.MyComboBox();
            this.myLable2 = new AppControl.MyLable();
            this.myLable1 = new AppControl.MyLable();
            this.pnl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Next)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Cancel)).BeginInit();
            this.pnl_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnl
            // 
            this.pnl.Controls.Add(this.myLable1);
            this.pnl.Size = new System.Drawing.Size(308, 34);
            // 
            // btn_Next
            // 
            this.btn_Next.BackColor = System.Drawing.Color.Transparent;
            this.btn_Next.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Next.DisEnableImage = null;
            this.btn_Next.DownImage = null;
            this.btn_Next.Font = new System.Drawing.Font("Calibri", 9F);
            this.btn_Next.FontColor = System.Drawing.SystemColors.ControlText;
            this.btn_Next.HoverImage = null;
            this.btn_Next.IsEnabled = true;
            this.btn_Next.Location = new System.Drawing.Point(84, 68);
            this.btn_Next.Name = "btn_Next";
            this.btn_Next.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_Next.NormalImage")));
            this.btn_Next.Size = new System.Drawing.Size(50, 21);
            this.btn_Next.TabIndex = 2;
            this.btn_Next.TabStop = false;
            this.btn_Next.Text = "OK";
            this.btn_Next.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btn_Next.ToolTipText = null;
            this.btn_Next.Click += new System.EventHandler(this.btn_Next_Click);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.BackColor = System.Drawing.Color.Transparent;
            this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Cancel.DisEnableImage = null;
            this.btn_Cancel.DownImage = null;
            this.btn_Cancel.Font = new System.Drawing.Font("Calibri", 9F);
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
            this.btn_Cancel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btn_Cancel.ToolTipText = null;
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // pnl_Main
            // 
            this.pnl_Main.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(78)))), ((int)(((byte)(78)))), ((int)(((byte)(78)))));
            this.pnl_Main.Border3DStyle = AppControl.MyPanel.BorderMode.All;
            this.pnl_Main.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.pnl_Main.Controls.Add(this.cob_Port);
            this.pnl_Main.Controls.Add(this.myLable2);
            this.pnl_Main.Controls.Add(this.btn_Next);
            this.pnl_Main.Controls.Add(this.btn_Cancel);
            this.pnl_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_Main.Location = new System.Drawing.Point(8, 34);
            this.pnl_Main.MouseWheelScroll = true;
            this.pnl_Main.Name = "pnl_Main";
            this.pnl_Main.Padding = new System.Windows.Forms.Padding(0);
            this.pnl_Main.Size = new System.Drawing.Size(308, 105);
            this.pnl_Main.TabIndex = 4;
            // 
            // cob_Port
            // 
            this.cob_Port.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(78)))), ((int)(((byte)(78)))), ((int)(((byte)(78)))));
            this.cob_Port.DownImage = ((System.Drawing.Image)(resources.GetObject("cob_Port.DownImage")));
            this.cob_Port.DrawImage = true;
            this.cob_Port.DropDownColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.cob_Port.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cob_Port.DropDownWidth = 110;
            this.cob_Port.Font = new System.Drawing.Font("Calibri", 9F);
            this.cob_Port.ForeColor = System.Drawing.Color.White;
            this.cob_Port.ItemBorder = true;
            this.cob_Port.ItemCheckBox = true;
            this.cob_Port.ItemHeight = 20;
            this.cob_Port.Lines = new string[0];
            this.cob_Port.Location = new System.Drawing.Point(104, 23);
            this.cob_Port.Name = "cob_Port";
            this.cob_Port.NormalImage = ((System.Drawing.Image)(resources.GetObject("cob_Port.NormalImage")));
            this.cob_Port.SelectedIndex = -1;
            this.cob_Port.ShowItems = true;
            this.cob_Port.Size = new System.Drawing.Size(137, 20);
            this.cob_Port.TabIndex = 44;
            this.cob_Port.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.cob_Port.TextImage = ((System.Drawing.Image)(resources.GetObject("cob_Port.TextImage")));
            // 
            // myLable2
            // 
            this.myLable2.AutoSize = true;
            this.myLable2.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
            this.myLable2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(185)))), ((int)(((byte)(185)))));
            this.myLable2.Location = new System.Drawing.Point(67, 26);
            this.myLable2.Name = "myLable2";
            this.myLable2.Size = new System.Drawing.Size(31, 14);
            this.myLable2.TabIndex = 5;
            this.myLable2.Text = "COM";
            this.myLable2.TextStyle = AppControl.TextStyle.Normal;
            // 
            // myLable1
            // 
            this.myLable1.AutoSize = true;
            this.myLable1.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
            this.myLable1.ForeColor = System.Drawing.Color.White;
            this.myLable1.Location = new System.Drawing.Point(0, 9);
            this.myLable1.Name = "myLable1";
            this.myLable1.Size = new System.Drawing.Size(106, 14);
            this.myLable1.TabIndex = 4;
            this.myLable1.Text = "DSP-Interface Setup";
            this.myLable1.TextStyle = AppControl.TextStyle.Normal;
            // 
            // Frm010
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.ClientSize = new System.Drawing.Size(324, 149);
            this.Controls.Add(this.pnl_Main);
            this.Name = "Frm010";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Frm010";
            this.Load += new System.EventHandler(this.Frm010_Load);
            this.Controls.SetChildIndex(this.pnl_Main, 0);
            this.pnl.ResumeLayout(false);
            this.pnl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Next)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Cancel)).EndInit();
            this.pnl_Main.ResumeLayout(false);
            this.pnl_Main.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion      
    }
}
