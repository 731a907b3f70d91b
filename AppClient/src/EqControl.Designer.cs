namespace AppClient
{
    partial class EqControl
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

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EqControl));
            this.lbl_Text = new AppControl.MyImageButton();
            this.tBar = new AppControl.MyNewTrackBar();
            this.btn_Link = new AppControl.MyImageButton();
            this.btn_Value = new AppControl.MyImageButton();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_Text)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Link)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Value)).BeginInit();
            this.SuspendLayout();
            // 
            // lbl_Text
            // 
            this.lbl_Text.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Text.DialogResult = System.Windows.Forms.DialogResult.None;
            this.lbl_Text.DisEnableImage = null;
            this.lbl_Text.DownImage = null;
            this.lbl_Text.Font = new System.Drawing.Font("微软雅黑", 6F);
            this.lbl_Text.FontColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.lbl_Text.HoverImage = null;
            this.lbl_Text.IsEnabled = true;
            this.lbl_Text.Location = new System.Drawing.Point(0, 229);
            this.lbl_Text.Name = "lbl_Text";
            this.lbl_Text.NormalImage = null;
            this.lbl_Text.Size = new System.Drawing.Size(32, 14);
            this.lbl_Text.TabIndex = 16;
            this.lbl_Text.TabStop = false;
            this.lbl_Text.Text = "dB";
            this.lbl_Text.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_Text.ToolTipText = null;
            // 
            // tBar
            // 
            this.tBar.Activity = false;
            this.tBar.ActivityImage = ((System.Drawing.Image)(resources.GetObject("tBar.ActivityImage")));
            this.tBar.BackColor = System.Drawing.Color.Transparent;
            this.tBar.BorderColor = System.Drawing.Color.Transparent;
            this.tBar.DefaultValue = 0;
            this.tBar.DoubleClickDefault = true;
            this.tBar.EnableImage = ((System.Drawing.Image)(resources.GetObject("tBar.EnableImage")));
            this.tBar.Font = new System.Drawing.Font("Calibri", 8F);
            this.tBar.ForeColor = System.Drawing.Color.White;
            this.tBar.FouseActivity = false;
            this.tBar.HoverImage = ((System.Drawing.Image)(resources.GetObject("tBar.HoverImage")));
            this.tBar.IndentHeight = 0;
            this.tBar.IndentWidth = 0;
            this.tBar.Location = new System.Drawing.Point(5, 78);
            this.tBar.Maximum = 6;
            this.tBar.Minimum = -1800;
            this.tBar.Name = "tBar";
            this.tBar.NormalImage = ((System.Drawing.Image)(resources.GetObject("tBar.NormalImage")));
            this.tBar.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tBar.pressedImage = ((System.Drawing.Image)(resources.GetObject("tBar.pressedImage")));
            this.tBar.Size = new System.Drawing.Size(22, 143);
            this.tBar.SmallTickFrequency = 150;
            this.tBar.SmallTickWidth = 1;
            this.tBar.TabIndex = 15;
            this.tBar.TickColor = System.Drawing.Color.White;
            this.tBar.TickFrequency = 600;
            this.tBar.TickMultiple = 100;
            this.tBar.TickStyle = System.Windows.Forms.TickStyle.BottomRight;
            this.tBar.TrackBarColor = System.Drawing.Color.Black;
            this.tBar.TrackBorder = System.Drawing.Color.Transparent;
            this.tBar.TrackerColor = System.Drawing.Color.FromArgb(24, 130, 198);
            this.tBar.TrackerImage = true;
            this.tBar.TrackerSize = new System.Drawing.Size(23, 22);
            this.tBar.TrackInnerBorder = System.Drawing.Color.Black;
            this.tBar.TrackLineColor = System.Drawing.Color.Black;
            this.tBar.TrackLineHeight = 3;
            this.tBar.Value = -1800;
            // 
            // btn_Link
            // 
            this.btn_Link.BackColor = System.Drawing.Color.Transparent;
            this.btn_Link.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Link.DisEnableImage = ((System.Drawing.Image)(resources.GetObject("btn_Link.DisEnableImage")));
            this.btn_Link.DownImage = null;
            this.btn_Link.FontColor = System.Drawing.Color.White;
            this.btn_Link.HoverImage = null;
            this.btn_Link.IsEnabled = true;
            this.btn_Link.Location = new System.Drawing.Point(4, 24);
            this.btn_Link.Name = "btn_Link";
            this.btn_Link.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_Link.NormalImage")));
            this.btn_Link.Size = new System.Drawing.Size(15, 15);
            this.btn_Link.TabIndex = 13;
            this.btn_Link.TabStop = false;
            this.btn_Link.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Link.ToolTipText = null;
            // 
            // btn_Value
            // 
            this.btn_Value.BackColor = System.Drawing.Color.Transparent;
            this.btn_Value.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Value.DisEnableImage = null;
            this.btn_Value.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn_Value.DownImage = null;
            this.btn_Value.Font = new System.Drawing.Font("微软雅黑", 6F);
            this.btn_Value.FontColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.btn_Value.HoverImage = null;
            this.btn_Value.IsEnabled = true;
            this.btn_Value.Location = new System.Drawing.Point(0, 0);
            this.btn_Value.Name = "btn_Value";
            this.btn_Value.NormalImage = null;
            this.btn_Value.Size = new System.Drawing.Size(32, 18);
            this.btn_Value.TabIndex = 7;
            this.btn_Value.TabStop = false;
            this.btn_Value.Text = "0";
            this.btn_Value.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Value.ToolTipText = null;
            // 
            // EqControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.lbl_Text);
            this.Controls.Add(this.tBar);
            this.Controls.Add(this.btn_Link);
            this.Controls.Add(this.btn_Value);
            this.Name = "EqControl";
            this.Size = new System.Drawing.Size(32, 248);
            ((System.ComponentModel.ISupportInitialize)(this.lbl_Text)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Link)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Value)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private AppControl.MyImageButton btn_Value;
        private AppControl.MyImageButton btn_Link;
        private AppControl.MyNewTrackBar tBar;
        private AppControl.MyImageButton lbl_Text;
    }
}
