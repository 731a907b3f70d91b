/*
 * Yes/No dialog asking whether to start offline mode; each button sets DialogResult and closes, so
 * the caller reads the answer from ShowDialog.
 */
using System;
using System.Windows.Forms;

using AppHelper;
using AppControl;

namespace AppClient
{
    public partial class Frm003 : MyForm
    {
        public Frm003()
        {
            InitializeComponent();
        }
   
        private void btn_Yes_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Yes;
            this.Close();
        }

        private void btn_No_Click(object sender, EventArgs e)
        {
            // The No button returns Cancel, not No, so callers should check for Cancel.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }       
       
        private void Frm003_Load(object sender, EventArgs e)
        {
            AppClient.AppCommon.InitilSystemSet(this);
            // The window title takes the header label's text.
            this.Text = myLable1.Text;
        }

      
    }
}
