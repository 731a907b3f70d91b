/*
 * Shows a short message dialog; callers set MessText, LanType and Question before it loads. On
 * Load the message is copied into the label and the caption and button texts are picked by
 * language; Yes/OK closes with DialogResult.Yes, No with DialogResult.Cancel.
 */
using System;
using System.Windows.Forms;
using AppControl;

namespace FirmwareUpdate
{
    public partial class MyMsBox : MyForm
    {
        private MyImageButton btn_Yes;
        private MyImageButton btn_No;
        private MyPanel pnl_Main;
        private MyLable myLable1;
        private string _messText;
        private MyLable lbl_Text;
        /// <summary>
        /// "L002" selects English strings; any other value selects Chinese.
        /// </summary>
        private string _lanType = "L002";
        private bool _question = false;
        /// <summary>
        /// 内容文本
        /// </summary>
        public string MessText
        {
            get { return _messText; }
            set { _messText = value; }
        }

        /// <summary>
        /// 语言
        /// </summary>
        public string LanType
        {
            get
            {
                return _lanType;
            }
            set
            {
                _lanType = value;
            }
        }

        /// <summary>
        /// 配置提示窗体类型为Question
        /// </summary>
        public bool Question
        {
            // Write-only; true also shows the No button, which starts hidden.
            set
            {
                _question = value;
                btn_No.Visible = _question;
            }
        }


        public MyMsBox()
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
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }


        private void MyMsBox_Load(object sender, EventArgs e)
        {
            // Copied only once here, so changing MessText after the dialog loads does not update
            // the label.
            lbl_Text.Text = MessText;
            SetLang();
            // Runs after SetLang so the window title matches the localized caption.
            this.Text = this.myLable1.Text;
        }

        private void SetLang()
        {
            myLable1.Text = _lanType == "L002" ? "Tips" : "提示";

            if (_question)
            {
                // In Question mode the confirm button reads Yes instead of OK.
                this.btn_Yes.Text = _lanType == "L002" ? "YES" : "是";
            }
            else
            {
                this.btn_Yes.Text = _lanType == "L002" ? "OK" : "确定";
            }
            this.btn_No.Text = _lanType == "L002" ? "NO" : "否";
        }
    }
}
