namespace Pellelor.Interface
{
    /// <summary>
    /// 编码缓存
    /// </summary>
    public interface IProductCodeList : IProductCode
    {
        /// <summary>
        /// 唯一标示
        /// </summary>
        long Id { get; set; }

        /// <summary>
        /// 数量
        /// </summary>
        int Qty { get; set; }
    }
}
