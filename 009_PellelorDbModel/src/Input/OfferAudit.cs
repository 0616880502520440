/*
 * Extends BasePersonnel with an offer id and a timestamp byte array, which starts null.
 */
using Pellelor.Db.Model.Base.Others;
using Pellelor.Db.Model.Db;
using Pellelor.Enums;

namespace Pellelor.Db.Model.Input
{
    /// <summary>
    /// 报价方案审核
    /// </summary>
    public class OfferAudit : BasePersonnel
    {
        public int OfferId { get; set; }
        public byte[] TimeStamp { get; set; }
    }
}
