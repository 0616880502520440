/*
 * Selects one of three retail price tiers, numbered 0 to 2; Retail1 through Retail3 alias
 * RetailPrice1 through RetailPrice3.
 */
using System.ComponentModel;

namespace Pellelor.Enums
{
    public enum PellelorRetailPriceType:byte
    {
        [Description("零售价1")]RetailPrice1=0,
        [Description("零售价2")]RetailPrice2,
        [Description("零售价3")]RetailPrice3,

        // names the pages use
        Retail1 = RetailPrice1,
        Retail2 = RetailPrice2,
        Retail3 = RetailPrice3,
    }
}
