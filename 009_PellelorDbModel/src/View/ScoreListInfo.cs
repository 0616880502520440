namespace Pellelor.Db.Model.View
{
    /// <summary>
    /// 积分明细
    /// </summary>
    public class ScoreListInfo
    {
    }
}
