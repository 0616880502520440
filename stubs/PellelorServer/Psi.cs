// Stand-in for the shop's web service: the opening and closing stock of the 进销存 statistics, worked out from the
// products' own starting quantities and the stock-moving orders before and within the queried period.
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace PellelorServer
{
    internal partial class Store
    {
        /// <summary>opening=OpenQty+OpenAmount:CloseQty+CloseAmount:In-Out (query with group=): the rows grouped, each with its opening stock
        /// (the products' own starting Qty and the moves of the orders dated before the Begin date, under the query's other conditions) and its
        /// closing stock (opening + the period's moves); a move is a line summed into In (+) or Out (−), the amounts at the line's cost price.
        /// A product with opening stock and no move in the period gets a row too.</summary>
        private List<JObject> Opening(Route route, string entity, List<KeyValuePair<string, JToken>> args, string state, List<JObject> moves)
        {
            string[] spec = route.Option("opening").Split(':');
            string[] open = spec[0].Split('+'), close = spec[1].Split('+'), inOut = spec[2].Split('-');
            var sums = (route.Option("sum") ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(s => s.Split(':')).ToList();
            decimal Sign(JObject r) => sums.Where(s => s[0] == inOut[0] || s[0] == inOut[1]).Sum(s =>
            {
                string[] field = s.Last().TrimStart('-').Split('.');
                return field.Length > 1 && (string)r["_src"] == field[0] ? (s[0] == inOut[0] ? 1 : -1) * (s.Last().StartsWith("-") ? -1 : 1) : 0;
            });
            decimal Cost(JObject r) => Num(r["CostPrice"]) != 0 ? Num(r["CostPrice"]) : Num(r["PurchasePrice"]);
            string Key(JObject r) => string.Join("|", route.Option("group").Split(',').Select(k => r[k]?.ToString()));
            bool Bound(string name) => new[] { "begin", "start", "end" }.Any(b => name.StartsWith(b, StringComparison.OrdinalIgnoreCase));
            DateTime begin = args.Where(a => Bound(a.Key) && !a.Key.StartsWith("end", StringComparison.OrdinalIgnoreCase) && a.Value != null && TryDate(a.Value, out _))
                .Select(a => { TryDate(a.Value, out DateTime d); return d.Date; }).DefaultIfEmpty(DateTime.MinValue).First();
            // before the period: the starting stock of the products, then the made/ended orders' moves dated before the Begin date
            var before = Skus().Values.Where(s => s["DepartmentId"] != null).Select(s => { var r = (JObject)s.DeepClone(); r["_qty"] = r["Qty"]; return r; })
                .Concat(Rows(route, entity).Where(r => (state == null || HasState(r, int.Parse(state))) && (DateOf(r, "Date") ?? DateTime.MinValue) < begin)
                    .Select(r => { r["_qty"] = NumberToken(Sign(r) * Num(r["Qty"])); return r; }))
                .Where(r => args.All(a => Bound(a.Key) || Matches(r, a.Key, a.Value))).ToList();
            foreach (JObject move in moves)
            {
                move["_qty"] = NumberToken(Sign(move) * Num(move["Qty"]));
            }
            var rows = Group(route, moves);
            var keys = rows.Select(Key).ToList();
            // a product with stock at the start and no move in the period
            rows.AddRange(before.GroupBy(Key).Where(g => !keys.Contains(g.Key) && g.Sum(r => Num(r["_qty"])) != 0).Select(g => Named((JObject)g.First().DeepClone(), route)));
            foreach (JObject row in rows)
            {
                var mine = before.Where(r => Key(r) == Key(row)).ToList();
                var period = moves.Where(r => Key(r) == Key(row)).ToList();
                decimal openQty = mine.Sum(r => Num(r["_qty"])), openAmount = mine.Sum(r => Num(r["_qty"]) * Cost(r));
                row[open[0]] = NumberToken(openQty);
                row[open[1]] = NumberToken(Math.Round(openAmount, 2, MidpointRounding.AwayFromZero));
                row[close[0]] = NumberToken(openQty + period.Sum(r => Num(r["_qty"])));
                row[close[1]] = NumberToken(Math.Round(openAmount + period.Sum(r => Num(r["_qty"]) * Cost(r)), 2, MidpointRounding.AwayFromZero));
                row.Remove("_qty");
                row.Remove("_src");
            }
            return rows;
        }
    }
}
