namespace Pellelor.Interface
{
    /// <summary>
    /// 产品编码接口
    /// </summary> 
    public interface IProductCode
    {
        /// <summary>
        /// 产品资料模型原始编码
        /// </summary>
        long ProductCodeId { get; set; }
    }
}
