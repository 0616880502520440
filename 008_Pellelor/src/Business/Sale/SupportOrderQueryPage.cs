/*
 * Fits after-sales order search into the shared sale query page. It supplies the form type and
 * permission item, sends the condition to the sale manager, and reads the response text into
 * SupportOrderQueryInfo rows. A chosen row opens as a detail page.
 */
using Pellelor.Db.Data;
using Pellelor.Db.Model.Input;
using Pellelor.Db.Model.View;
using Pellelor.Db.Utils;
using Pellelor.Enums;
using Pellelor.Limit;
using Pellelor.Web;
using System.Collections;
using System.ComponentModel;

namespace Pellelor.Business.Sale
{
    /// <summary>
    /// 售后单查询
    /// </summary>
    public class SupportOrderQueryPage : SaleQueryPage
    {
        public SupportOrderQueryPage()
        {
            Text = "售后单查询";
        }

        protected override PellelorFormType FormType => PellelorFormType.SupportOrderQuery;

        protected override Limit.Base.PellelorLimitQueryItem LimitItem => Com.Limit.SupportOrderQuery;

        protected override PellelorResponse Query(OrderCondition condition) => new SaleManager().QuerySupportOrder(condition);

        protected override IList ReadRows(string value) => value.deserializeObject<BindingList<SupportOrderQueryInfo>>();

        protected override bool CanOpen => true;

        /// <summary>
        /// Rows of any other type are ignored. A matching row has its order reloaded by Id before
        /// it is shown in a SupportPage, so the detail comes from a fresh fetch rather than from
        /// the grid row.
        /// </summary>
        protected override void OpenRow(object row)
        {
            if (row is SupportOrderQueryInfo info)
            {
                OpenOrder<SupportPage>("售后单（单据详情）", new SaleManager().OpenSupportOrder(info.Id));
            }
        }
    }
}
