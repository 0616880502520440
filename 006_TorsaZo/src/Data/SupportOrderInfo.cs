/*
 * Header and line types for a support order. The header adds customer contact, problem
 * descriptions, warranty and process details, the handling department and a pick-up date. Each
 * line computes its amount from quantity, RetailAgio and retail price.
 */
using System;

namespace TorsaZo.Data
{
    public class SupportOrderInfo : TorsaZo.Base.BaseOrder
    {
        public string Department { get; set; } = "";

        public string Customer { get; set; } = "";

        public string CustomerMobile { get; set; } = "";

        public string CustomerDescription { get; set; } = "";


        public string InitialDescription { get; set; } = "";


        public string InWarranty { get; set; } = "";


        public string ProcessType { get; set; } = "";


        public string ActionDepartment { get; set; } = "";


        public string Trail { get; set; } = "";


        /// <summary>
        /// Not nullable, so an unset pick-up date is DateTime.MinValue rather than null.
        /// </summary>
        public DateTime PickUpDate { get; set; }
        public decimal Preferential { get; set; } = 0.00m;
    }

    public class SupportProductInfo : TorsaZo.Base.BaseProduct
    {
        public int Qty { get; set; }
        /// <summary>
        /// Rounded to two places with decimal.Round's default to-even rule. Qty 1, RetailAgio 0.125
        /// and RetailPrice 1.00 give 0.125, which becomes 0.12. The line's Preferential is not
        /// subtracted here.
        /// </summary>
        public decimal Amount => decimal.Round(Qty * RetailAgio * RetailPrice, 2);
        public decimal RetailPrice { get; set; } = 0.00m;
        public decimal RetailAgio { get; set; } = 0.000m;
        public string SupportProblem { get; set; } = "";
        public DateTime? SaleDateTime { get; set; }
        public decimal Preferential { get; set; } = 0.00m;
    }
}
