namespace AppClient
{
    partial class ThdControl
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

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ThdControl));
            this.lbl_Chn = new AppControl.MyLable();
            this.btn_Text = new AppControl.MyImageButton();
            this.tBar = new AppControl.MyNewTrackBar();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Text)).BeginInit();
            this.SuspendLayout();
            // 
            // lbl_Chn
            // 
            this.lbl_Chn.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbl_Chn.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Chn.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbl_Chn.Location = new System.Drawing.Point(0, 0);
            this.lbl_Chn.Name = "lbl_Chn";
            this.lbl_Chn.Size = new System.Drawing.Size(42, 12);
            this.lbl_Chn.TabIndex = 9;
            this.lbl_Chn.Text = "Thr";
            this.lbl_Chn.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_Chn.TextStyle = AppControl.TextStyle.Normal;
            this.lbl_Chn.Visible = false;
            // 
            // btn_Text
            // 
            this.btn_Text.BackColor = System.Drawing.Color.Transparent;
            this.btn_Text.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Text.DisEnableImage = null;
            this.btn_Text.DownImage = null;
            this.btn_Text.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Text.FontColor = System.Drawing.SystemColors.ControlText;
            this.btn_Text.HoverImage = null;
            this.btn_Text.IsEnabled = true;
            this.btn_Text.Location = new System.Drawing.Point(0, 148);
            this.btn_Text.Name = "btn_Text";
            this.btn_Text.NormalImage = null;
            this.btn_Text.Size = new System.Drawing.Size(41, 19);
            this.btn_Text.TabIndex = 7;
            this.btn_Text.TabStop = false;
            this.btn_Text.Text = "0";
            this.btn_Text.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Text.ToolTipText = null;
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
            this.tBar.FouseActivity = true;
            this.tBar.HoverImage = ((System.Drawing.Image)(resources.GetObject("tBar.HoverImage")));
            this.tBar.IndentHeight = 0;
            this.tBar.IndentWidth = 0;
            this.tBar.Location = new System.Drawing.Point(10, 15);
            this.tBar.Maximum = 6;
            this.tBar.Minimum = -1800;
            this.tBar.Name = "tBar";
            this.tBar.NormalImage = ((System.Drawing.Image)(resources.GetObject("tBar.NormalImage")));
            this.tBar.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tBar.pressedImage = ((System.Drawing.Image)(resources.GetObject("tBar.pressedImage")));
            this.tBar.Size = new System.Drawing.Size(22, 127);
            this.tBar.SmallTickFrequency = 150;
            this.tBar.SmallTickWidth = 1;
            this.tBar.TabIndex = 16;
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
            // ThdControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.tBar);
            this.Controls.Add(this.lbl_Chn);
            this.Controls.Add(this.btn_Text);
            this.Name = "ThdControl";
            this.Size = new System.Drawing.Size(42, 173);
            ((System.ComponentModel.ISupportInitialize)(this.btn_Text)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private AppControl.MyImageButton btn_Text;
        private AppControl.MyLable lbl_Chn;
        private AppControl.MyNewTrackBar tBar;
    }
}
