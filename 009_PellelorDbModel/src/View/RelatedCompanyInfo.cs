/*
 * Extends RelatedCompany with a read-only BalanceAmount, Balance plus InitialBalance recomputed on
 * each read, and a Class string defaulting to empty.
 */
using Pellelor.Db.Model.Base;
using Pellelor.Db.Model.Db;
using System;
using System.Runtime.CompilerServices;

namespace Pellelor.Db.Model.View
{
    public class RelatedCompanyInfo : RelatedCompany
    {
        public decimal BalanceAmount
        {
            get { return Balance + InitialBalance; }
        }

        public String Class { get; set; } = "";
    }
}
