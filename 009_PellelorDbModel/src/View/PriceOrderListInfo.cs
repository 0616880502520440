/*
 * Extends OrderListInfo with three retail price columns. Each one is tagged with
 * PellelorColumnAttribute, which gives its caption, a width of 100 and an index.
 */
using Pellelor.Attributes;
using System;

namespace Pellelor.Db.Model.View
{
    public class PriceOrderListInfo : OrderListInfo
    {
        /// <summary>
        /// The indexes run 26, 27 and 28 in the same order as the prices are declared; each price
        /// starts at 0.00.
        /// </summary>
        [PellelorColumnAttribute(Caption = "零售价1", Width = 100, Index = 26)]
        public decimal RetailPrice1 { get; set; } = 0.00M;

        [PellelorColumnAttribute(Caption = "零售价2", Width = 100, Index = 27)]
        public decimal RetailPrice2 { get; set; } = 0.00M;

        [PellelorColumnAttribute(Caption = "零售价3", Width = 100, Index = 28)]
        public decimal RetailPrice3 { get; set; } = 0.00M;
    }
}
