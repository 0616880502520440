/*
 * A dialog that asks for one custom purchase quantity for a batch edit and hands the entered value
 * back through Value.
 */
namespace Pellelor.Business.Supplier.ReplenishOrder
{
    using DevExpress.XtraEditors;
    using FormBase;
    using System;
    using System.Windows.Forms;

    public partial class BatchEdit : BaseDialog
    {
        #region 构造函数

        /// <summary>
        /// 自定义补货数量批量修改
        /// </summary>
        public BatchEdit()
        {
            InitializeComponent();
            this.PurchaseQty.SetStyle(Enums.PellelorTextDisplay.Int32, 1M, 999999999);
        }

        #endregion 构造函数

        #region [方法]

        private void butOk_Click(object sender, EventArgs e)
        {
            // If the text is blank, the handler returns early and Value is left as it was.
            if ((string.IsNullOrWhiteSpace(this.PurchaseQty.ToString())))
            {
                return;
            }
            this.Value = this.PurchaseQty.EditValue;
        }

        #endregion [方法]
    }
}
