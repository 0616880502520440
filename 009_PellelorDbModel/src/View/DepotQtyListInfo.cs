/*
 * Stock quantity row for one product code, carrying descriptive text, depot quantity, and cost,
 * purchase, trade and retail prices. Equals and GetHashCode both use only ProductCodeId. As a
 * result, hash sets and dictionaries treat rows with the same code as one entry, even when their
 * quantities or prices differ.
 */
using System;
using Pellelor.Enums;
using Pellelor.Interface;

namespace Pellelor.Db.Model.View
{
    /// <summary>
    /// 库存数量
    /// </summary>
    public class DepotQtyListInfo : IProductCode, IEquatable<DepotQtyListInfo>
    {
        public long ProductCodeId { get; set; }
        public long ProductId { get; set; }
        public long ProductSpecsId { get; set; }
        public string No { get; set; } = "";
        public string Band { get; set; } = "";
        public string Commodity { get; set; } = "";
        public string Specs { get; set; } = "";
        public string Model { get; set; } = "";
        public string Measure { get; set; } = "";
        public string MeasureRemark { get; set; } = "";
        public string Production { get; set; } = "";
        public string Materials { get; set; } = "";
        public string Grade { get; set; } = "";
        public string ProductClass { get; set; } = "";
        public int DepotQty { get; set; }
        public decimal CostPrice { get; set; } = 0.00M;
        public string ProductCode { get; set; } = "";
        /// <summary>
        /// PurchasePrice has no initializer, but as a decimal it still starts at zero.
        /// </summary>
        public decimal PurchasePrice { get; set; }
        public decimal TradePrice { get; set; } = 0.00M;
        /// <summary>
        /// Both discount factors start at 1.000, unlike the prices, which start at 0.00.
        /// </summary>
        public decimal TradeAgio { get; set; } = 1.000M;
        public decimal RetailPrice { get; set; } = 0.00M;
        public PellelorRetailPriceType RetailPriceIndex { get; set; }
        public decimal RetailPrice1 { get; set; } = 0.00M;
        public decimal RetailPrice2 { get; set; } = 0.00M;
        public decimal RetailPrice3 { get; set; } = 0.00M;
        public decimal RetailAgio { get; set; } = 1.000M;

        public override bool Equals(object obj)
        {
            // Any object that is not a DepotQtyListInfo casts to null and compares unequal. A
            // DepotQtyFullListInfo still passes the cast, so it matches a row here with the same
            // ProductCodeId.
            return Equals(obj as DepotQtyListInfo);
        }

        public override int GetHashCode()
        {
            // Hashing the same id that Equals compares keeps hash-based lookups consistent.
            // Changing ProductCodeId after a row is placed in a set or dictionary leaves it in the
            // wrong bucket.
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
