namespace Pellelor.Db.Model.View
{
    /// <summary>
    /// 规格
    /// </summary>
    public class SpecsInfo
    {
    }
}
