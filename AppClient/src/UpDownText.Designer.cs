namespace AppClient
{
    partial class UpDownText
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
            this.txt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt.InputTypeSet = AppControl.MyBaseTextBox.Inputtype.Normal;
            this.txt.Location = new System.Drawing.Point(6, 5);
            this.txt.Margin = new System.Windows.Forms.Padding(0);
            this.txt.Name = "txt";
            this.txt.Size = new System.Drawing.Size(79, 14);
            this.txt.TabIndex = 0;
            this.txt.WaterColor = System.Drawing.Color.DarkGray;
            this.txt.WaterText = "";
            // 
            // UpDownText
            // 
            this.Controls.Add(this.txt);
            this.Name = "UpDownText";
            this.Size = new System.Drawing.Size(100, 25);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private AppControl.MyBaseTextBox txt;
    }
}
