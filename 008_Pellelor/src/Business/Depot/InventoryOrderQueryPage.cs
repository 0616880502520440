/*
 * Supplies the inventory-order details to the DepotQueryPage base: form type, list title,
 * permission item, the query call, row parsing, row ids and how an order is opened. ReadRows turns
 * a string into a BindingList of InventoryOrderInfo. RowId reads the Id back from such a row.
 * OpenOrder reopens that id as an InventoryOrderPage.
 */
using DevExpress.XtraTab;
using Pellelor.Db.Data;
using Pellelor.Db.Model.Input;
using Pellelor.Db.Model.View;
using Pellelor.Db.Utils;
using Pellelor.Enums;
using Pellelor.Limit.Base;
using Pellelor.Web;
using System.Collections;
using System.ComponentModel;

namespace Pellelor.Business.Depot
{
    /// <summary>
    /// 盘点单查询
    /// </summary>
    public class InventoryOrderQueryPage : DepotQueryPage
    {
        public InventoryOrderQueryPage()
        {
            Text = "盘点单查询";
        }

        protected override PellelorFormType FormType => PellelorFormType.InventoryOrderQuery;

        protected override string Title => "盘点单查询列表";

        protected override PellelorLimitQueryItem LimitItem => Limit.Com.Limit.InventoryOrderQuery;

        protected override PellelorResponse Query(OrderCondition condition)
        {
            return new DepotManager().QueryInventoryOrder(condition, true);
        }

        protected override IList ReadRows(string value)
        {
            return value.deserializeObject<BindingList<InventoryOrderInfo>>();
        }

        protected override long RowId(object row)
        {
            // A null row, or one that is not an InventoryOrderInfo, yields 0 through the as cast
            // and null-coalescing instead of throwing.
            return (row as InventoryOrderInfo)?.Id ?? 0;
        }

        /// <summary>
        /// 打开原单：在查询页所在的标签页中以只读方式打开InventoryOrderPage。
        /// </summary>
        protected override void OpenOrder(long orderId, XtraTabControl tabControl)
        {
            // The order is fetched with OpenInventoryOrder before the generic OpenOrder runs, so
            // OpenOrder receives the response itself, whether or not it succeeded.
            OpenOrder<InventoryOrderPage>("盘点单（原始单据）", new DepotManager().OpenInventoryOrder(orderId, true), tabControl);
        }
    }
}
