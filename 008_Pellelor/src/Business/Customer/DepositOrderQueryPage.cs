/*
 * Plugs deposit-increase orders into the customer order query page by naming the form type, title
 * and permission entry. It runs the query through CustomerManager, turns the returned text into
 * DepositOrderQueryInfo rows, and reads each row's Id. To open a chosen order, it fetches the
 * order by Id and passes the payload to PellelorOpenOrderHelper, which shows it as a DepositPage
 * in the given tab control.
 */
using DevExpress.XtraTab;
using Pellelor.Db.Data;
using Pellelor.Db.Model.Input;
using Pellelor.Db.Model.View;
using Pellelor.Db.Utils;
using Pellelor.Enums;
using Pellelor.Extensions;
using Pellelor.Helper;
using Pellelor.Limit.Base;
using Pellelor.Web;
using System.Collections;
using System.ComponentModel;

namespace Pellelor.Business.Customer
{
    /// <summary>
    /// 储值增加单查询
    /// </summary>
    public class DepositOrderQueryPage : CustomerOrderQueryPage
    {
        public DepositOrderQueryPage()
        {
            Text = "储值增加单查询";
        }

        protected override PellelorFormType FormType => PellelorFormType.DepositOrderQuery;

        protected override string Title => "储值增加单查询列表";

        protected override PellelorLimitQueryItem LimitItem => Limit.Com.Limit.DepositOrderQuery;

        protected override PellelorResponse Query(OrderCondition condition)
        {
            return new CustomerManager().QueryDepositOrder(condition, true);
        }

        protected override IList ReadRows(string value)
        {
            // The rows are deserialized as a BindingList, which RowId expects by casting each row
            // to DepositOrderQueryInfo.
            return value.deserializeObject<BindingList<DepositOrderQueryInfo>>();
        }

        protected override long RowId(object row)
        {
            // A null row, or a row of any other type, yields 0.
            return (row as DepositOrderQueryInfo)?.Id ?? 0;
        }

        /// <summary>
        /// 打开原单：在查询页所在的标签页中以只读方式打开DepositPage。
        /// </summary>
        protected override void OpenOrder(long orderId, XtraTabControl tabControl)
        {
            var response = new CustomerManager().OpenDepositOrder(orderId, true);
            // If the fetch fails, the error is shown against this page and no tab is opened.
            if (!response.Succeed)
            {
                response.showMessage(this);
                return;
            }
            // The callback passed here does nothing.
            new PellelorOpenOrderHelper<DepositPage>().OpenOrder("储值增加单（原始单据）", response.Value, tabControl, x => { });
        }
    }
}
