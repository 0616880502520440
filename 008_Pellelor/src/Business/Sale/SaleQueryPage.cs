/*
 * Adapts the supplier order query page to the sale module. It drops the counterparty, reads store
 * departments from the Depot field, and allows no opening of rows unless a subclass turns CanOpen
 * on. Subclasses that lay out their own grid return it from DefaultColumns. CreateColumns formats
 * money and discount columns for either layout, and OpenOrder lets subclasses open a fetched order
 * in the surrounding tab control.
 */
using Pellelor.Enums;
using Pellelor.Extensions;
using Pellelor.Helper;
using Pellelor.Web;
using System.Linq;
using System.Windows.Forms;

namespace Pellelor.Business.Sale
{
    /// <summary>
    /// 销售模块查询/统计页：供应商单据查询页的条件面板，没有往来单位（单号、日期、门店），
    /// 列设置，金额与折扣列的格式。统计页不能查看原单，自己建列的页给出列。
    /// </summary>
    public class SaleQueryPage : Supplier.SupplierQueryPage
    {
        protected override bool HasOrgan => false;

        protected override PellelorDepartmentType DepartmentType => PellelorDepartmentType.Store;

        protected override string DepartmentField => "Depot";

        protected override bool CanOpen => false;

        protected override bool HasView => true;

        /// <summary>
        /// 自己建列的页（没有默认列布局）返回列
        /// </summary>
        protected virtual GridView.GridViewColumns DefaultColumns => null;

        protected override void CreateColumns()
        {
            if (DefaultColumns == null)
            {
                base.CreateColumns();
            }
            else
            {
                Columns = gridView1.CreateColumns(DefaultColumns);
            }
            // Matching is by name: RetailPrice and SaleAmount get two decimals through Contains,
            // while Preferential and Payment must match exactly.
            gridView1.Columns.ToList().Where(x => x.FieldName.Contains("Amount") || x.FieldName.Contains("Price") || x.FieldName == "Preferential" || x.FieldName == "Payment").ToList()
                .ForEach(x => x.ColumnEdit = gridView1.CreateRepositoryItem<DevExpress.XtraEditors.Repository.RepositoryItemTextEdit>(PellelorTextDisplay.Float2));
            gridView1.Columns.ToList().Where(x => x.FieldName.Contains("Agio")).ToList()
                .ForEach(x => x.ColumnEdit = gridView1.CreateRepositoryItem<DevExpress.XtraEditors.Repository.RepositoryItemTextEdit>(PellelorTextDisplay.Agio));
        }

        /// <summary>
        /// 在本页所在的标签控件中打开单据
        /// </summary>
        protected void OpenOrder<T>(string caption, PellelorResponse response) where T : Control, Interface.IOpenOrder
        {
            if (!response.Succeed)
            {
                response.showMessage(this);
                return;
            }
            // The page is expected to sit in a tab page inside an XtraTabControl, two parents up;
            // otherwise null is passed as the target.
            new PellelorOpenOrderHelper<T>().OpenOrder(caption, response.Value, Parent?.Parent as DevExpress.XtraTab.XtraTabControl);
        }
    }
}
