using Pellelor.Db.Model.Base.Order;

namespace Pellelor.Db.Model.View
{
    /// <summary>
    /// 售后订单草稿表
    /// </summary>
    public class SupportOrderDraft : BaseDraft
    {
        /// <summary>
        /// 客户
        /// </summary>
        public string Customer { get; set; } = "";

        /// <summary>
        /// 开单部门
        /// </summary>
        public string CreateDepartment { get; set; } = "";
    }
}
