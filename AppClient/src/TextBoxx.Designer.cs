namespace AppClient
{
    partial class TextBoxx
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
            this.txt = new AppControl.MyBaseTextBox();
            this.SuspendLayout();
            // 
            // txt
            // 
            this.txt.BackColor = System.Drawing.Color.Transparent;
            this.txt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txt.InputTypeSet = AppControl.MyBaseTextBox.Inputtype.Text;
            this.txt.Location = new System.Drawing.Point(16, 3);
            this.txt.Margin = new System.Windows.Forms.Padding(0);
            this.txt.Name = "txt";
            this.txt.Size = new System.Drawing.Size(89, 14);
            this.txt.TabIndex = 1;
            this.txt.WaterColor = System.Drawing.Color.DarkGray;
            this.txt.WaterText = "";
            // 
            // TextBoxx
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.txt);
            this.Name = "TextBoxx";
            this.Size = new System.Drawing.Size(121, 22);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private AppControl.MyBaseTextBox txt;
    }
}
