/*
 * Plain product summary with No, Band, Commodity, Specs, Model and ProductCode strings, all
 * starting empty and raising no change notifications.
 */
using Pellelor.Db.Model.Db;

namespace Pellelor.Db.Model.View
{
    public class ProductSimpleInfo
    {
        public string No { get; set; } = "";
        public string Band { get; set; } = "";
        public string Commodity { get; set; } = "";
        public string Specs { get; set; } = "";
        public string Model { get; set; } = "";
        public string ProductCode { get; set; } = "";
    }
}
