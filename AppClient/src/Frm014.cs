/*
 * Modal notice with a single OK button: the caller sets MessText before showing it, Load copies
 * that text into lbl_Text and uses the heading label as the window title, and OK closes the dialog
 * with DialogResult.OK.
 */
using System;
using System.Windows.Forms;
using AppControl;

namespace AppClient
{
    /// <summary>
    /// 提示框：只有确定按钮
    /// </summary>
    public partial class Frm014 : MyForm
    {
        public Frm014()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 提示文字，在显示前设置
        /// </summary>
        public string MessText { get; set; }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void Frm014_Load(object sender, EventArgs e)
        {
            AppCommon.InitilSystemSet(this);
            this.lbl_Text.Text = this.MessText;
            this.Text = this.myLable1.Text;
        }
    }
}
