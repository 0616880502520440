/*
 * Shows per-spec price rows in an editable grid bound to the caller's list; on OK the pending cell
 * edit is committed and Value is set to that same bound list.
 */
using Pellelor.Db.Model.View;
using Pellelor.FormBase;
using System;
using System.ComponentModel;

namespace Pellelor.Business.Supplier.StockOrder
{
    /// <summary>
    /// 销售价格：按规格逐行填写批发价与零售价1~3。确定时 Value 为填写后的价格行（BindingList&lt;StockOrderPriceInfo&gt;）。
    /// </summary>
    public partial class StockPrice : BaseDialog
    {
        public StockPrice()
        {
            InitializeComponent();
            gridView1.FocusedColumnChanged += gridView_FocusedColumnChanged;
            gridView1.FocusedRowChanged += gridView_FocusedRowChanged;
        }

        /// <param name="list">价格行（调用方传入副本，取消时原行不变）</param>
        /// <param name="readOnly">只读打开的原始单据只能查看</param>
        public StockPrice(BindingList<StockOrderPriceInfo> list, bool readOnly)
            : this()
        {
            gridControl1.DataSource = list;
            gridView1.OptionsBehavior.Editable = !readOnly;
            // With readOnly true both grid editing and the OK button are disabled, so Value is
            // never set from this dialog.
            butOk.Enabled = !readOnly;
        }

        private void butOk_Click(object sender, EventArgs e)
        {
            // The cell being edited is committed first, so its value is in the result.
            gridView1.CloseEditor();
            gridView1.UpdateCurrentRow();
            // The cast gives null when no list of this type was bound, as with the parameterless
            // constructor.
            Value = gridControl1.DataSource as BindingList<StockOrderPriceInfo>;
        }
    }
}
