/*
 * Lists member storage orders from the storage manager's statistics query in a grid inside the
 * shared customer order query page. The base page supplies the form type, title and permission
 * item, and calls Query with the search condition. ReadRows turns the JSON result into storage
 * order rows, and RowId gives each row's Id. When the base load leaves the grid without columns,
 * this page builds its own.
 */
using Pellelor.Db.Data;
using Pellelor.Db.Model.Input;
using Pellelor.Db.Utils;
using Pellelor.Enums;
using Pellelor.Extensions;
using Pellelor.GridView;
using Pellelor.Limit.Base;
using Pellelor.Web;
using System;
using System.Collections;
using System.ComponentModel;

namespace Pellelor.Business.Customer
{
    /// <summary>
    /// 会员储物查询：按单号、日期、客户、门店查询会员储物单（StorageManager/Statics）。
    /// 储物单没有打开原单的接口，所以“查看原单”不打开页面。
    /// </summary>
    public class StorageOrderStaticsPage : CustomerOrderQueryPage
    {
        public StorageOrderStaticsPage()
        {
            Text = "会员储物查询";
        }

        /// <summary>
        /// This form type tags the column set that the load step builds.
        /// </summary>
        protected override PellelorFormType FormType => PellelorFormType.StorageOrderStatic;

        protected override string Title => "会员储物查询列表";

        /// <summary>
        /// The query permission for this page is the storage statistics entry.
        /// </summary>
        protected override PellelorLimitQueryItem LimitItem => Limit.Com.Limit.StorageStatics;

        /// <summary>
        /// 没有保存的布局也没有默认列时，用储物单的列。
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Columns that are already present, from a saved layout or defaults, are kept. The
            // designer never builds columns.
            if (DesignMode || gridView1.Columns.Count > 0)
            {
                return;
            }
            // Amount columns show a two-decimal sum footer, and the quantity column shows a
            // whole-number sum.
            Columns = PellelorGridViewHelper.CreateColumns(gridView1, new GridViewColumns()
            {
                new GridViewColumnStyle("Code", "单号", true, false, false, false, 160, 100),
                new GridViewColumnStyle("Date", "日期", true, false, false, false, 100, 80),
                new GridViewColumnStyle("Agent", "经办人", true, false, false, false, 100, 80),
                new GridViewColumnStyle("Qty", "数量", true, false, false, false, 80, 50, DevExpress.Data.SummaryItemType.Sum, "合计:{0:n0}"),
                new GridViewColumnStyle("Amount", "金额", true, false, false, false, 100, 80, DevExpress.Data.SummaryItemType.Sum, "合计:{0:n2}"),
                new GridViewColumnStyle("Preferential", "优惠", true, false, false, false, 100, 80, DevExpress.Data.SummaryItemType.Sum, "合计:{0:n2}"),
                new GridViewColumnStyle("Payment", "付款", true, false, false, false, 100, 80, DevExpress.Data.SummaryItemType.Sum, "合计:{0:n2}"),
                new GridViewColumnStyle("Remark", "备注", true, false, false, false, 200, 100),
                new GridViewColumnStyle("Id", "Id", false),
            });
            // Ties the new column set to this page's form type.
            Columns.FormType = FormType;
        }

        protected override PellelorResponse Query(OrderCondition condition)
        {
            // The condition is passed through unchanged to the storage manager's statistics call.
            return new StorageManager().Statics(condition, true);
        }

        protected override IList ReadRows(string value)
        {
            // The response value is expected to be a JSON array of storage orders.
            return value.deserializeObject<BindingList<Pellelor.Db.Model.Db.StorageOrder>>();
        }

        protected override long RowId(object row)
        {
            // A row of any other type, or null, gives Id 0.
            return (row as Pellelor.Db.Model.Db.StorageOrder)?.Id ?? 0;
        }
    }
}
