namespace Pellelor.Db.Model.View
{
    /// <summary>
    /// 商品型号组
    /// </summary>
    public class ProductModelGroupInfo
    {
    }
}
