namespace Pellelor.Db.Model.View
{
    /// <summary>
    /// 规格型号
    /// </summary>
    public class SpecsModelInfo
    {
    }
}
