/*
 * Groups product, settings, retail and three kinds of order into one object. Each property starts
 * as a new empty instance, so a fresh cache has no null members unless one is assigned.
 */
using Pellelor.Class;
using TorsaZo.Class;

namespace Pellelor.Model
{
    public class PellelorCache
    {
        public PellelorProductInformation   Product { get; set; } = new PellelorProductInformation();
        public PellelorApplicationInfo      Setting { get; set; }= new PellelorApplicationInfo();
        public PellelorRetail               Retail  { get; set; }= new PellelorRetail();
        public PellelorTradeOrder           TradeOrder         { get; set; } = new PellelorTradeOrder();
        public PellelorStorageOrder         StorageOrder       { get; set; } = new PellelorStorageOrder();
        public PellelorStorageOutOrder      StorageOutOrder    { get; set; } = new PellelorStorageOutOrder();
    }
}
