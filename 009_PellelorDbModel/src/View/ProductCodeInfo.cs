namespace Pellelor.Db.Model.View
{
    /// <summary>
    /// 商品条码
    /// </summary>
    public class ProductCodeInfo
    {
    }
}
