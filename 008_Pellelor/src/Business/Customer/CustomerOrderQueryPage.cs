/*
 * Points the supplier query page at customers. The organization picker lists customers and filters
 * on "CustomerId", and the department picker lists stores. Subclasses supply only the
 * order-specific parts.
 */
using Pellelor.Enums;

namespace Pellelor.Business.Customer
{
    /// <summary>
    /// 会员单据查询（储值增加、储值减少、积分增加、积分减少查询共用）：供应商单据查询页的条件面板，
    /// 客户与门店（单号、日期、客户、门店），表格，查询/高级查询/查看原单/打印/导出。
    /// 每个查询页只给出它的单据类型、查询与打开的 007 调用。
    /// </summary>
    public class CustomerOrderQueryPage : Supplier.SupplierQueryPage
    {
        protected override PellelorOrganType OrganType => PellelorOrganType.Customer;

        protected override string OrganField => "CustomerId";

        protected override string OrganLabel => "客户:";

        protected override string OrganCaption => "客户";

        protected override PellelorDepartmentType DepartmentType => PellelorDepartmentType.Store;

        protected override string DepartmentCaption => "门店";
    }
}
