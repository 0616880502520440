/*
 * Bundles a retail return order with its item lines, its subject lines and the retail order's
 * timestamp. The lists stay null until assigned.
 */
using Pellelor.Db.Model.Db;
using System.Collections.Generic;

namespace Pellelor.Db.Model.Input
{
    public class CreateUpdateRetailReturnOrder
    {
        public RetailReturnOrder Order { get; set; }

        public List<RetailReturnOrderList> List { get; set; }

        public List<RetailReturnSubjectList> SubjectList { get; set; }

        public byte[] RetailOrderTimeStamp { get; set; }
    }
}
