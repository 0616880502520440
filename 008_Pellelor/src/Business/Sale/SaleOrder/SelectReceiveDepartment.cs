/*
 * A selection dialog over the receiving warehouses of one customer, showing code, name, address
 * and telephone. Rows found by an earlier lookup can be passed in; otherwise the dialog is given a
 * query that fetches the warehouses by customer Id and registration Id.
 */
using System.Collections;
using Pellelor.Business.Common;
using Pellelor.Db.Model.View;
using Pellelor.GridView;

namespace Pellelor.Business.Sale.SaleOrder
{
    /// <summary>
    /// 选择客户的收货仓库，Value 为 DepartmentSelectInfo
    /// </summary>
    public class SelectReceiveDepartment : SelectListDialog
    {
        /// <param name="downDealerId">客户ID</param>
        /// <param name="sideRegisterId">客户的注册ID（未激活时为空）</param>
        /// <param name="list">已查到的仓库；为空时按客户查询</param>
        public SelectReceiveDepartment(string text, int downDealerId, string sideRegisterId, IList list = null)
        {
            Text = text;
            SetColumns(new GridViewColumns
            {
                new GridViewColumnStyle("Id", "Id", false),
                new GridViewColumnStyle("Code", "编号", true, false, false, false, 100),
                new GridViewColumnStyle("Department", "仓库", true, false, false, false, 150),
                new GridViewColumnStyle("Address", "地址", true, false, false, false, 200),
                new GridViewColumnStyle("Telephone", "电话", true, false, false, false, 100)
            });
            // The delegate captures both Ids, so any query it runs uses the values given to the
            // constructor.
            SetDataSource<DepartmentSelectInfo>(list, () => new Pellelor.Db.Data.SaleOrder().QueryReceiveDepartments(downDealerId, sideRegisterId));
        }
    }
}
