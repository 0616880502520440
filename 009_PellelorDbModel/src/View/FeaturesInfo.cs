namespace Pellelor.Db.Model.View
{
    /// <summary>
    /// 特性
    /// </summary>
    public class FeaturesInfo
    {
    }
}
