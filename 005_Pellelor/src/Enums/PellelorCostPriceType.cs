/*
 * Which price serves as the cost price; LastRecordStockPrice and HighestStockPrice alias
 * LastPurchasePrice and MaxPurchasePrice.
 */
namespace Pellelor.Enums
{
    public enum PellelorCostPriceType:byte
    {
       
        CostPrice =0,
        LastPurchasePrice =1,
        MaxPurchasePrice =2,

        // names the pages use
        LastRecordStockPrice = LastPurchasePrice,
        HighestStockPrice = MaxPurchasePrice,
    }
}
