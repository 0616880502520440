/*
 * Shared base for the financial query pages. It points the inherited supplier query page's
 * counterpart filter at CompanyId and widens its department picker.
 */
using Pellelor.Enums;

namespace Pellelor.Business.Financial
{
    /// <summary>
    /// 财务单据查询（付款、收款、应付/应收增减、费用支出、其它收入查询共用）：供应商单据查询页的条件面板，
    /// 往来单位与部门（单号、日期、往来单位、部门），表格，查询/高级查询/查看原单/打印/导出。
    /// 每个查询页只给出它的单据类型、往来单位类型、查询与打开的 007 调用。
    /// </summary>
    public class FinancialQueryPage : Supplier.SupplierQueryPage
    {
        protected override string OrganField => "CompanyId";

        protected override string OrganLabel => "往来单位:";

        /// <summary>
        /// The flags combine so that admin, depot and store departments are all offered.
        /// </summary>
        protected override PellelorDepartmentType DepartmentType => PellelorDepartmentType.Admin | PellelorDepartmentType.Depot | PellelorDepartmentType.Store;

        protected override string DepartmentCaption => "部门";
    }
}
