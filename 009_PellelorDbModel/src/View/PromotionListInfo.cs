namespace Pellelor.Db.Model.View
{
    /// <summary>
    /// 促销列表
    /// </summary>
    public class PromotionListInfo
    {
        public long Id { get; set; }
        public bool IsInvalid { get; set; }
        public int Used { get; set; }
        public int Circulation { get; set; }
    }
}
