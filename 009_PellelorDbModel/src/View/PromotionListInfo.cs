/*
 * A Promotion row plus an IsInvalid flag, false unless set.
 */
namespace Pellelor.Db.Model.View
{
    /// <summary>
    /// 促销列表
    /// </summary>
    public class PromotionListInfo : Pellelor.Db.Model.Db.Promotion
    {
        public bool IsInvalid { get; set; }
    }
}
