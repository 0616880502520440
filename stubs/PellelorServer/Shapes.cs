// Stand-in for the shop's web service: the shapes of the replies. Names joined to the ids of a
// record, order lines joined to their product codes, an opened order in the parts its page reads,
// the lines of orders as rows, grouped sums for the statistics, and depot quantities computed from
// the stored stock orders. What each route uses is set by its options in routes.txt.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace PellelorServer
{
    internal partial class Store
    {
        /// <summary>fields of a product code that are not copied onto an order line</summary>
        private static readonly string[] SkuSkip = { "Id", "Qty", "DepotQty", "DepartmentId", "State", "Date", "Remark" };
        private static readonly string[] PriceFields = { "Price", "PurchasePrice", "RetailPrice", "TradePrice" };
        private static readonly string[] AgioFields = { "Agio", "PurchaseAgio", "RetailAgio", "TradeAgio" };
        /// <summary>fields of one product code, not copied onto a line of a whole product</summary>
        private static readonly string[] CodeFields = { "ProductCodeId", "ProductSpecsId", "ProductCode" };
        /// <summary>PellelorOrganType flag -> entity of that kind of company</summary>
        private static readonly Dictionary<long, string> Organs = new Dictionary<long, string> { [1] = "UpDealer", [2] = "DownDealer", [4] = "RelatedCompany", [8] = "RelatedCompany", [16] = "CustomerRelation" };

        private static bool Empty(JToken t) => t == null || t.Type == JTokenType.Null || (t.Type == JTokenType.String && (string)t == "");

        /// <summary>The sum of a record's payment lines (SubjectList) of SubjectIds N+N, -N+N: of none of them</summary>
        private static decimal Paid(JObject record, string ids) => (record["SubjectList"] as JArray ?? new JArray()).OfType<JObject>().Where(l => ids.TrimStart('-').Split('+').Contains(l["SubjectId"]?.ToString()) != ids.StartsWith("-")).Sum(l => Num(l["Amount"]));
        private static decimal Num(JToken t) => t != null && decimal.TryParse(t.ToString(), NumberStyles.Any, CultureInfo.InvariantCulture, out decimal d) ? d : 0;

        /// <summary>a computed number, whole numbers as integers so that int fields read them</summary>
        private static JToken NumberToken(decimal d) => d % 1 == 0 ? new JValue((long)d) : new JValue(d);

        private static bool Same(JToken t, string value) => t != null && (t.ToString() == value || (decimal.TryParse(value, out decimal v) && Num(t) == v && !Empty(t)));

        /// <summary>the record of an entity whose id (Id or EntityId) is the given value</summary>
        private JObject Record(string entity, JToken id)
        {
            string text = id?.ToString();
            return string.IsNullOrEmpty(text) || text == "0" ? null : Table(entity).OfType<JObject>().Select(Head)
                .FirstOrDefault(r => (r[KeyOf(r, entity)] ?? r["Id"])?.ToString() == text);
        }

        /// <summary>for each field XStemId of a "Stem:Entity.Field" join, sets XStem (when empty) to that field of the record</summary>
        private JObject Named(JObject row, Route route)
        {
            // "Out=Stem:Entity.Field" writes XOut instead of XStem
            var joins = (route?.Option("join") ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Concat(Route.Joins)
                .Select(j => (j.Contains("=") ? j : j.Substring(0, j.IndexOf(':')) + "=" + j).Split('=', ':', '.')).ToList();
            foreach (JProperty p in row.Properties().Where(p => p.Name.Length > 2 && p.Name.EndsWith("Id") && p.Value is JValue).ToList())
            {
                string stem = p.Name.Substring(0, p.Name.Length - 2);
                var found = joins.Where(j => stem.EndsWith(j[1], StringComparison.Ordinal)).GroupBy(j => j[0]).Select(g => g.First()).ToList();
                // CompanyId of a financial order: the entity by its CompanyType (PellelorOrganType)
                if (stem == "Company" && Organs.FirstOrDefault(o => ((long)Num(row["CompanyType"]) & o.Key) != 0).Value is string organ)
                {
                    found.Insert(0, new[] { stem, stem, organ, organ == "CustomerRelation" ? "NickName" : "CompanyShort" });
                }
                foreach (string[] join in found)
                {
                    string output = stem.Substring(0, stem.Length - join[1].Length) + join[0];
                    // (or when it holds the id itself: a look-up cell kept with its value, e.g. a support line's problem "4")
                    if ((Empty(row[output]) || (row[output].Type == JTokenType.Integer && (long)row[output] == 0) || row[output].ToString() == p.Value.ToString()) && Record(join[2], p.Value) is JObject record)
                    {
                        row[output] = record[join[3]];
                    }
                }
            }
            return row;
        }

        /// <summary>every product code (SKU): a flat product record, or a line of a product record that has a ProductCodeId</summary>
        private Dictionary<long, JObject> Skus()
        {
            var skus = new Dictionary<long, JObject>();
            foreach (JObject record in Table("Product").OfType<JObject>())
            {
                JObject head = (JObject)Flat(record).DeepClone();
                if (((long?)head["ProductCodeId"] ?? 0) > 0)
                {
                    skus[(long)head["ProductCodeId"]] = head;
                }
                foreach (JObject item in record.Properties().Select(p => p.Value).OfType<JArray>().SelectMany(a => a.OfType<JObject>()).Where(i => ((long?)i["ProductCodeId"] ?? 0) > 0))
                {
                    var sku = (JObject)head.DeepClone();
                    sku.Merge(item);
                    skus[(long)item["ProductCodeId"]] = sku;
                }
            }
            foreach (JObject sku in skus.Values)
            {
                sku["ProductCode"] = sku["ProductCode"] ?? sku["Code"];
                sku["ProductSpecsId"] = sku["ProductSpecsId"] ?? sku["ProductCodeId"];
                sku["PurchaseAgio"] = sku["PurchaseAgio"] ?? 1;
                // its first retail price is the product's RetailPrice, its agios none unless a 调价单 gave it one (a 配送单's amounts)
                sku["RetailPrice1"] = sku["RetailPrice1"] ?? sku["RetailPrice"];
                sku["TradeAgio"] = sku["TradeAgio"] ?? 1;
                sku["RetailAgio"] = sku["RetailAgio"] ?? 1;
            }
            return skus;
        }

        /// <summary>an order line with its amount and the fields of its product code</summary>
        private JObject Line(JObject line, Dictionary<long, JObject> skus)
        {
            var row = (JObject)line.DeepClone();
            if (Empty(row["Amount"]))
            {
                decimal price = Num(row["AgioPrice"]) != 0 ? Num(row["AgioPrice"]) : PriceFields.Select(f => Num(row[f])).FirstOrDefault(v => v != 0)
                    * AgioFields.Select(f => Num(row[f])).Where(v => v != 0).DefaultIfEmpty(1).First();
                row["Amount"] = NumberToken(Math.Round(Num(row["Qty"]) * price, 2, MidpointRounding.AwayFromZero));
            }
            // a line of a whole product (ProductId, no ProductCodeId): the fields of the product, not of one of its codes
            bool whole = line["ProductCodeId"] == null && line["ProductId"] != null;
            JObject sku = null;
            if (skus.TryGetValue((long?)line["ProductCodeId"] ?? 0, out sku) || (whole && (sku = skus.Values.FirstOrDefault(s => Same(s["ProductId"], line["ProductId"].ToString()))) != null))
            {
                foreach (JProperty p in sku.Properties().Where(p => !SkuSkip.Contains(p.Name) && p.Value is JValue && Empty(row[p.Name]) && !(whole && CodeFields.Contains(p.Name))))
                {
                    row[p.Name] = p.Value;
                }
            }
            return row;
        }

        /// <summary>reply of an open call: reply=head, Lines, [Part,...] or {key:Part,...}; else the record with its head and lines joined
        /// (type: the call's orderType, the Source's type when the route names none)</summary>
        private JToken Shape(Route route, JObject record, string reply, string type = null)
        {
            var skus = Skus();
            JObject head = Named((JObject)Flat(record).DeepClone(), route);
            JArray lines = new JArray((Lines(record) ?? new JArray()).OfType<JObject>().Select(l => Named(Line(l, skus), route)));
            // stock=Field: each line's DepotQty is the stock now of its code in the depot that the head's Field names (as rows=stock gives it)
            if (route.Option("stock") is string depot)
            {
                var stock = StockRows().Where(r => Same(r["DepartmentId"], head[depot]?.ToString())).ToDictionary(r => (long)r["ProductCodeId"], r => r["DepotQty"]);
                lines.OfType<JObject>().ToList().ForEach(l => l["DepotQty"] = stock.TryGetValue((long?)l["ProductCodeId"] ?? 0, out JToken n) ? n : 0);
            }
            // as=Out:In and set=Field:Value on an open: on the head and on each line (as= where In is there), the head joined again
            var renames = (route.Option("as") ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(x => x.Split(':')).ToList();
            var sets = (route.Option("set") ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(x => x.Split(':')).ToList();
            if (renames.Any() || sets.Any())
            {
                foreach (JObject row in new[] { head }.Concat(lines.OfType<JObject>()))
                {
                    renames.Where(x => row[x[1]] != null).ToList().ForEach(x => row[x[0]] = row[x[1]]);
                    sets.ForEach(x => row[x[0]] = JToken.Parse(x[1]));
                }
                Named(head, route);
            }
            JToken Part(string name)
            {
                switch (name)
                {
                    case "head": return head;
                    case "Lines": return lines;
                    case "Products":
                        return new JArray(lines.OfType<JObject>().GroupBy(l => (long?)l["ProductId"] ?? 0).Select(g =>
                        {
                            JObject product = Table("Product").OfType<JObject>().Select(Flat).FirstOrDefault(p => (long?)p["ProductId"] == g.Key) ?? (JObject)g.First().DeepClone();
                            product = (JObject)product.DeepClone();
                            product["Qty"] = NumberToken(g.Sum(l => Num(l["Qty"])));
                            product["Amount"] = NumberToken(g.Sum(l => Num(l["Amount"])));
                            product["OrderList"] = new JArray(g);
                            return product;
                        }));
                    case "Specs":
                        var ids = lines.Select(l => (long?)l["ProductId"]).ToList();
                        return new JArray(skus.Values.Where(s => ids.Contains((long?)s["ProductId"])));
                    case "Source":
                        // the head as the start of a new order made from this one (type=N: PellelorOrderType of this record)
                        var source = (JObject)head.DeepClone();
                        source["SourceOrderId"] = head["Id"];
                        source["SourceOrderType"] = int.Parse(route.Option("type") ?? type ?? "0");
                        source["SourceOrderPayment"] = head["Payment"] ?? 0;
                        // what the source order paid (a deposit) is the new order's advance, not a payment made again
                        if (head["Payment"] != null)
                        {
                            source["Advance"] = head["Payment"];
                            source["Payment"] = 0;
                            source["SubjectId"] = 0;
                            source.Remove("Subject");
                        }
                        source["Id"] = 0;
                        source["Code"] = "";
                        // as=Out:In also names the source order's id by the field the new order keeps it in
                        foreach (string[] copy in (route.Option("as") ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(a => a.Split(':')))
                        {
                            source[copy[0]] = source[copy[1]];
                        }
                        return source;
                    case "SourceLines":
                        return new JArray(lines.OfType<JObject>().Select(l =>
                        {
                            var line = (JObject)l.DeepClone();
                            line["SourceOrderListId"] = l["Id"];
                            line["SourceOrderQty"] = line["OrderQty"] = l["Qty"];
                            line["Id"] = 0;
                            return line;
                        }));
                    case "SourcePrices":
                        // one price per code at the line's purchase price, Id 0 so that the new order's prices are worked out again
                        return new JArray(lines.OfType<JObject>().Where(l => skus.ContainsKey((long?)l["ProductCodeId"] ?? 0)).GroupBy(l => (long)l["ProductCodeId"]).Select(g =>
                        {
                            var price = (JObject)skus[g.Key].DeepClone();
                            price["Id"] = 0;
                            price["PurchasePrice"] = g.First()["PurchasePrice"] ?? price["PurchasePrice"];
                            price["PurchaseAgio"] = g.First()["PurchaseAgio"] ?? price["PurchaseAgio"];
                            price["RetailPrice1"] = price["RetailPrice1"] ?? price["RetailPrice"];
                            return price;
                        }));
                    case "Surplus":
                    case "Shortage":
                        // a count's lines as an overflow (counted over the book ShipmentQty) or a scrap (under it), at the cost price
                        return new JArray(lines.OfType<JObject>().Select(l =>
                        {
                            var line = (JObject)l.DeepClone();
                            line["Qty"] = NumberToken((name == "Surplus" ? 1 : -1) * (Num(l["Qty"]) - Num(l["ShipmentQty"])));
                            line["CostPrice"] = Num(l["CostPrice"]) != 0 ? l["CostPrice"] : l["PurchasePrice"] ?? 0;
                            line["Amount"] = NumberToken(Math.Round(Num(line["Qty"]) * Num(line["CostPrice"]), 2, MidpointRounding.AwayFromZero));
                            return line;
                        }).Where(l => Num(l["Qty"]) > 0));
                    case "Attribute":
                        return record["Attribute"] ?? new JObject { ["ProductId"] = head["ProductId"], ["ClassId"] = head["ProductClassId"] ?? 0, ["Adaptation"] = "", ["Features"] = "" };
                    case "Codes":
                        // the spec/model/code items of a product
                        return new JArray(skus.Values.Where(s => Same(s["ProductId"], head["ProductId"]?.ToString())).Select(s => new JObject
                        {
                            ["ProductId"] = s["ProductId"], ["ProductSpecsId"] = s["ProductSpecsId"], ["ProductCodeId"] = s["ProductCodeId"],
                            ["Specs"] = s["Specs"] ?? "", ["Model"] = s["Model"] ?? "", ["Code"] = s["ProductCode"] ?? "", ["ProductCode"] = s["ProductCode"] ?? ""
                        }));
                    case "Subjects":
                        // the record's SubjectList as PaySubjectListInfo rows {Id = SubjectId, Subject, Amount}
                        return new JArray((record["SubjectList"] as JArray ?? new JArray()).OfType<JObject>().Select(l =>
                        {
                            JObject row = Named((JObject)l.DeepClone(), route);
                            row["Id"] = row["SubjectId"];
                            return row;
                        }));
                    case "Prices":
                        return new JArray(lines.Select(l => (long?)l["ProductCodeId"] ?? 0).Distinct().Where(skus.ContainsKey).Select(id =>
                        {
                            var price = (JObject)skus[id].DeepClone();
                            price["RetailPrice1"] = price["RetailPrice1"] ?? price["RetailPrice"];
                            return price;
                        }));
                }
                return record[name];
            }
            if (reply == null)
            {
                var copy = (JObject)record.DeepClone();
                JProperty listProperty = copy.Properties().FirstOrDefault(p => p.Name == "OrderList" && p.Value is JArray) ?? copy.Properties().FirstOrDefault(p => p.Value is JArray);
                if (copy["Order"] is JObject)
                {
                    copy["Order"] = head;
                }
                if (listProperty != null)
                {
                    listProperty.Value = lines;
                }
                return copy["Order"] == null && Head(copy) == copy ? Named(copy, route) : copy;
            }
            string[] names = reply.Trim('[', ']', '{', '}').Split(',');
            if (reply.StartsWith("{"))
            {
                return new JObject(names.Select(n => n.Split(':')).Select(n => new JProperty(n[0], Part(n[1]))));
            }
            return reply.StartsWith("[") ? new JArray(names.Select(Part)) : Part(reply);
        }

        /// <summary>the rows a query filters: the records (rows=lines: their lines with the head's fields; rows=stock: depot quantities)</summary>
        private IEnumerable<JObject> Rows(Route route, string entity)
        {
            string rows = route.Option("rows");
            var renames = (route.Option("as") ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(a => a.Split(':')).ToList();
            var sets = (route.Option("set") ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(a => a.Split(':')).ToList();
            if (rows == "stock")
            {
                // as=Out:In and set=Field:Value on them too (a 批发单's OrderQty is the depot's stock of the code, a 销售订单's products start at Qty 0)
                return StockRows().Select(r => { renames.ForEach(a => r[a[0]] = r[a[1]]); sets.ForEach(a => r[a[0]] = JToken.Parse(a[1])); return Named(r, route); });
            }
            var skus = rows == "lines" ? Skus() : null;
            var priced = route.Option("total") != null ? Skus() : null;
            var result = new List<JObject>();
            foreach (string one in entity.Split('+'))
            {
                foreach (JObject record in Table(one).OfType<JObject>())
                {
                    JObject head = Flat(record);
                    IEnumerable<JObject> made = new[] { (JObject)head.DeepClone() };
                    if (skus != null)
                    {
                        made = (Lines(record) ?? new JArray()).OfType<JObject>().Select(l =>
                        {
                            JObject row = Line(l, skus);
                            foreach (JProperty p in head.Properties().Where(p => p.Value is JValue))
                            {
                                row["Order" + p.Name] = p.Value;
                                row[p.Name] = Empty(row[p.Name]) || p.Name.Contains("Date") || p.Name == "State" ? p.Value : row[p.Name];
                            }
                            return row;
                        }).ToList();
                    }
                    foreach (JObject row in made)
                    {
                        row["_src"] = one;
                        Named(row, route);
                        // without group=, pull= fills the row's fields before the filter (e.g. the department of a staff member's record)
                        foreach (string[] s in route.Option("group") == null ? (route.Option("pull") ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(x => x.Split(':', '.')) : new string[0][])
                        {
                            JObject pulled = Record(s[1], row[s[0]]);
                            foreach (string f in s[2].Split('+').Where(f => Empty(row[f])))
                            {
                                row[f] = pulled?[f] ?? "";
                            }
                        }
                        // paid=[Entity.]Out:N+N: Out is the sum of the record's payment lines (SubjectList) of those SubjectIds, -N+N: of none of them (a retail order's cash and other gathering);
                        // Entity.Out: on the rows of that entity only (a member's 储值 paid by a retail sale), before as= can take it
                        foreach (string[] p in skus == null ? (route.Option("paid") ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(x => x.Split(':')).Where(x => !x[0].Contains(".") || x[0].StartsWith(one + ".")) : new string[0][])
                        {
                            row[p[0].Substring(p[0].IndexOf('.') + 1)] = NumberToken(Paid(record, p[1]));
                        }
                        // Entity.Out / set=Entity.Field:Value: on the rows of that entity only (a source list of two kinds of order); -In: the negated number (entity "A+B": B's decreases);
                        // a number copied as N gives it (a whole 300.0 as 300, so that int fields read it)
                        renames.Where(a => !a[0].Contains(".") || a[0].StartsWith(one + ".")).ToList().ForEach(a => row[a[0].Substring(a[0].IndexOf('.') + 1)] = a[1].StartsWith("-") ? NumberToken(-Num(row[a[1].Substring(1)])) : row[a[1]]?.Type == JTokenType.Float ? NumberToken(Num(row[a[1]])) : row[a[1]]);
                        sets.Where(a => !a[0].Contains(".") || a[0].StartsWith(one + ".")).ToList().ForEach(a => row[a[0].Substring(a[0].IndexOf('.') + 1)] = JToken.Parse(a[1]));
                        // total=Out:A*B[*C..]: Out is the sum of the product of those fields over the record's lines (Out:A alone the sum of A), each line
                        // with the fields it lacks from its code's item in the record's PriceList (a stock-in's trade prices), else from its product code
                        // (a retail order's amount at the full retail price)
                        var own = (record["PriceList"] as JArray ?? new JArray()).OfType<JObject>().ToList();
                        JObject Priced(JObject l)
                        {
                            JObject line = Line(l, priced);
                            JObject item = own.FirstOrDefault(p => Same(p["ProductSpecsId"], line["ProductSpecsId"]?.ToString()));
                            (item?.Properties().Where(p => l[p.Name] == null).ToList() ?? new List<JProperty>()).ForEach(p => line[p.Name] = p.Value);
                            return line;
                        }
                        // (rows=lines: over the row's own line, a sold line's amount at the full retail price)
                        foreach (string[] t in (route.Option("total") ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(x => x.Split(':', '*')))
                        {
                            row[t[0]] = NumberToken((skus == null ? (Lines(record) ?? new JArray()).OfType<JObject>() : new[] { row }).Select(Priced).Sum(l => t.Skip(1).Aggregate(1m, (n, f) => n * Num(l[f]))));
                        }
                        // over=Out:Field: Out is how far Field is below 0 (a stock-in's Balance: what was paid beyond what was owed), else 0
                        string[] over = route.Option("over")?.Split(':');
                        if (over != null)
                        {
                            row[over[0]] = NumberToken(Math.Max(0, -Num(row[over[1]])));
                        }
                        result.Add(row);
                    }
                }
            }
            return result;
        }

        /// <summary>group=Keys: one row per group, with sum=Out:[-][Entity.]Field (the sums of one Out add up), count=Out[:Entity] (orders), ratio=Out:A/B and
        /// pull=IdField:Entity.F1+F2; has=Out:Entity.Field tells whether a record of Entity points at the row's Id</summary>
        private List<JObject> Group(Route route, List<JObject> rows, bool grouped = true, List<KeyValuePair<string, JToken>> args = null)
        {
            // group=param:N=Keys,..: the keys picked by the call's parameter (the 汇总方式 of 集中补货), keys of one choice joined by +
            string keys = grouped && route.Option("group") != null ? EntityOf(route.Option("group"), args) : null;
            if (keys != null)
            {
                List<string[]> Spec(string name) => (route.Option(name) ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(s => s.Split(':')).ToList();
                bool From(JObject row, string[] field) => field.Length < 2 || (string)row["_src"] == field[0];
                rows = rows.GroupBy(r => string.Join("|", keys.Split(',', '+').Select(k => r[k]?.ToString()))).Select(g =>
                {
                    var row = (JObject)g.First().DeepClone();
                    foreach (var sum in Spec("sum").GroupBy(s => s[0]))
                    {
                        row[sum.Key] = NumberToken(sum.Sum(s =>
                        {
                            string[] field = s.Last().TrimStart('-').Split('.');
                            return (s.Last().StartsWith("-") ? -1 : 1) * g.Where(r => From(r, field)).Sum(r => Num(r[field.Last()]));
                        }));
                    }
                    foreach (string[] s in Spec("count"))
                    {
                        row[s[0]] = g.Where(r => s.Length < 2 || (string)r["_src"] == s[1]).Select(r => (string)r["_src"] + (r["OrderId"] ?? r["Id"])).Distinct().Count();
                    }
                    foreach (string[] s in Spec("ratio"))
                    {
                        string[] ab = s[1].Split('/');
                        row[s[0]] = NumberToken(Num(row[ab[1]]) == 0 ? 0 : Math.Round(Num(row[ab[0]]) / Num(row[ab[1]]), 4));
                    }
                    foreach (string[] s in Spec("pull"))
                    {
                        string[] from = s[1].Split('.');
                        JObject found = Record(from[0], row[s[0]]);
                        foreach (string f in from[1].Split('+'))
                        {
                            row[f] = found?[f] ?? "";
                        }
                    }
                    return row;
                }).ToList();
            }
            string[] has = route.Option("has")?.Split(':', '.');
            foreach (JObject row in rows)
            {
                row.Remove("_src");
                if (has != null)
                {
                    row[has[0]] = Table(has[1]).OfType<JObject>().Any(r => Same(Head(r)[has[2]], row["Id"]?.ToString()));
                }
            }
            return rows;
        }

        /// <summary>codes=List of a stored product: each item of that list (Specs, Model) gets ProductId, a ProductCodeId
        /// (the one it had before for the same Specs and Model, else a new one), ProductSpecsId and ProductCode (its Code, else one made
        /// from the id); the head keeps the fields it had before and takes ProductClassId from Attribute.ClassId</summary>
        private void Codes(string entity, JObject record, JObject before, Dictionary<long, JObject> oldSkus, string list)
        {
            JObject head = Head(record);
            long id = (long)head["ProductId"];
            var mine = oldSkus.Values.Where(s => Same(s["ProductId"], id.ToString())).ToList();
            foreach (JProperty p in before == null ? new JProperty[0] : Head(before).Properties().Where(p => p.Value is JValue && Empty(head[p.Name])).ToArray())
            {
                head[p.Name] = p.Value.DeepClone();
            }
            if (record["Attribute"] is JObject attribute)
            {
                attribute["ProductId"] = id;
                if (Num(head["ProductClassId"]) == 0 && Num(attribute["ClassId"]) != 0)
                {
                    head["ProductClassId"] = attribute["ClassId"];
                    head["ProductClass"] = Record("ProductClass", attribute["ClassId"])?["Caption"];
                }
            }
            long next = oldSkus.Keys.DefaultIfEmpty(0).Max() + 1;
            foreach (JObject item in (record[list] as JArray ?? new JArray()).OfType<JObject>())
            {
                JObject old = mine.FirstOrDefault(s => (string)s["Specs"] == (string)item["Specs"] && (string)s["Model"] == (string)item["Model"]);
                long code = (long?)old?["ProductCodeId"] ?? next++;
                item["ProductId"] = id;
                item["ProductCodeId"] = code;
                item["ProductSpecsId"] = code;
                item["ProductCode"] = !Empty(item["Code"]) ? item["Code"] : old?["ProductCode"] ?? id.ToString("D4") + code.ToString("D4");
                item["Code"] = item["ProductCode"];
                // a new code starts with no stock; an old one keeps its starting quantity
                item["Qty"] = old?["Qty"] ?? 0;
            }
            Save(entity);
        }

        /// <summary>the orders of the collate table of a route: option "OrganType=Entity:CompanyField:+|-:PellelorOrderType,..."</summary>
        private static List<string[]> CollateSpecs(Route route, string organ)
        {
            return route.Options.Where(o => organ == null || o.Key == organ).SelectMany(o => o.Value.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
                .Select(x => x.Split(':')).Where(x => x.Length == 4).ToList();
        }

        /// <summary>statement of a company (posted QueryCollate): [opening balance before BeginDate, CollateInfo rows of the period with a running Balance]</summary>
        private JToken Collate(Route route, JObject posted)
        {
            string companyId = posted["CompanyId"]?.ToString();
            DateTime begin = TryDate(posted["BeginDate"] ?? "", out DateTime b) ? b.Date : DateTime.MinValue;
            DateTime end = TryDate(posted["EndDate"] ?? "", out DateTime e) && e.Year > 1 ? e.Date.AddDays(1) : DateTime.MaxValue;
            decimal opening = 0;
            var rows = new List<JObject>();
            foreach (string[] spec in CollateSpecs(route, posted["OrganType"]?.ToString() ?? ""))
            {
                foreach (JObject record in Table(spec[0]).OfType<JObject>().Where(r => HasState(r, 2 | 32) && Same(Head(r)[spec[1]], companyId)))
                {
                    JObject head = Head(record);
                    decimal amount = (spec[2] == "-" ? -1 : 1) * Num(head["Amount"]);
                    DateTime date = DateOf(head, "Date") ?? DateTime.MinValue;
                    if (date < begin)
                    {
                        opening += amount;
                    }
                    else if (date < end)
                    {
                        rows.Add(new JObject
                        {
                            ["Id"] = head["Id"], ["Code"] = head["Code"], ["Date"] = head["Date"], ["OrderType"] = int.Parse(spec[3]),
                            ["Checked"] = head["Checked"] ?? 1, ["Remark"] = head["Remark"] ?? "",
                            ["Qty"] = head["Qty"] ?? NumberToken((Lines(record) ?? new JArray()).Sum(l => Num(l["Qty"]))),
                            ["Increase"] = NumberToken(Math.Max(amount, 0)), ["Decrease"] = NumberToken(Math.Max(-amount, 0)), ["_date"] = date
                        });
                    }
                }
            }
            decimal balance = opening;
            var list = new JArray(rows.OrderBy(r => (DateTime)r["_date"]).Select(r =>
            {
                balance += Num(r["Increase"]) - Num(r["Decrease"]);
                r["Balance"] = NumberToken(balance);
                r.Remove("_date");
                return r;
            }));
            return Ok(new JArray(NumberToken(opening), list));
        }

        /// <summary>check: ticks or unticks (Checked 2 / 1) the order OrderId of the entity of its OrderType in the collate table</summary>
        private JToken Check(Route route, JObject posted)
        {
            string[] spec = CollateSpecs(route, null).FirstOrDefault(x => x[3] == posted["OrderType"]?.ToString());
            JObject order = spec == null ? null : Find(spec[0], (long?)posted["OrderId"] ?? 0);
            if (order == null)
            {
                return Tip("2001", "数据不存在或已被删除");
            }
            Head(order)["Checked"] = ((int?)Head(order)["Checked"] ?? 1) == 2 ? 1 : 2;
            Save(spec[0]);
            return Ok(Head(order)["Checked"]);
        }

        /// <summary>quantity per department and product code: the products' own starting Qty at their DepartmentId,
        /// plus or minus the lines of the made or ended orders of each "Entity:DepotField:sign" of the stock line</summary>
        private IEnumerable<JObject> StockRows()
        {
            var skus = Skus();
            var qty = new Dictionary<Tuple<long, long>, decimal>();
            void Add(JToken depot, long code, decimal n)
            {
                var key = Tuple.Create((long)Num(depot), code);
                qty[key] = (qty.TryGetValue(key, out decimal old) ? old : 0) + n;
            }
            foreach (var sku in skus.Where(s => s.Value["DepartmentId"] != null))
            {
                Add(sku.Value["DepartmentId"], sku.Key, Num(sku.Value["Qty"]));
            }
            foreach (string[] spec in Route.Stock.Select(s => s.Split(':')))
            {
                foreach (JObject record in Table(spec[0]).OfType<JObject>().Where(r => HasState(r, 2 | 32)))
                {
                    foreach (JObject line in (Lines(record) ?? new JArray()).OfType<JObject>())
                    {
                        Add(Head(record)[spec[1]], (long?)line["ProductCodeId"] ?? 0, (spec[2] == "-" ? -1 : 1) * Num(line["Qty"]));
                    }
                }
            }
            foreach (long depot in Table("Department").OfType<JObject>().Select(d => (long?)d["Id"] ?? 0))
            {
                foreach (var sku in skus)
                {
                    var row = (JObject)sku.Value.DeepClone();
                    row["DepartmentId"] = row["DepotId"] = depot;
                    row["Department"] = null;
                    row["DepotQty"] = row["Qty"] = NumberToken(qty.TryGetValue(Tuple.Create(depot, sku.Key), out decimal n) ? n : 0);
                    row["CostPrice"] = row["PurchasePrice"];
                    row["Agio"] = row["Agio"] ?? 1;
                    yield return row;
                }
            }
        }
    }
}
