/*
 * A modal dialog for choosing one criterion by which replenishment orders are batch-deleted. The
 * constructor that takes the order list fills the supplier and category lookups from it. On OK the
 * handler reads the radio group's selected index, checks the matching editor and stores the result
 * in Value as a two-element array: a field name, then the value to match. The caller can read
 * Value after the dialog closes.
 */
namespace Pellelor.Business.Supplier.ReplenishOrder
{
    using Db.Model.View;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid;
    using FormBase;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Linq;
    using System.Windows.Forms;

    public partial class BatchDelete : BaseDialog
    {
        #region 构造函数

        /// <summary>
        /// 批量删除补货单
        /// </summary>
        public BatchDelete()
        {
            InitializeComponent();
            // The two quantity boxes are shown as integers so that Convert.ToInt32 in the OK
            // handler gets whole numbers.
            this.SumRetailQty.SetStyle(Enums.PellelorTextDisplay.Int32, false);
            this.SumTradeQty.SetStyle(Enums.PellelorTextDisplay.Int32, false);
            this.Dealer.Properties.View.Columns.Add(new GridColumn
            {
                Caption = "编号",
                FieldName = "Id",
                Visible = false
            });
            // Lists only the supplier name in the popup.
            this.Dealer.Properties.View.Columns.Add(new GridColumn
            {
                Caption = "名称",
                FieldName = "UpDealer",
                Visible = true
            });
            this.ProductClass.Properties.View.Columns.Add(new GridColumn
            {
                Caption = "品类",
                FieldName = "ProductClass",
                Visible = true
            });
        }

        /// <summary>
        /// 批量删除补货单
        /// </summary>
        /// <param name="source">补货单集合</param>
        public BatchDelete(BindingList<ReplenishListInfo> source) : this()
        {
            // Anonymous types compare by their contents, so Distinct drops repeats: rows (1,"A"),
            // (1,"A") and (2,"B") give two suppliers. Dealer's ValueMember is UpDealerId, so its
            // EditValue becomes the id.
            var updealer = source.Select(a => new { Pass = new { a.UpDealerId, a.UpDealer }, }).Distinct().Select(a => new { UpDealerId = a.Pass.UpDealerId, a.Pass.UpDealer, }).ToList();
            // Category has no ValueMember set, so the OK handler reads its displayed Text.
            var productclass = source.Select(a => new { Pass = new { a.ProductClass }}).Distinct().Select(a => new { a.Pass.ProductClass }).ToList();
            this.Dealer.Properties.DataSource = updealer;
            this.ProductClass.Properties.DataSource = productclass;
        }

        #endregion 构造函数

        #region [方法]

        private void butOk_Click(object sender, EventArgs e)
        {
            // The switch goes by position, not by item value: the items carry 0, 1, 3 and 4, but
            // the cases are 0 to 3. Reordering the radio items changes which branch runs.
            switch (this.radioGroup1.SelectedIndex)
            {
                case 0:
                    if (this.Dealer.EditValue == null)
                    {
                        this.ShowMessage("请选择供应商!", MessageBoxIcon.Asterisk);
                        // Setting None keeps the modal dialog open so the user can fix the input.
                        this.DialogResult = DialogResult.None;
                    }
                    else
                    {
                        this.Value = new object[] { "UpDealer", this.Dealer.EditValue };
                    }
                    break;

                case 1:
                    // A blank Text means no category was picked, because NullText is empty.
                    if (this.ProductClass.Text == "")
                    {
                        this.ShowMessage("请选择品类!", MessageBoxIcon.Asterisk);
                        this.DialogResult = DialogResult.None;
                    }
                    else
                    {
                        this.Value = new object[] { "ProductClass", this.ProductClass.Text };
                    }
                    break;

                case 2:
                    if (this.SumRetailQty.EditValue == null)
                    {
                        this.ShowMessage("请输入零售数量!", MessageBoxIcon.Asterisk);
                        this.DialogResult = DialogResult.None;
                    }
                    else
                    {
                        // The field names here match ReplenishListInfo properties, and the caller
                        // matches on them.
                        this.Value = new object[] { "SumRetailQty", Convert.ToInt32(this.SumRetailQty.EditValue) };
                    }
                    break;

                case 3:
                    if (this.SumTradeQty.EditValue == null)
                    {
                        this.ShowMessage("请输入批发数量!", MessageBoxIcon.Asterisk);
                        this.DialogResult = DialogResult.None;
                    }
                    else
                    {
                        this.Value = new object[] { "SumTradeQty", Convert.ToInt32(this.SumTradeQty.EditValue) };
                    }
                    break;
            }
        }

        #endregion [方法]
    }
}
