using System;

namespace TorsaZo.Data
{
    public class CollateOrderInfo : TorsaZo.Base.BaseOrder
    {
        public DateTime BeginDate { get; set; }
        public DateTime EndDate { get; set; }
        public decimal Balance { get; set; } = 0.00m;
        public string RelatedCompany { get; set; } = "";
    }

    public class CollateListInfo
    {
    }
}
