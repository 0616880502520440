/*
 * Lists one department's purchase orders in a read-only grid and, on confirm, loads the full
 * content of the chosen order into Value for the caller. The department constructor queries and
 * binds the rows. butOk_Click then opens the focused row by its Id. When nothing is chosen or a
 * call fails, it clears DialogResult so the dialog stays open and Value keeps its prior content.
 */
namespace Pellelor.Business.Supplier.ReplenishOrder
{
    using Db.Data;
    using Db.Model.Input;
    using Db.Model.View;
    using Db.Utils;
    using Enums;
    using Extensions;
    using Pellelor.Class;
    using FormBase;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Windows.Forms;

    public partial class ImportPurchaseOrder : BaseDialog
    {
        #region 构造函数

        public ImportPurchaseOrder()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 导入进货单：列出该仓库的进货订单，选中一张确定后 Value 为打开的订单内容。
        /// </summary>
        /// <param name="departmentId">补货仓库</param>
        public ImportPurchaseOrder(int departmentId) : this()
        {
            // A single And/Equal condition narrows the query to orders whose DepartmentId matches
            // the given department.
            var condition = new OrderCondition()
            {
                Conditions = new List<PellelorCondition>()
                {
                    new PellelorCondition { Operator = PellelorOperator.And, Actor = PellelorActor.Equal, FieldName = "DepartmentId", Value = departmentId }
                }
            };
            var response = new PurchaseManager().QueryPurchaseSellOrder(condition, true);
            if (!response.Succeed)
            {
                response.showMessage(MessageBoxIcon.Asterisk);
                // On failure the grid gets no data source, so the dialog opens with an empty list.
                return;
            }
            // The rows supply the Code, Date, UpDealer, Qty and Amount fields that the designer
            // columns bind to.
            this.gridControl1.DataSource = response.Value.deserializeObject<BindingList<PurchaseSellOrderInfo>>();
        }

        #endregion 构造函数

        #region [方法]

        private void butOk_Click(object sender, EventArgs e)
        {
            var row = this.gridView1.GetFocusedRow() as PurchaseSellOrderInfo;
            if (row == null)
            {
                this.ShowMessage("请选择进货订单!", MessageBoxIcon.Asterisk);
                // Clearing the result cancels the OK close so the user can pick a row.
                this.DialogResult = DialogResult.None;
                return;
            }
            var response = new PurchaseManager().OpenPurchaseSellOrder(row.Id, true);
            if (!response.Succeed)
            {
                response.showMessage(MessageBoxIcon.Asterisk);
                this.DialogResult = DialogResult.None;
                return;
            }
            // Value is set only after a successful open, so the caller reads it once the dialog
            // closes with OK.
            this.Value = response.Value;
        }

        #endregion [方法]
    }
}
