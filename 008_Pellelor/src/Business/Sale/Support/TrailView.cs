/*
 * Shows the follow-up records of one after-sales order as a read-only three-column list in a
 * select-list dialog without a cancel button. The rows come from a query keyed by the order id.
 */
using Pellelor.Business.Common;
using Pellelor.Db.Model.Db;
using Pellelor.GridView;

namespace Pellelor.Business.Sale.Support
{
    /// <summary>
    /// 售后单跟踪记录
    /// </summary>
    public class TrailView : SelectListDialog
    {
        public TrailView(long orderId)
        {
            Text = "售后跟踪";
            ShowCancelButton = false;
            SetColumns(new GridViewColumns
            {
                new GridViewColumnStyle("ProcessDateTime", "处理时间", true, false, false, false, 140),
                new GridViewColumnStyle("ProcessType", "处理方式", true, false, false, false, 80),
                new GridViewColumnStyle("Remark", "说明", true, false, false, false, 300)
            });
            // The query is wrapped in a lambda, so SetDataSource decides when it runs. orderId is
            // captured from the constructor argument.
            SetDataSource<SupportTrail>(null, () => new Pellelor.Db.Data.SupportOrder().QuerySupportOrderTrailFollow(orderId));
        }

        /// <summary>
        /// Returns true without checking any row.
        /// </summary>
        protected override bool GetReturn()
        {
            return true;
        }
    }
}
