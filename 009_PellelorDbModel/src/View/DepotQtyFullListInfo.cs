/*
 * Adds the upstream dealer's id and name to a stock quantity row, and keeps the base rule that
 * ProductCodeId alone decides equality and hashing.
 */
using System;

namespace Pellelor.Db.Model.View
{
    /// <summary>
    /// 库存数量(全部)
    /// </summary>
    public class DepotQtyFullListInfo : DepotQtyListInfo, IEquatable<DepotQtyFullListInfo>
    {
        public int UpDealerId { get; set; }
        public string UpDealer { get; set; } = "";

        public override bool Equals(object obj)
        {
            // A plain DepotQtyListInfo or any other type casts to null here and so compares
            // unequal, even when the ProductCodeId matches.
            return Equals(obj as DepotQtyFullListInfo);
        }

        public override int GetHashCode()
        {
            return this.ProductCodeId.GetHashCode();
        }

        /// <summary>
        /// 同一条码即同一库存行
        /// </summary>
        public bool Equals(DepotQtyFullListInfo other)
        {
            return other != null && this.ProductCodeId == other.ProductCodeId;
        }
    }
}
