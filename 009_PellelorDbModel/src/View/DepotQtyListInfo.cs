using System;

namespace Pellelor.Db.Model.View
{
    /// <summary>
    /// 库存数量
    /// </summary>
    public class DepotQtyListInfo : IEquatable<DepotQtyListInfo>
    {
        public long ProductCodeId { get; set; }
        public int DepotQty { get; set; }
        public decimal CostPrice { get; set; } = 0.00M;

        public override bool Equals(object obj)
        {
            return Equals(obj as DepotQtyListInfo);
        }

        public override int GetHashCode()
        {
            return this.ProductCodeId.GetHashCode();
        }

        /// <summary>
        /// 同一条码即同一库存行
        /// </summary>
        public bool Equals(DepotQtyListInfo other)
        {
            return other != null && this.ProductCodeId == other.ProductCodeId;
        }
    }
}
