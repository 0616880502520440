/*
 * Shows per-spec purchase quantity rows in an editable grid bound to the caller's list; on OK the
 * pending cell edit is committed and Value gets a List built from those rows.
 */
using Pellelor.Db.Model.View;
using Pellelor.FormBase;
using System;
using System.ComponentModel;
using System.Linq;

namespace Pellelor.Business.Supplier.StockOrder
{
    /// <summary>
    /// 进货数量：按规格型号逐行填写本次进货数量。确定时 Value 为填写后的行（List&lt;StockOrderListInfo&gt;）。
    /// </summary>
    public partial class StockQty : BaseDialog
    {
        public StockQty()
        {
            InitializeComponent();
            gridView1.FocusedColumnChanged += gridView_FocusedColumnChanged;
            gridView1.FocusedRowChanged += gridView_FocusedRowChanged;
        }

        /// <param name="list">进货行（调用方传入副本，取消时原行不变）</param>
        /// <param name="readOnly">只读打开的原始单据只能查看</param>
        public StockQty(BindingList<StockOrderListInfo> list, bool readOnly)
            : this()
        {
            gridControl1.DataSource = list;
            gridView1.OptionsBehavior.Editable = !readOnly;
            // In read-only mode grid editing and OK are both off, so Value stays unset.
            butOk.Enabled = !readOnly;
        }

        private void butOk_Click(object sender, EventArgs e)
        {
            // The cell being edited is committed first, so its value is in the result.
            gridView1.CloseEditor();
            gridView1.UpdateCurrentRow();
            // ToList makes a new list holding the same row objects; when no list is bound, the
            // null-conditional makes Value null instead of throwing.
            Value = (gridControl1.DataSource as BindingList<StockOrderListInfo>)?.ToList();
        }
    }
}
