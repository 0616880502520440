/*
 * Lists score-decrease orders that match a condition and opens a chosen one in a tab. The
 * overrides give the base query page its form type, title, permission item, query call, row
 * reader, row Id reader and order opener. Each call creates its own CustomerManager.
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
    /// 积分减少单查询
    /// </summary>
    public class ScoreRecreaseOrderQueryPage : CustomerOrderQueryPage
    {
        public ScoreRecreaseOrderQueryPage()
        {
            Text = "积分减少单查询";
        }

        protected override PellelorFormType FormType => PellelorFormType.ScoreRecreaseOrder;

        protected override string Title => "积分减少单查询列表";

        protected override PellelorLimitQueryItem LimitItem => Limit.Com.Limit.ScoreRecreaseOrderQuery;

        protected override PellelorResponse Query(OrderCondition condition)
        {
            return new CustomerManager().QueryScoreRecreaseOrder(condition, true);
        }

        protected override IList ReadRows(string value)
        {
            // The rows are read as ScoreRecreaseOrderInfo; RowId casts to that same type, so
            // changing one means changing both.
            return value.deserializeObject<BindingList<ScoreRecreaseOrderInfo>>();
        }

        protected override long RowId(object row)
        {
            // A null row or a row of another type yields 0.
            return (row as ScoreRecreaseOrderInfo)?.Id ?? 0;
        }

        /// <summary>
        /// 打开原单：在查询页所在的标签页中以只读方式打开ScoreRecreaseOrderPage。
        /// </summary>
        protected override void OpenOrder(long orderId, XtraTabControl tabControl)
        {
            var response = new CustomerManager().OpenScoreRecreaseOrder(orderId, true);
            // On failure the response message is shown against this page and nothing opens.
            if (!response.Succeed)
            {
                response.showMessage(this);
                return;
            }
            // The order opens as a ScoreRecreaseOrderPage captioned as the original document, and
            // the callback is empty.
            new PellelorOpenOrderHelper<ScoreRecreaseOrderPage>().OpenOrder("积分减少单（原始单据）", response.Value, tabControl, x => { });
        }
    }
}
