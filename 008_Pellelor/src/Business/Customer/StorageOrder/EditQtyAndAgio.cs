/*
 * A dialog that edits the quantity and discount of one storage row. It fills both editors from the
 * model, checks them on OK and hands back a modified clone as Value, leaving the passed model as
 * it was.
 */
using Pellelor.Db.Model.View;
using Pellelor.Enums;
using Pellelor.Extensions;
using Pellelor.FormBase;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Pellelor.Business.Customer.StorageOrder
{
    /// <summary>
    /// 编辑储物行的数量与折扣
    /// </summary>
    public partial class EditQtyAndAgio : BaseEditDialog
    {
        private readonly StorageOrderListInfo _Model;

        public EditQtyAndAgio(StorageOrderListInfo model)
        {
            InitializeComponent();
            _Model = model;
            Qty.SetStyle(PellelorTextDisplay.Number, true);
            Agio.SetStyle(PellelorTextDisplay.Agio, true);
            Qty.Text = model.Qty.ToString();
            // The discount is shown with three decimals, so 0.85 appears as 0.850.
            Agio.Text = model.Agio.ToString("0.000");
        }

        /// <summary>
        /// 确定：数量须大于0，折扣在0到1之间
        /// </summary>
        private void butOk_Click(object sender, EventArgs e)
        {
            // The handler returns at once when the base check rejects either control.
            if (!InvalidInput(new List<Control> { Qty, Agio }))
            {
                return;
            }
            int qty = Qty.Text.getValue<int>();
            decimal agio = Agio.Text.getValue<decimal>();
            if (qty <= 0)
            {
                DialogResult = DialogResult.None;
                ShowMessage("数量必须大于0!", MessageBoxIcon.Asterisk);
                Qty.Focus();
                return;
            }
            // Zero is refused and 1 is accepted, so 0.9 passes while 1.2 fails.
            if (agio <= 0 || agio > 1)
            {
                DialogResult = DialogResult.None;
                ShowMessage("折扣必须在0到1之间!", MessageBoxIcon.Asterisk);
                Agio.Focus();
                return;
            }
            // Only Qty and Agio differ from the model, and the caller decides whether to apply
            // Value.
            var value = _Model.Clone<StorageOrderListInfo>();
            value.Qty = qty;
            value.Agio = agio;
            Value = value;
        }
    }
}
