/*
 * Shows a warning that the action resets all current settings, and reports the user's choice as OK
 * or Cancel in DialogResult before closing.
 */
using System;
using System.Windows.Forms;
using AppControl;

namespace AppClient
{
    public partial class Frm011 : MyForm
    {
        #region Initial

        public Frm011()
        {
            InitializeComponent();
        }
        #endregion

        #region Action

        private void btn_Yes_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btn_No_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
        #endregion

        private void Frm011_Load(object sender, EventArgs e)
        {
            AppCommon.InitilSystemSet(this);
            // The window title is taken from the Warning label, so changing that label also
            // renames the window.
            this.Text = myLable1.Text;
        }
    }
}
