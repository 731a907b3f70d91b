/*
 * Shows the program name and version and lets the user switch the language. A language button
 * stores the language code in the system settings and saves them. It then calls SetLanguage on
 * every open form that implements ILangForm, this one included, so each form rewrites its own
 * texts. SetLanguage also runs on Load.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using AppControl;
using DevOperate;

namespace AppClient
{
    /// <summary>
    /// 标志按钮的对话框：程序名和版本，语言选择（English / 中文）
    /// </summary>
    public partial class Frm017 : MyForm, ILangForm
    {
        public Frm017()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 按当前语言设置本窗口的文字
        /// </summary>
        public void SetLanguage()
        {
            AppCommon.InitilSystemSet(this);
            this.lbl_Text.Text = Application.ProductName + " " + Application.ProductVersion;
            this.Text = this.myLable1.Text;
        }

        /// <summary>
        /// 保存所选语言，已打开的窗体（包括主窗口 pBox 中的页面，它们也在 OpenForms 中）立即换成该语言
        /// </summary>
        private void ChangeLanguage(string lang)
        {
            CSysMess.SysLang = lang;        //即 CSysMess.SystemSet.SysLang
            CCommon.SaveSystemSet();
            // The list is a copy, so forms opened or closed by a SetLanguage call do not disturb
            // the loop.
            foreach (ILangForm f in Application.OpenForms.OfType<ILangForm>().ToList())
            {
                f.SetLanguage();
            }
        }

        private void btn_L001_Click(object sender, EventArgs e)
        {
            ChangeLanguage("L001");
        }

        private void btn_L002_Click(object sender, EventArgs e)
        {
            ChangeLanguage("L002");
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void Frm017_Load(object sender, EventArgs e)
        {
            SetLanguage();
        }
    }
}
