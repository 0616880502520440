/*
 * Carries one replenishment line per dealer and product code, with quantity, purchase price and
 * purchase discount. Equality uses only ProductCodeId and UpDealerId, so hash sets treat same-pair
 * lines as one, whatever their Qty or prices.
 */
using Pellelor.Db.Model.Base;
using System;

namespace Pellelor.Db.Model.View
{
    public class ReplenishList : IEquatable<ReplenishList>
    {
        public int UpDealerId { get; set; }
        //当更新进价数量的时候，这个字段必须要有值
        public long ProductCodeId { get; set; }
        //有补货数量的时候，这个字段才有值
        public int Qty { get; set; }
        public override bool Equals(object obj)
        {
            if (obj == null)
                return base.Equals(obj);
            return this.Equals(obj as ReplenishList);
        }
        public override int GetHashCode()
        {
            // Joins both ids as strings before hashing, so equal pairs always hash alike.
            return (this.ProductCodeId.ToString() + this.UpDealerId.ToString()).ToString().GetHashCode();
        }
        public bool Equals(ReplenishList other)
        {
            if (other == null)
                return base.Equals(other);
            return this.ProductCodeId == other.ProductCodeId && this.UpDealerId == other.UpDealerId;
        }
        //进价
        public decimal PurchasePrice { get; set; } = 0.000m;
        //进价折扣
        public decimal PurchaseAgio { get; set; } = 0.00m;
    }
}
