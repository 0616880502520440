/*
 * Holds a subject's id (any IConvertible struct), code, name, opening amount and period amount.
 * The balance is not stored; it is summed on every read, so 100.00 and -30.00 give 70.00.
 */
using System;
using Pellelor.Db.Model.Db;
using Pellelor.Enums;
using Newtonsoft.Json;
using Pellelor.Extensions;

namespace Pellelor.Db.Model.View
{
    public class AccountStaticsInfo<T>
        where T : struct, IConvertible
    {
        public T SubjectId { get; set; }
        public long Code { get; set; }
        public string Subject { get; set; } = "";
        // 期初
        public decimal InitialAmount { get; set; } = 0.00m;
        // 本期
        public decimal PeriodAmount { get; set; } = 0.00m;
        // 余额
        public decimal Amount
        {
            get
            {
                return InitialAmount + PeriodAmount;
            }
        }
    }
}
