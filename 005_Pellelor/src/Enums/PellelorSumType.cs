namespace Pellelor.Enums
{
    /// <summary>
    /// 累计类型枚举
    /// </summary>
    public enum PellelorSumType : byte
    {
        /// <summary>
        /// 产品
        /// </summary>
        Product = 0,
        /// <summary>
        /// 规格
        /// </summary>
        Specs = 1,
        /// <summary>
        /// 型号
        /// </summary>
        Model = 2,
    }
}
