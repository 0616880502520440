namespace Pellelor.Db.Model.Db
{
    /// <summary>
    /// 销售目标
    /// </summary>
    public class SaleTarget
    {
    }
}
