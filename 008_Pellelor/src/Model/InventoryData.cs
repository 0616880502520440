/*
 * Plain data for one inventory record, holding a title, personnel and product code quantities;
 * Newtonsoft.Json skips the timestamp.
 */
using System;
using System.Collections.Generic;

namespace Pellelor.Model
{
    public class InventoryData
    {
        /// <summary>
        /// Because Json.NET skips this property, a deserialized record carries the time it was
        /// constructed, not the time it was saved.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public DateTime DateTime { get; set; } = DateTime.Now;
        public string Title { get; set; } = "";
        public string Personnel { get; set; } = "";
        /// <summary>
        /// This list has no initializer, so it stays null until it is assigned.
        /// </summary>
        public List<ProductCodeQty> ProductCodeList { get; set; }
    }

    public class ProductCodeQty
    {
        public string ProductCode { get; set; } = "";
        public int Qty { get; set; }
    }
}
