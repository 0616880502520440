using Pellelor.Db.Model.Base.Others;
using System.Collections.Generic;
using Pellelor.Db.Model.Db;
using Pellelor.Enums;

namespace Pellelor.Db.Model.Input
{
    /// <summary>
    /// Carries depot rows as two separate lists of the same type. Both start empty, so callers can
    /// add to them without a null check.
    /// </summary>
    public class CreateUpdateDownDealerDepot
    {
        // 实体
        public List<DownDealerDepot> List { get; set; } = new List<DownDealerDepot>();
        // 审核调用，旧实体
        public List<DownDealerDepot> OldList { get; set; } = new List<DownDealerDepot>();
    }
}
