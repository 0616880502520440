// Stand-in for the shop's web service: a member's capital. The sums of the 会员资产 page, one row per member with
// the increases and decreases of the period and the balance before and after it, and the deposit figures of a
// member looked up at the counter (how often, how much on average, when last).
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace PellelorServer
{
    internal partial class Store
    {
        /// <summary>balance=Open+Close:Entity.Field:In-Out,.. (query with group=): the rows grouped, each with its closing balance (the
        /// Field of the record of Entity that the group's key names, less the In - Out sums of the orders dated after the End date) and its
        /// opening balance (the closing one less the In - Out sums of the period); when=Param:Value: grouped only for a call whose Param is Value</summary>
        private List<JObject> Balance(Route route, string entity, List<KeyValuePair<string, JToken>> args, string state, List<JObject> moves)
        {
            string[] when = route.Option("when")?.Split(':');
            if (when != null && Arg(args, when[0]) != when[1])
            {
                moves.ForEach(r => r.Remove("_src"));
                return moves;
            }
            string key = route.Option("group");
            DateTime end = args.Where(a => a.Key.StartsWith("end", StringComparison.OrdinalIgnoreCase) && a.Value != null && TryDate(a.Value, out _))
                .Select(a => { TryDate(a.Value, out DateTime d); return d.Date.AddDays(1); }).DefaultIfEmpty(DateTime.MaxValue).First();
            var later = Group(route, Rows(route, entity).Where(r => (state == null || HasState(r, int.Parse(state))) && (DateOf(r, "Date") ?? DateTime.MinValue) >= end).ToList());
            var rows = Group(route, moves);
            foreach (string[] spec in route.Option("balance").Split(',').Select(s => s.Split(':')))
            {
                string[] outs = spec[0].Split('+'), field = spec[1].Split('.'), inOut = spec[2].Split('-');
                decimal Net(JObject r) => r == null ? 0 : Num(r[inOut[0]]) - Num(r[inOut[1]]);
                foreach (JObject row in rows)
                {
                    decimal close = Num(Record(field[0], row[key])?[field[1]]) - Net(later.FirstOrDefault(r => Same(r[key], row[key]?.ToString())));
                    row[outs[0]] = NumberToken(close - Net(row));
                    row[outs[1]] = NumberToken(close);
                }
            }
            return rows;
        }

        /// <summary>made=Entity.Field:Count:Average:Last: on each row, the made orders of Entity whose Field is the row's Id (a member's
        /// deposits): how many, their average Amount, the Date of the latest</summary>
        private void Made(Route route, List<JObject> rows)
        {
            string[] made = route.Option("made")?.Split('.', ':');
            foreach (JObject row in made == null ? new List<JObject>() : rows)
            {
                var orders = Table(made[0]).OfType<JObject>().Select(Head).Where(o => HasState(o, 2 | 32) && Same(o[made[1]], row["Id"]?.ToString()))
                    .OrderBy(o => DateOf(o, "Date") ?? DateTime.MinValue).ToList();
                row[made[2]] = orders.Count;
                row[made[3]] = NumberToken(orders.Count == 0 ? 0 : Math.Round(orders.Average(o => Num(o["Amount"])), 2, MidpointRounding.AwayFromZero));
                row[made[4]] = orders.LastOrDefault()?["Date"];
            }
        }
    }
}
