/*
 * Holds one specs entry's purchase and trade prices with their agios and three retail prices, and
 * can copy itself.
 */
using Pellelor.Interface;

namespace Pellelor.Db.Model.View
{
    /// <summary>
    /// 入库单价格
    /// </summary>
    public class StockOrderPriceInfo : IClone
    {
        public long Id { get; set; }
        public long ProductId { get; set; }
        public long ProductSpecsId { get; set; }
        public string Specs { get; set; } = "";
        public decimal PurchasePrice { get; set; } = 0.00M;
        public decimal PurchaseAgio { get; set; } = 0.00M;
        public decimal TradePrice { get; set; } = 0.00M;
        public decimal TradeAgio { get; set; } = 0.00M;
        public decimal RetailPrice1 { get; set; } = 0.00M;
        public decimal RetailPrice2 { get; set; } = 0.00M;
        public decimal RetailPrice3 { get; set; } = 0.00M;

        public T Clone<T>()
        {
            // MemberwiseClone makes a shallow copy. That copy is independent here because every
            // member is a number or a string. The cast throws InvalidCastException unless T is
            // this type, one of its bases, or an interface it implements.
            return (T)MemberwiseClone();
        }
    }
}
