namespace Pellelor.Db.Model.View
{
    /// <summary>
    /// 积分汇总
    /// </summary>
    public class ScoreSumInfo
    {
    }
}
