/*
 * Yes/No confirmation dialog asking whether the current configuration should be stored to the DSP
 * processor. The caller reads the outcome from DialogResult.
 */
using System;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;
using DevOperate;
using AppControl;
using AppRes;

namespace AppClient
{
    public partial class Frm015 : MyForm
    {
        public Frm015()
        {
            InitializeComponent();
        }
        private String _messText;
        public string MessText
        {
            get { return _messText; }
            set { _messText = value; }
        }

        private void btn_Yes_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Yes;
            this.Close();
        }

        private void btn_No_Click(object sender, EventArgs e)
        {
            // The No button returns Cancel rather than No, so callers should test only for Yes.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void Frm015_Load(object sender, EventArgs e)
        {
            AppCommon.InitilSystemSet(this);
            // The window title copies the heading label's text.
            this.Text = this.myLable1.Text;
        }
    }
}
