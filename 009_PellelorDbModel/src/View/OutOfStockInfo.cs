/*
 * Tracks ordered and out-of-stock quantities per product code id. Its Clone is non-virtual, so
 * subclasses cannot override it.
 */
using Pellelor.Interface;

namespace Pellelor.Db.Model.View
{
    public class OutOfStockInfo : IClone
    {
        public long ProductCodeId { get; set; }
        public int Qty { get; set; }
        public int OutOfStockQty { get; set; }

        public T Clone<T>()
        {
            return (T)MemberwiseClone();
        }
    }
}
