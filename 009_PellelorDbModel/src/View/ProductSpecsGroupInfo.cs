namespace Pellelor.Db.Model.View
{
    /// <summary>
    /// 商品规格组
    /// </summary>
    public class ProductSpecsGroupInfo
    {
    }
}
