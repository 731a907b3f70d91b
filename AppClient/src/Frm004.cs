/*
 * Wizard intro dialog whose Next and Cancel buttons close it with OK or Cancel, so a caller using
 * ShowDialog can branch on the result.
 */
using System;
using System.Windows.Forms;

namespace AppClient
{
    public partial class Frm004 : AppControl.MyForm
    {
        public Frm004()
        {
            InitializeComponent();
        }

        private void btn_Next_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            Close();
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            Close();
        }

        private void Frm004_Load(object sender, EventArgs e)
        {
            AppCommon.InitilSystemSet(this);//初始化窗口ICON和Text

            // Runs after the shared setup call, so the header label's text replaces whatever title
            // that call set.
            this.Text = this.myLable1.Text;
        }
    }
}
