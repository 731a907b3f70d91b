/*
 * Lets the user pick a product to work with offline. The product list comes from
 * CSysMess.DevListDt: each row becomes an item whose text is devname and whose Tag is proid as a
 * uint. The selection handler keeps ProId in step with the chosen item. The OK and Cancel buttons
 * only set DialogResult.
 */
using System;
using System.Data;
using System.Windows.Forms;
using AppControl;
using DevOperate;

namespace AppClient
{
    /// <summary>
    /// 没找到设备时选择离线使用的产品（CSysMess.DevListDt）
    /// </summary>
    public partial class FrmSelect : MyForm
    {
        public FrmSelect()
        {
            InitializeComponent();
            foreach (DataRow dr in CSysMess.DevListDt.Rows)
            {
                // Convert.ToUInt32 throws if a proid value cannot be converted.
                cob_Product.Items.Add(new Item { Text = dr["devname"].ToString(), Tag = Convert.ToUInt32(dr["proid"]) });
            }
            // The handler is attached before selecting index 0, so ProId is already set before the
            // form is shown.
            cob_Product.SelectedIndexChanged += cob_Product_SelectedIndexChanged;
            cob_Product.SelectedIndex = 0;
        }

        /// <summary>
        /// 所选产品的ID，总是 ModuleDt/DefValueDt 中的键
        /// </summary>
        public uint ProId { get; set; }

        private void cob_Product_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This unboxing works because every Tag is stored as a uint above.
            ProId = (uint)cob_Product.SelectedItem.Tag;
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void FrmSelect_Load(object sender, EventArgs e)
        {
            AppCommon.InitilSystemSet(this);
            this.Text = this.myLable1.Text;
        }
    }
}
