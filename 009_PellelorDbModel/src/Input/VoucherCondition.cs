using Pellelor.Db.Model.Base.Condition;

namespace Pellelor.Db.Model.Input
{
    /// <summary>
    /// Voucher query condition that extends BaseCondition with an All flag, false by default.
    /// </summary>
    public class VoucherCondition : BaseCondition
    {
        /// <summary>
        /// 全部联系
        /// </summary>
        public bool All { get; set; }
    }
}
