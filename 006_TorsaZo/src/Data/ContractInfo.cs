using System;

namespace TorsaZo.Data
{
    public class ContractInfo : TorsaZo.Base.BaseOrder
    {
        public string PrintUserName { get; set; } = "";
        public DateTime PrintDateTime { get; set; }
    }

    public class ContractListInfo
    {
    }
}
