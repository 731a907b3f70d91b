/*
 * Shows a Yes/No warning dialog. The caller puts the message in MessText, and Load copies it into
 * the label and sets the window caption from the "Warning" heading. Yes closes with
 * DialogResult.Yes and No closes with DialogResult.Cancel. ShowTip shows an optional "don't show
 * again" button and moves both buttons right to make room; clicking that button saves its state to
 * system settings at once.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using AppControl;
using DevOperate;

namespace AppClient
{
    public partial class Frm016 : MyForm
    {
        #region 页面变量
        /// <summary>
        /// Copied to lbl_Text only in Load, so it must be set before the form is shown.
        /// </summary>
        private string _messText;
        private bool _showTip = false;
        #endregion

        #region 页面初使化
        public Frm016()
        {
            InitializeComponent();
        }              
        #endregion

        #region 页面属性变量
        public string MessText
        {
            get { return _messText; }
            set { _messText = value; }
        }
        public bool ShowTip
        {
            get { return _showTip; }
            // The setter changes controls directly, so it relies on InitializeComponent having run
            // in the constructor; either branch puts the buttons at y 78.
            set {
                _showTip = value;
                btn_hide.Visible = _showTip;
                lbl_tip.Visible = _showTip;
                if (_showTip)
                {
                    btn_Yes.Location = new Point(190, 78);
                    btn_No.Location = new Point(276, 78);
                }
                else
                {
                    btn_Yes.Location = new Point(108, 78);
                    btn_No.Location = new Point(194, 78);
                }
            }
        }
        #endregion

        #region 页面事件
        /// <summary>
        /// 单击Yes按钮事件
        /// </summary>
        /// <param name="sender">按钮对象</param>
        /// <param name="e">按钮事件参数</param> 
        private void btn_Yes_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Yes;
            this.Close();
        }

        /// <summary>
        /// 单击No按钮事件
        /// </summary>
        /// <param name="sender">按钮对象</param>
        /// <param name="e">按钮事件参数</param>
        private void btn_No_Click(object sender, EventArgs e)
        {
            // No reports Cancel, not DialogResult.No, so callers must test for Cancel.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// 页面载入事件
        /// </summary>
        /// <param name="sender">按钮对象</param>
        /// <param name="e">按钮事件参数</param>
        private void Frm016_Load(object sender, EventArgs e)
        {
            AppCommon.InitilSystemSet(this);
            this.lbl_Text.Text = this.MessText;
            this.Text = this.myLable1.Text;
        }

        private void btn_hide_Click(object sender, EventArgs e)
        {
            // Stores 1 or 0 from Selected and saves at once on each click, whether Yes or No is
            // pressed later.
            CSysMess.SystemSet.ShowTip = btn_hide.Selected ? 1 : 0;
            CCommon.SaveSystemSet();
        }
        #endregion

        
    }
}
