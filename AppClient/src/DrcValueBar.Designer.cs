namespace AppClient
{
    partial class DrcValueBar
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DrcValueBar));
            this.tBar = new AppControl.MyNewTrackBar();
            this.lbl_Value = new AppControl.MyLable();
            this.lbl_Text = new AppControl.MyLable();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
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
            this.tBar.TabIndex = 17;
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
            // lbl_Value
            // 
            this.lbl_Value.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Value.Location = new System.Drawing.Point(0, 148);
            this.lbl_Value.Name = "lbl_Value";
            this.lbl_Value.Size = new System.Drawing.Size(41, 19);
            this.lbl_Value.TabIndex = 2;
            this.lbl_Value.Text = "0dB";
            this.lbl_Value.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_Value.TextStyle = AppControl.TextStyle.Normal;
            // 
            // lbl_Text
            // 
            this.lbl_Text.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Text.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbl_Text.Location = new System.Drawing.Point(0, 0);
            this.lbl_Text.Name = "lbl_Text";
            this.lbl_Text.Size = new System.Drawing.Size(42, 12);
            this.lbl_Text.TabIndex = 1;
            this.lbl_Text.Text = "THRESH";
            this.lbl_Text.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_Text.TextStyle = AppControl.TextStyle.Normal;
            this.lbl_Text.Visible = false;
            // 
            // DrcValueBar
            // 
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.tBar);
            this.Controls.Add(this.lbl_Value);
            this.Controls.Add(this.lbl_Text);
            this.Size = new System.Drawing.Size(42, 173);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private AppControl.MyLable lbl_Value;
        private AppControl.MyNewTrackBar tBar;
        private AppControl.MyLable lbl_Text;
    }
}
