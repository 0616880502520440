/*
 * Carries TradeSpecial rows together with a register id and a down dealer id. List is not
 * initialised and starts null, and both ids default to 0.
 */
using System.Collections.Generic;
using Pellelor.Db.Model.Db;

namespace Pellelor.Db.Model.Input
{
    public class CreateUpdateTradeSpecial
    {
        public List<TradeSpecial> List { get; set; }

        /// <summary>
        ///     登记人编号，审核时和登记时不同，那要根据登记，而非当前登记
        /// </summary>
        public int RegisterId { get; set; }

        /// <summary>
        ///     订货商编号，审核时，取下级经销商编号，而非上级经销商编号
        /// </summary>
        public int DownDealerId { get; set; }
    }
}
