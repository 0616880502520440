/*
 * Shows sales performance on the shared sale query page: sale and return quantities and amounts
 * for each row, with their net figures. It supplies its own column layout and builds its own query
 * body from the page's filter controls instead of the order condition. It also allows printing and
 * exporting without a permission item.
 */
using Pellelor.Db.Data;
using Pellelor.Db.Model.Input;
using Pellelor.Db.Model.View;
using Pellelor.Db.Utils;
using Pellelor.Enums;
using Pellelor.Extensions;
using Pellelor.GridView;
using Pellelor.Limit;
using Pellelor.Web;
using System;
using System.Collections;
using System.ComponentModel;

namespace Pellelor.Business.Sale
{
    /// <summary>
    /// 销售业绩：按仓库和日期查询销售、退货的数量与金额
    /// </summary>
    public class SaleAmountPage : SaleQueryPage
    {
        public SaleAmountPage()
        {
            Text = "销售业绩";
        }

        /// <summary>
        /// Because this layout is given, the base CreateColumns uses it and then formats
        /// SaleAmount, ReturnAmount and Amount with two decimals, since their names contain Amount;
        /// the quantity columns keep their default editor.
        /// </summary>
        protected override GridViewColumns DefaultColumns => new GridViewColumns
        {
            new GridViewColumnStyle("Id", "Id", false),
            new GridViewColumnStyle("Code", "编号", true, false, false, false, 100),
            new GridViewColumnStyle("Title", "名称", true, false, false, false, 160),
            new GridViewColumnStyle("SaleQty", "销售数量", true, false, false, false, 80),
            new GridViewColumnStyle("SaleAmount", "销售金额", true, false, false, false, 100),
            new GridViewColumnStyle("ReturnQty", "退货数量", true, false, false, false, 80),
            new GridViewColumnStyle("ReturnAmount", "退货金额", true, false, false, false, 100),
            new GridViewColumnStyle("Qty", "净数量", true, false, false, false, 80),
            new GridViewColumnStyle("Amount", "净金额", true, false, false, false, 100)
        };

        /// <summary>
        /// The sale amount query takes its own body rather than the order condition: the quick
        /// filter's warehouse, dates and text.
        /// </summary>
        protected override PellelorResponse Query(OrderCondition condition)
        {
            // An empty warehouse EditValue converts to 0, and a blank date falls back to the date
            // part of Com.Date; date text that does not parse makes Convert.ToDateTime throw.
            var query = new QuerySaleAmount<int>
            {
                DepartmentId = Convert.ToInt32(DepartmentId.EditValue),
                QueryString = No.Text.Trim(),
                BeginDate = string.IsNullOrWhiteSpace(BeginDate.Text) ? Com.Date.Date : Convert.ToDateTime(BeginDate.Text),
                EndDate = string.IsNullOrWhiteSpace(EndDate.Text) ? Com.Date.Date : Convert.ToDateTime(EndDate.Text)
            };
            return new SaleManager().QuerySaleAmount(query);
        }

        /// <summary>销售业绩的权限项没有打印与导出的权利：总可打印、导出</summary>
        protected override Limit.Base.PellelorLimitQueryItem LimitItem => new Limit.Base.PellelorLimitQueryItem { Print = { AllowPrint = true, AllowExport = true } };

        protected override IList ReadRows(string value) => value.deserializeObject<BindingList<SaleAmountInfo>>();
    }
}
