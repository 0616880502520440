/*
 * An organisation or dealer record with a balance, a discount value and connection flags. Clone
 * returns a shallow MemberwiseClone copy cast to T.
 */
using Pellelor.Enums;
using Pellelor.Interface;

namespace Pellelor.Db.Model.View
{
    public class OrganInfo : IClone
    {
        public int Id { get; set; }
        public string Code { get; set; } = string.Empty;
        public string Pym { get; set; } = string.Empty;
        public string Company { get; set; } = string.Empty;
        public string CompanyShort { get; set; } = string.Empty;
        public string DealerType { get; set; } = string.Empty;
        public string DealerClass { get; set; } = string.Empty;
        public string OrganRegisterId { get; set; } = string.Empty;
        public decimal Balance { get; set; } = 0.00M;
        /// <summary>
        /// Unlike the zero-valued decimals, Agio starts at 1000.000. It keeps three decimal places
        /// when formatted.
        /// </summary>
        public decimal Agio { get; set; } = 1000.000M;



        public virtual T Clone<T>()
        {
            // T must be OrganInfo or a type it converts to by reference, or the cast throws.
            return (T)MemberwiseClone();
        }


        /// <summary>
        /// New organisations default to the DownDealer type, inactive and unconnected.
        /// </summary>
        public PellelorOrganType OrganType { get; set; } = PellelorOrganType.DownDealer;
        public bool IsActivate { get; set; } = false;
        public bool IsConnection { get; set; } = false;
        /// <summary>
        /// This is left at 0 until assigned.
        /// </summary>
        public int SideDealerId { get; set; }
    }
}
