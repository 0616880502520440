/*
 * Plain product record of ids and descriptive text fields, with every string defaulting to empty
 * and no change notification.
 */
using System;

namespace TorsaZo.Base
{
    public class BaseProduct
    {
        public long ProductId { get; set; }
        public long ProductSpecsId { get; set; }
        public string No { get; set; } = "";
        public string Band { get; set; } = "";
        public string Commodity { get; set; } = "";
        public string Measure { get; set; } = "";
        public string MeasureRemark { get; set; } = "";
        public string Production { get; set; } = "";
        public string Materials { get; set; } = "";
        public string Grade { get; set; } = "";
        public string Specs { get; set; } = "";
        public string Model { get; set; } = "";
        public string ProductClass { get; set; } = "";
        /// <summary>
        /// Year is read from the local clock each time an instance is created, so products built on
        /// either side of a year boundary get different defaults.
        /// </summary>
        public int Year { get; set; } = DateTime.Now.Year;
        public string Season { get; set; } = "";
        public string CustomClass { get; set; } = "";
    }
}
