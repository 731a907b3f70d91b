/*
 * Asks whether to save the current setup before the application closes; each of the three buttons
 * stores Yes, No or Cancel in DialogResult and then closes the form.
 */
using System;
using System.Windows.Forms;
using AppControl;

namespace AppClient
{
    public partial class Frm012 : MyForm
    {
        #region Initial

        public Frm012()
        {
            InitializeComponent();
        }
        #endregion

        #region Action

        private void btn_Yes_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Yes;
            this.Close();
        }

        private void btn_No_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.No;
            this.Close();
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            // Cancel is a third result, separate from No, so the caller can tell these two buttons
            // apart.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
        #endregion

        private void Frm012_Load(object sender, EventArgs e)
        {
            AppCommon.InitilSystemSet(this);
            // The window title copies the Warning label text.
            this.Text = myLable1.Text;
        }
    }
}
