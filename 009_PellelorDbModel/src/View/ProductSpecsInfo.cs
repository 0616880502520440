namespace Pellelor.Db.Model.View
{
    /// <summary>
    /// 商品规格
    /// </summary>
    public class ProductSpecsInfo
    {
    }
}
