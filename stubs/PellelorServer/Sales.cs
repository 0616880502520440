// Stand-in for the shop's web service: the sales of each product code in each depot, from the made retail and trade
// orders less their returns (the "sales" line of routes.txt), for the pages that show them (库存, 集中补货).
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace PellelorServer
{
    internal partial class Store
    {
        /// <summary>sales[=Begin:End:Least] (query): each row (a depot's product code: DepotId, ProductCodeId) gets, for each Prefix of the
        /// "sales Entity:DepotField:[-]Prefix" line, PrefixSaleQty, PrefixAmount and PrefixList (its Qty at the line's PrefixPrice, the list
        /// amount of an average agio) of the lines of that depot's made/ended orders of Entity (-: returns, taken off), dated from the
        /// parameter Begin to End where they are given</summary>
        private void Sales(Route route, List<KeyValuePair<string, JToken>> args, List<JObject> rows)
        {
            string[] spec = route.Option("sales")?.Split(':');
            if (spec == null)
            {
                return;
            }
            DateTime? Bound(int i) => spec.Length > i && args.FirstOrDefault(a => a.Key.Equals(spec[i], StringComparison.OrdinalIgnoreCase)).Value is JToken v && TryDate(v, out DateTime d) ? d.Date : (DateTime?)null;
            DateTime begin = Bound(0) ?? DateTime.MinValue, end = Bound(1)?.AddDays(1) ?? DateTime.MaxValue;
            var skus = Skus();
            var sold = new Dictionary<string, decimal>();
            void Add(string key, decimal n) => sold[key] = (sold.TryGetValue(key, out decimal old) ? old : 0) + n;
            foreach (string[] s in Route.Sales.Select(x => x.Split(':')))
            {
                string prefix = s[2].TrimStart('-');
                int sign = s[2].StartsWith("-") ? -1 : 1;
                foreach (JObject record in Table(s[0]).OfType<JObject>().Where(r => HasState(r, 2 | 32) && (DateOf(Head(r), "Date") ?? DateTime.MinValue) >= begin && (DateOf(Head(r), "Date") ?? DateTime.MinValue) < end))
                {
                    foreach (JObject line in (Lines(record) ?? new JArray()).OfType<JObject>().Select(l => Line(l, skus)))
                    {
                        string key = (long)Num(Head(record)[s[1]]) + "|" + (long)Num(line["ProductCodeId"]) + "|" + prefix;
                        Add(key + "SaleQty", sign * Num(line["Qty"]));
                        Add(key + "Amount", sign * Num(line["Amount"]));
                        Add(key + "List", sign * Num(line["Qty"]) * Num(line[prefix + "Price"]));
                    }
                }
            }
            foreach (JObject row in rows)
            {
                foreach (string field in Prefixes().SelectMany(p => new[] { p + "SaleQty", p + "Amount", p + "List" }))
                {
                    row[field] = NumberToken(sold.TryGetValue((long)Num(row["DepotId"]) + "|" + (long)Num(row["ProductCodeId"]) + "|" + field, out decimal n) ? n : 0);
                }
            }
        }

        /// <summary>sales=Begin:End:Least: the (grouped) rows whose sales, their PrefixSaleQty added up, are under the parameter Least left out</summary>
        private List<JObject> Sold(Route route, List<KeyValuePair<string, JToken>> args, List<JObject> rows)
        {
            string[] spec = route.Option("sales")?.Split(':');
            decimal least = spec?.Length > 2 ? Num(Arg(args, spec[2])) : 0;
            return rows.Where(r => least <= 0 || Prefixes().Sum(p => Num(r[p + "SaleQty"])) >= least).ToList();
        }

        private static IEnumerable<string> Prefixes() => Route.Sales.Select(x => x.Split(':')[2].TrimStart('-')).Distinct();
    }
}
