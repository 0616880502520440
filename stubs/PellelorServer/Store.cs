// Stand-in for the shop's web service: the generic engine. Each route of routes.txt names an
// action and an entity; the records of an entity are kept as a JSON array in <data>/<Entity>.json
// (first filled from seed.json). Orders are kept as posted ({Order, OrderList, ...}).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace PellelorServer
{
    /// <summary>one line of routes.txt: route action entity [options]</summary>
    internal class Route
    {
        public string Path;
        public string Action;
        public string Entity;
        public Dictionary<string, string> Options = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        /// <summary>"join Stem:Entity.Field" lines, the "stock Entity:DepotField:+|-" and "sales Entity:DepotField:[-]Prefix" lines of routes.txt</summary>
        public static readonly List<string> Joins = new List<string>();
        public static readonly List<string> Stock = new List<string>();
        public static readonly List<string> Sales = new List<string>();

        public string Option(string name) => Options.TryGetValue(name, out string value) ? value : null;

        public static Dictionary<string, Route> Load(string file)
        {
            var table = new Dictionary<string, Route>(StringComparer.OrdinalIgnoreCase);
            foreach (string line in File.ReadAllLines(file))
            {
                string[] cells = line.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                if (cells.Length < 2 || cells[0].StartsWith("#"))
                {
                    continue;
                }
                if (cells[0] == "join" || cells[0] == "stock" || cells[0] == "sales")
                {
                    (cells[0] == "join" ? Joins : cells[0] == "stock" ? Stock : Sales).AddRange(cells.Skip(1));
                    continue;
                }
                var route = new Route { Path = cells[0], Action = cells[1], Entity = cells[2] };
                foreach (string option in cells.Skip(3))
                {
                    int eq = option.IndexOf('=');
                    route.Options[eq < 0 ? option : option.Substring(0, eq)] = eq < 0 ? "" : option.Substring(eq + 1);
                }
                table[route.Path] = route;
            }
            return table;
        }
    }

    internal partial class Store
    {
        /// <summary>Code of the reply for an account past its expiry date.</summary>
        public const string ExpiredCode = "3001";

        public readonly string Dir;
        /// <summary>the UserName of the account whose bearer token made the call (Program.cs): the CreateUser of an order it creates</summary>
        public string User;
        private readonly Dictionary<string, JArray> tables = new Dictionary<string, JArray>(StringComparer.OrdinalIgnoreCase);
        private readonly Dictionary<string, DateTime> stamps = new Dictionary<string, DateTime>(StringComparer.OrdinalIgnoreCase);
        private static readonly string[] DateFields = { "Date", "CreateDate", "OrderDate", "CreateDateTime", "MadeDate", "SaleDate" };
        private static readonly string[] Paging = { "PageIndex", "PageCount", "All", "showSplash" };

        public Store(string dir, string seedFile)
        {
            Dir = dir;
            Directory.CreateDirectory(dir);
            JObject seed = JObject.Parse(File.ReadAllText(seedFile));
            foreach (JProperty entity in seed.Properties())
            {
                if (!File.Exists(FileOf(entity.Name)))
                {
                    tables[entity.Name] = entity.Value as JArray ?? new JArray(entity.Value);
                    Save(entity.Name);
                }
            }
        }

        public static JObject Ok(JToken value) => new JObject { ["Code"] = "1000", ["Message"] = "", ["Value"] = value };

        public static JObject Tip(string code, string message) => new JObject { ["Code"] = code, ["Message"] = message };

        private string FileOf(string entity) => System.IO.Path.Combine(Dir, entity + ".json");

        /// <summary>the records of an entity; a file edited by hand while the server runs is read again</summary>
        public JArray Table(string entity)
        {
            string file = FileOf(entity);
            DateTime stamp = File.Exists(file) ? File.GetLastWriteTimeUtc(file) : DateTime.MinValue;
            if (!tables.TryGetValue(entity, out JArray table) || (stamps.TryGetValue(entity, out DateTime read) && read != stamp))
            {
                table = stamp != DateTime.MinValue ? JArray.Parse(File.ReadAllText(file)) : new JArray();
                tables[entity] = table;
                stamps[entity] = stamp;
            }
            return table;
        }

        private void Save(string entity)
        {
            File.WriteAllText(FileOf(entity), Table(entity).ToString(Formatting.Indented));
            stamps[entity] = File.GetLastWriteTimeUtc(FileOf(entity));
        }

        public JToken Run(Route route, JObject query, JToken body, List<KeyValuePair<string, byte[]>> files)
        {
            // every parameter of the call: query string first, then the posted object's own fields
            var args = new List<KeyValuePair<string, JToken>>();
            args.AddRange(query.Properties().Select(p => new KeyValuePair<string, JToken>(p.Name, p.Value)));
            if (body is JObject posted)
            {
                foreach (JProperty p in posted.Properties())
                {
                    if (p.Name == "Conditions" && p.Value is JArray conditions)
                    {
                        args.AddRange(conditions.OfType<JObject>().Select(c => new KeyValuePair<string, JToken>((string)c["FieldName"] ?? "", c["Value"])));
                    }
                    else if (p.Value is JValue)
                    {
                        args.Add(new KeyValuePair<string, JToken>(p.Name, p.Value));
                    }
                }
            }
            else if (body is JValue || body is JArray)
            {
                args.Add(new KeyValuePair<string, JToken>("keyword", body));
            }
            string entity = EntityOf(route.Entity, args);
            route.Options.TryGetValue("state", out string state);
            switch (route.Action)
            {
                case "query":
                    return Query(route, entity, args, state);
                case "open":
                case "lines":
                    JObject found = Find(entity, IdOf(args));
                    if (found == null)
                    {
                        return Tip("2001", "数据不存在或已被删除");
                    }
                    return Ok(Shape(route, found, route.Action == "lines" ? "Lines" : route.Option("reply"), Arg(args, "orderType")));
                case "create":
                    return Create(route, entity, body);
                case "update":
                case "delete":
                case "state":
                    return Change(route, entity, body, args, state);
                case "code":
                    return Ok(NextCode("T" + (Arg(args, "orderType") ?? "0").PadLeft(2, '0')));
                case "value":
                    return Ok(Table(entity).FirstOrDefault());
                case "field":
                    JObject owner = Find(entity, IdOf(args));
                    return Ok(owner == null ? 0 : Head(owner)[route.Options["field"]] ?? 0);
                case "lists":
                    // several entities in one reply: [rows of the first, rows of the second, ...], each filtered by the call's parameters
                    // (group= groups the first only: a product a row, then the rows of its codes)
                    if (route.Option("when") != null && Arg(args, route.Option("when")) == null)
                    {
                        return Query(route, route.Entity.Split(',')[0], args, state);
                    }
                    var listed = new JArray(route.Entity.Split(',').Select((e, i) => ((JObject)Query(route, e, args, state, i == 0))["Value"]));
                    // a code looked up (find=) that no record has: the failure the pages read as 数据不存在
                    if (route.Option("find") != null && !listed.First().Any())
                    {
                        return Tip("2001", "数据不存在或已被删除");
                    }
                    return Ok(listed);
                case "collate":
                    return Collate(route, body as JObject ?? new JObject());
                case "check":
                    return Check(route, body as JObject ?? new JObject());
                case "apply":
                    return Apply(body);
                case "admit":
                    return Admit(body as JObject);
                case "sign":
                    return Sign(route, body as JObject ?? new JObject());
                case "contracts":
                    return Contracts(route, args);
                case "targets":
                    return Targets(IdOf(args), int.TryParse(Arg(args, "year"), out int year) ? year : DateTime.Now.Year);
                case "settargets":
                    return SetTargets(entity, route.Option("key"), body as JObject);
                case "groupdepartments":
                    return Ok(new JArray(GroupDepartments(IdOf(args))));
                case "groupstaff":
                    return Ok(new JArray(GroupStaff(IdOf(args)).Select(p => new JObject { ["Id"] = p["Id"], ["WorkId"] = (long)Num(p["WorkId"]) })));
                case "members":
                    return Members(body as JObject);
                case "activate":
                    return Activate(route, entity, body, args);
                case "renew":
                    return Renew(entity, args);
                case "gallery":
                    return Gallery(route.Option("do"), entity, args, body, files);
                case "voucher":
                    return Voucher(route, entity, args);
                case "usable":
                    return Usable(entity, args);
                case "upload":
                    var saved = new JArray();
                    string folder = System.IO.Path.Combine("images", DateTime.Now.ToString("yyyyMMdd"));
                    Directory.CreateDirectory(System.IO.Path.Combine(Dir, folder));
                    foreach (var file in files)
                    {
                        string name = Guid.NewGuid().ToString("N") + System.IO.Path.GetExtension(file.Key);
                        File.WriteAllBytes(System.IO.Path.Combine(Dir, folder, name), file.Value);
                        saved.Add("/" + folder.Replace('\\', '/') + "/" + name);
                    }
                    return Ok(route.Options.ContainsKey("one") ? saved.FirstOrDefault() : saved);
            }
            return Tip("2000", "未知的操作：" + route.Action);
        }

        /// <summary>"organ:1=UpDealer,2=DownDealer" picks the entity by the value of a parameter</summary>
        private static string EntityOf(string spec, List<KeyValuePair<string, JToken>> args)
        {
            int colon = spec.IndexOf(':');
            if (colon < 0)
            {
                return spec;
            }
            var map = spec.Substring(colon + 1).Split(',').Select(x => x.Split('=')).ToList();
            string value = Arg(args, spec.Substring(0, colon));
            // combined flags (3 = UpDealer|DownDealer) read every entity whose flag is set
            string[] exact = map.FirstOrDefault(m => m[0] == value);
            var flagged = exact == null && long.TryParse(value, out long flags) ? map.Where(m => (long.Parse(m[0]) & flags) != 0).Select(m => m[1]).Distinct().ToList() : new List<string>();
            return flagged.Count > 1 ? string.Join("+", flagged) : (exact ?? map[0])[1];
        }

        private static string Arg(List<KeyValuePair<string, JToken>> args, string name)
        {
            return args.Where(a => a.Key.Equals(name, StringComparison.OrdinalIgnoreCase)).Select(a => a.Value?.ToString()).FirstOrDefault();
        }

        private JToken Query(Route route, string entity, List<KeyValuePair<string, JToken>> args, string state, bool grouped = true)
        {
            // when=Param:Value:Other: a call whose Param is Value (会员资产's 求和) is not filtered by Other (the 行为 it greys out)
            string[] when = route.Option("when")?.Split(':');
            if (when?.Length > 2 && Arg(args, when[0]) == when[1])
            {
                args = args.Where(a => !a.Key.Equals(when[2], StringComparison.OrdinalIgnoreCase)).ToList();
            }
            var strict = (route.Option("where") ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(w => w.Split(':')).ToList();
            // find=param:F1+F2[:lines]: the row whose F1 or F2 equals the parameter (a scanned code or No); :lines, or one of its record's lines
            // (an order whose lines carry that product No or barcode)
            string[] find = route.Option("find")?.Split(':');
            var skus = find?.Length > 2 ? Skus() : null;
            string sought = find == null ? null : Arg(args, find[0]);
            if (find != null)
            {
                strict.Add(new[] { "", find[0] });
            }
            // like=param: the typed text of a look-up, found in any text field or the Code (code, name, pinyin)
            string like = route.Option("like") == null ? null : Arg(args, route.Option("like"));
            if (like != null)
            {
                strict.Add(new[] { "", route.Option("like") });
            }
            var rows = Rows(route, entity)
                .Where(r => strict.All(w => w[0] == "" || Same(r[w[0]], Arg(args, w[1]) ?? "0")))
                .Where(r => string.IsNullOrEmpty(like) || r.Properties().Any(p => (p.Value.Type == JTokenType.String || p.Name == "Code") && p.Value.ToString().IndexOf(like.Trim(), StringComparison.OrdinalIgnoreCase) >= 0)
                    // a 工号 kept as a number (WorkId 4 of an edited staff member) is found by its typed 0004 too
                    || Same(r["WorkId"], like.Trim()))
                .Where(r => string.IsNullOrEmpty(sought) || new[] { r }.Concat(skus == null ? new JObject[0] : (Lines(Find((string)r["_src"], (long?)r["Id"] ?? 0) ?? new JObject()) ?? new JArray()).OfType<JObject>().Select(l => Line(l, skus)))
                    .Any(o => find[1].Split('+').Any(f => string.Equals(o[f]?.ToString(), sought, StringComparison.OrdinalIgnoreCase))))
                .Where(r => args.All(a => strict.Any(w => w[1].Equals(a.Key, StringComparison.OrdinalIgnoreCase)) || Matches(r, a.Key, a.Value)))
                .Where(r => state == null || HasState(r, int.Parse(state)))
                .Where(r => route.Option("none") == null || Empty(r[route.Option("none")]))
                // due=[Entity.]Field,..: Entity. on the rows of that entity only (a member's retail orders paid by 储值)
                .Where(r => (route.Option("due") ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).All(d => (d.Contains(".") && !d.StartsWith(r["_src"] + ".")) || Num(r[d.Substring(d.IndexOf('.') + 1)]) > 0))
                .ToList();
            // opening=: the grouped rows with their opening and closing stock (Psi.cs); balance=: with their opening and closing balance (Capital.cs)
            // sales=: each row with its depot's sales of its code; after grouping, the rows sold less than the least asked left out (Sales.cs)
            Sales(route, args, rows);
            rows = route.Option("balance") != null ? Balance(route, entity, args, state, rows) : route.Option("opening") == null ? Group(route, rows, grouped, args) : Opening(route, entity, args, state, rows);
            rows = Sold(route, args, rows);
            Made(route, rows);
            // less=Entity:IdField: each row less what the made orders of Entity from the same IdField took of its ProductCodeId
            // (a sold line less its returns); a row with nothing left is dropped
            string[] less = route.Option("less")?.Split(':');
            if (less != null)
            {
                var taken = Table(less[0]).OfType<JObject>().Where(r => HasState(r, 2 | 32)).SelectMany(r => (Lines(r) ?? new JArray()).OfType<JObject>().Select(l => new { Id = Head(r)[less[1]]?.ToString(), Line = l })).ToList();
                foreach (JObject row in rows)
                {
                    foreach (var t in taken.Where(t => t.Id == row[less[1]]?.ToString() && Same(t.Line["ProductCodeId"], row["ProductCodeId"]?.ToString())))
                    {
                        new[] { "Qty", "Amount", "Preferential", "Deposit", "Score" }.ToList().ForEach(f => row[f] = NumberToken(Num(row[f]) - Num(t.Line[f])));
                    }
                }
                rows = rows.Where(r => Num(r["Qty"]) > 0).ToList();
            }
            // agio=Out:param[:Price]: Out is the agio of the dealer (id param, of organType) for the row's product: that of its TradeSpecial line, else the dealer's own
            // (else the product's trade agio, a 调价单's 批发折扣, else 1); Price, where named, the trade price at that agio
            string[] agio = route.Option("agio")?.Split(':');
            if (agio != null)
            {
                string dealer = Arg(args, agio[1]);
                JObject own = Record(Organs.TryGetValue((long)Num(Arg(args, "organType")), out string organ) ? organ : "DownDealer", dealer);
                var specials = Table("TradeSpecial").OfType<JObject>().Where(t => Same(Head(t)["DownDealerId"], dealer)).SelectMany(t => (Lines(t) ?? new JArray()).OfType<JObject>()).ToList();
                foreach (JObject row in rows)
                {
                    JToken special = specials.FirstOrDefault(s => Same(s["ProductId"], row["ProductId"]?.ToString()))?["Agio"];
                    row[agio[0]] = Num(special) != 0 ? special : Num(own?["Agio"]) != 0 ? own["Agio"] : Num(row["TradeAgio"]) != 0 ? row["TradeAgio"] : 1;
                    if (agio.Length > 2)
                    {
                        row[agio[2]] = NumberToken(Math.Round(Num(row["TradePrice"]) * Num(row[agio[0]]), 2, MidpointRounding.AwayFromZero));
                    }
                }
            }
            // and=Entity:Field: [rows, the records of Entity whose Field one of the rows has] (sold lines and the after-sale problems of their products)
            string[] and = route.Option("and")?.Split(':');
            if (and != null)
            {
                return Ok(new JArray(new JArray(rows), new JArray(Table(and[0]).OfType<JObject>().Where(p => rows.Any(r => Same(r[and[1]], p[and[1]]?.ToString()))))));
            }
            if (route.Options.ContainsKey("one"))
            {
                return Ok(rows.FirstOrDefault());
            }
            int.TryParse(Arg(args, "PageCount"), out int size);
            int.TryParse(Arg(args, "PageIndex"), out int page);
            if (route.Options.ContainsKey("paged"))
            {
                var list = size > 0 ? rows.Skip(Math.Max(page - 1, 0) * size).Take(size) : rows;
                return Ok(new JObject { ["Count"] = rows.Count, ["List"] = new JArray(list) });
            }
            return Ok(new JArray(rows));
        }

        private JToken Create(Route route, string entity, JToken body)
        {
            if (body is JArray many)
            {
                return Ok(new JArray(many.OfType<JObject>().Select(item => { var one = (JObject)item.DeepClone(); SetFields(route, one); return (long)Insert(entity, one, null)["Id"]; })));
            }
            if (!(body is JObject posted))
            {
                return Tip("2001", "提交的数据为空");
            }
            // each=List: every item of the posted List is a record of its own, with the head's plain fields it lacks
            // (an import of products: each gets a new ProductId and ProductCodeId, Code = its ProductCode)
            if (route.Option("each") != null && posted[route.Option("each")] is JArray items)
            {
                foreach (JObject item in items.OfType<JObject>())
                {
                    JObject one = (JObject)item.DeepClone();
                    foreach (JProperty p in posted.Properties().Where(p => p.Value is JValue && one[p.Name] == null))
                    {
                        one[p.Name] = p.Value;
                    }
                    one["ProductId"] = Table(entity).OfType<JObject>().Select(r => (long?)Head(r)["ProductId"] ?? 0).DefaultIfEmpty(0).Max() + 1;
                    one["ProductCodeId"] = Skus().Keys.DefaultIfEmpty(0).Max() + 1;
                    one["Code"] = one["Code"] ?? one["ProductCode"];
                    // its class by name and its retail price, as a product filed otherwise carries them
                    one["ProductClass"] = one["ProductClass"] ?? Record("ProductClass", one["ProductClassId"])?["Caption"];
                    one["RetailPrice"] = one["RetailPrice"] ?? one["RetailPrice1"];
                    Insert(entity, one, null);
                }
                return Ok(true);
            }
            // split=Field: one order per value of the lines' Field (a replenishment: a purchase order per supplier),
            // its head taking that Field and the Qty and Amount of its lines
            if (route.Option("split") != null && Lines(posted) is JArray all)
            {
                var skus = Skus();
                var ids = new JArray();
                foreach (var group in all.OfType<JObject>().GroupBy(l => l[route.Option("split")]?.ToString()))
                {
                    var one = new JObject { ["Order"] = Head(posted).DeepClone(), ["OrderList"] = new JArray(group.Select(l => l.DeepClone())) };
                    Head(one)[route.Option("split")] = group.First()[route.Option("split")];
                    Head(one)["Qty"] = NumberToken(group.Sum(l => Num(l["Qty"])));
                    Head(one)["Amount"] = NumberToken(group.Sum(l => Num(Line(l, skus)["Amount"])));
                    ids.Add(Insert(entity, one, (int?)posted["Action"])["Id"]);
                }
                return Ok(ids);
            }
            JObject record = (JObject)posted.DeepClone();
            string key = route.Option("key");
            JObject same = key == null ? null : Table(entity).OfType<JObject>().FirstOrDefault(r => Same(Head(r)[key], (string)posted[key]));
            if (same != null && Head(record)["Id"] == null)
            {
                Head(record)["Id"] = Head(same)["Id"];
            }
            // codes=List: a product whose spec/model items get product codes (Shapes.cs)
            JObject before = route.Option("codes") == null ? null : Find(entity, (long?)Head(record)["ProductId"] ?? 0);
            var oldCodes = route.Option("codes") == null ? null : Skus();
            // state=N: the order is stored in that state whatever its posted State/Action say
            string state = route.Action == "create" ? route.Option("state") : null;
            if (state != null)
            {
                Head(record)["State"] = int.Parse(state);
            }
            // from=Field: the posted head's Id is the order this one is made from (kept in Field); this one gets its own id
            string sourceField = route.Action == "create" ? route.Option("from") : null;
            if (sourceField != null)
            {
                Head(record)[sourceField] = Head(record)["Id"];
                Head(record)["Id"] = 0;
            }
            // keep: a record posted with the id of a stored one keeps the stored fields it does not post (a member edited)
            if (route.Options.ContainsKey("keep") && Find(entity, (long?)Head(record)["Id"] ?? 0) is JObject kept)
            {
                foreach (JProperty p in Head(kept).Properties().Where(p => Head(record)[p.Name] == null))
                {
                    Head(record)[p.Name] = p.Value.DeepClone();
                }
            }
            SetFields(route, Head(record));
            // tree: a subject (科目) under its parent ParentId: FullSubject = the parent's FullSubject + "-" + its Subject (its
            // Subject alone at the top), IsCustom unless posted as a system one, its Code kept as text as the seed keeps codes
            if (route.Options.ContainsKey("tree"))
            {
                JObject subject = Head(record);
                JObject parent = Record(entity, subject["ParentId"]);
                subject["FullSubject"] = (parent == null ? "" : parent["FullSubject"] + "-") + subject["Subject"];
                subject["IsCustom"] = !((bool?)subject["IsSystem"] ?? false);
                subject["Code"] = subject["Code"]?.ToString();
            }
            // amount=Out:Price: each line's Out is its Qty at its Price, the head's Out their sum (a delivery's cost)
            string[] amount = route.Option("amount")?.Split(':');
            if (amount != null)
            {
                foreach (JObject line in (Lines(record) ?? new JArray()).OfType<JObject>())
                {
                    line[amount[0]] = NumberToken(Math.Round(Num(line["Qty"]) * Num(line[amount[1]]), 2, MidpointRounding.AwayFromZero));
                }
                Head(record)[amount[0]] = NumberToken((Lines(record) ?? new JArray()).Sum(l => Num(l[amount[0]])));
            }
            // code: a record that is no order gets an order code too (a reward)
            if (route.Option("code") != null && Empty(Head(record)["Code"]))
            {
                Head(record)["Code"] = NextCode(CodePrefix(entity));
            }
            // a made order tallies once: new, or a stored draft now made (a 付款单 draft)
            bool fresh = !(Find(entity, (long?)Head(record)[KeyOf(Head(record), entity)] ?? 0) is JObject stored && HasState(stored, 2 | 32));
            JObject head = Insert(entity, record, state != null ? null : (int?)posted["Action"]);
            long id = (long)head[KeyOf(head, entity)];
            if (fresh)
            {
                Tally(route, record);
            }
            string code = (string)head["Code"] ?? "";
            if (oldCodes != null)
            {
                Codes(entity, record, before, oldCodes, route.Option("codes"));
            }
            // also=Entity: a draft of Entity made from this order (SourceOrderId; lines priced at their CostPrice, else their product's purchase price)
            if (route.Option("also") != null)
            {
                var draft = (JObject)record.DeepClone();
                JObject draftHead = Head(draft);
                draftHead["SourceOrderId"] = id;
                draftHead["Id"] = 0;
                draftHead["Code"] = "";
                draftHead["State"] = 1;
                var costs = Skus();
                foreach (JObject line in (Lines(draft) ?? new JArray()).OfType<JObject>().Where(l => Num(l["Price"]) == 0))
                {
                    if (Num(line["CostPrice"]) == 0 && costs.TryGetValue((long?)line["ProductCodeId"] ?? 0, out JObject sku))
                    {
                        line["CostPrice"] = sku["PurchasePrice"];
                    }
                    line["Price"] = line["CostPrice"] ?? 0;
                }
                Insert(route.Option("also"), draft, null);
            }
            // source=Entity:IdField:ActionField: with ActionField End (2) the source order (IdField of the head) is ended
            string[] source = route.Option("source")?.Split(':');
            bool ended = HasState(head, 32);
            // sources=Field:N=Entity: a head whose Field is N has its source order in Entity, which source= and full= then name
            string[] other = route.Option("sources")?.Split(':', '=');
            string sourceEntity = other != null && Same(head[other[0]], other[1]) ? other[2] : null;
            if (source != null && sourceEntity != null)
            {
                source[0] = sourceEntity;
            }
            if (source != null && (int?)posted[source[2]] == 2 && Find(source[0], (long?)head[source[1]] ?? 0) is JObject from)
            {
                Head(from)["State"] = 32;
                Save(source[0]);
                ended = true;
            }
            // full=Entity:IdField: the source order named by IdField is ended (isend "true") once the
            // orders of this entity made from it hold its quantity
            string[] full = route.Option("full")?.Split(':');
            if (full != null && sourceEntity != null)
            {
                full[0] = sourceEntity;
            }
            long sourceId = full == null ? 0 : (long?)head[full[1]] ?? 0;
            if (full != null && Find(full[0], sourceId) is JObject whole
                && Table(entity).OfType<JObject>().Where(r => ((long?)Head(r)[full[1]] ?? 0) == sourceId).Sum(r => Num(Head(r)["Qty"])) >= Num(Head(whole)["Qty"]))
            {
                Head(whole)["State"] = 32;
                Save(full[0]);
                ended = true;
            }
            // settle=Entity:List: a made order takes each item's SettlementAmount off the Balance of that order (Id) of Entity
            string[] settle = route.Option("settle")?.Split(':');
            if (settle != null && HasState(head, 2 | 32))
            {
                foreach (JObject item in (record[settle[1]] as JArray ?? new JArray()).OfType<JObject>())
                {
                    if (Find(settle[0], (long?)item["Id"] ?? 0) is JObject paid)
                    {
                        Head(paid)["Balance"] = NumberToken(Num(Head(paid)["Balance"]) - Num(item["SettlementAmount"]));
                    }
                }
                Save(settle[0]);
            }
            // price=F1+F2..: once made, each line gives those of its fields that are not 0 to its product code (a price adjustment)
            if (route.Option("price") != null && HasState(head, 2 | 32))
            {
                foreach (JObject line in (Lines(record) ?? new JArray()).OfType<JObject>())
                {
                    JObject sku = Table("Product").OfType<JObject>().SelectMany(r => new[] { Head(r) }.Concat(r.Properties().Select(p => p.Value).OfType<JArray>().SelectMany(a => a.OfType<JObject>())))
                        .LastOrDefault(c => Same(c["ProductCodeId"], line["ProductCodeId"]?.ToString()));
                    foreach (string field in route.Option("price").Split('+').Where(f => sku != null && Num(line[f]) != 0))
                    {
                        sku[field] = line[field];
                    }
                    // its retail price 1 is the product's RetailPrice too, which the product dialog and the label read (Skus)
                    if (sku != null && Num(line["RetailPrice1"]) != 0)
                    {
                        sku["RetailPrice"] = line["RetailPrice1"];
                    }
                }
                Save("Product");
            }
            Receipt(route, posted);
            route.Options.TryGetValue("reply", out string reply);
            switch (reply)
            {
                case "id":
                    return Ok(id);
                case "isend":
                    return Ok(ended);
                case "record":
                    return Ok(Flat(record));
                case "lines":
                    return Ok((oldCodes != null ? record[route.Option("codes")] as JArray : null) ?? Lines(record) ?? new JArray());
                default:
                    return Ok(new JObject { ["id"] = id.ToString(), ["code"] = code, ["isend"] = ended ? "true" : "false" });
            }
        }

        /// <summary>receipt=Entity:Field:List: the posted Field (the receipt or payment of the order's deposit) with its List lines, a made order of Entity</summary>
        private void Receipt(Route route, JObject posted)
        {
            string[] receipt = route.Option("receipt")?.Split(':');
            if (receipt != null && posted[receipt[1]] is JObject deposit)
            {
                Insert(receipt[0], new JObject { ["Order"] = deposit.DeepClone(), ["OrderList"] = posted[receipt[2]]?.DeepClone() ?? new JArray() }, 1);
            }
        }

        /// <summary>stores one record (new id and order code where missing); replaces the one with the same id</summary>
        private JObject Insert(string entity, JObject record, int? action)
        {
            JArray table = Table(entity);
            JObject head = Head(record);
            string key = KeyOf(head, entity);
            long id = (long?)head[key] ?? 0;
            if (id == 0)
            {
                id = table.OfType<JObject>().Select(r => (long?)Head(r)[KeyOf(Head(r), entity)] ?? 0).DefaultIfEmpty(0).Max() + 1;
                head[key] = id;
            }
            JArray lines = Lines(record);
            // an order: a head ({Order: ...}) with its lines
            if (record["Order"] != null || record["OrderList"] != null)
            {
                if (string.IsNullOrEmpty((string)head["Code"]))
                {
                    head["Code"] = NextCode(CodePrefix(entity));
                }
                if (head["Date"] == null || head["Date"].Type == JTokenType.Null)
                {
                    head["Date"] = DateTime.Now;
                }
                if (Empty(head["CreateUser"]))
                {
                    head["CreateUser"] = User;
                }
                // PellelorOrderAction: Draft 0, Made 1, End 2 -> PellelorOrderState Draft 1, Made 2, End 32
                if (action != null)
                {
                    head["State"] = action == 0 ? 1 : action == 1 ? 2 : 32;
                }
                else if (((int?)head["State"] ?? 0) == 0)
                {
                    head["State"] = 2;
                }
                long lineId = 1;
                // one posted line object (OrderList: {...}) is numbered in place, not through the copy Lines() makes
                foreach (JObject line in record["OrderList"] is JObject single ? new[] { single } : (lines ?? new JArray()).OfType<JObject>())
                {
                    line["Id"] = lineId++;
                    line["OrderId"] = id;
                }
            }
            JObject old = Find(entity, id);
            if (old != null)
            {
                table[table.IndexOf(old)] = record;
            }
            else
            {
                table.Add(record);
            }
            Save(entity);
            return head;
        }

        private JToken Change(Route route, string entity, JToken body, List<KeyValuePair<string, JToken>> args, string state)
        {
            long id = IdOf(args);
            if (id == 0 && body is JObject order && Head(order) != order)
            {
                // an order posted whole ({Order, OrderList, Action}): the id of its head
                id = (long?)Head(order)[KeyOf(Head(order), entity)] ?? 0;
            }
            JObject record = Find(entity, id);
            if (record == null)
            {
                if (route.Action == "update" && body is JObject posted)
                {
                    return Create(route, entity, posted);
                }
                return Tip("2001", "数据不存在或已被删除");
            }
            if (route.Action == "delete")
            {
                Table(entity).Remove(record);
            }
            else if (route.Action == "state")
            {
                Tally(route, record);
                Head(record)["State"] = int.Parse(state);
            }
            else if (body is JObject posted)
            {
                JObject head = Head(record);
                bool made = HasState(head, 2 | 32);
                // a posted record that carries its own Id is the head: only its plain fields are merged
                foreach (JProperty p in posted["Id"] != null ? posted.Properties().Where(p => p.Value is JValue) : Head(posted).Properties())
                {
                    head[p.Name] = p.Value.DeepClone();
                }
                SetFields(route, head);
                // an order posted whole brings its lines: they replace the stored ones (a settlement's typed prices);
                // keep: each keeps the fields of the stored line of its Id that it lacks (a settled return's OrderQty)
                if (Head(posted) != posted && posted["OrderList"] is JArray postedLines)
                {
                    var stored = (Lines(record) ?? new JArray()).OfType<JObject>().ToList();
                    record["OrderList"] = postedLines.DeepClone();
                    foreach (JObject line in route.Options.ContainsKey("keep") ? record["OrderList"].OfType<JObject>() : new JObject[0])
                    {
                        foreach (JProperty p in stored.FirstOrDefault(l => Same(l["Id"], line["Id"]?.ToString()))?.Properties().Where(p => line[p.Name] == null).ToList() ?? new List<JProperty>())
                        {
                            line[p.Name] = p.Value.DeepClone();
                        }
                    }
                }
                // a posted Action (PellelorOrderAction Draft 0, Made 1, End 2) moves the order to that state
                if (posted["Action"] != null && posted["Action"].Type == JTokenType.Integer && Head(posted) != posted)
                {
                    head["State"] = (int)posted["Action"] == 0 ? 1 : (int)posted["Action"] == 1 ? 2 : 32;
                }
                // a draft made by this update tallies as a new made order does (a return settlement off its supplier's Balance)
                if (!made)
                {
                    Tally(route, record);
                }
                Receipt(route, posted);
            }
            Save(entity);
            return Ok(id);
        }

        /// <summary>tally=Entity:IdField:Field:[-]Source: a made order adds (takes off) its Source to (from) the Field of the record
        /// IdField names (a member's Deposit or Score by her deposit and score orders); a Source N: the order's payment lines of SubjectId N
        /// (a retail sale's 储值 111); several tallies comma-separated</summary>
        private void Tally(Route route, JObject record)
        {
            JObject head = Head(record);
            foreach (string[] tally in (route.Option("tally") ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(t => t.Split(':')))
            {
                if (HasState(head, 2 | 32) && Find(tally[0], (long)Num(head[tally[1]])) is JObject owner)
                {
                    string source = tally[3].TrimStart('-');
                    decimal amount = long.TryParse(source, out _) ? Paid(record, source) : Num(head[source]);
                    Head(owner)[tally[2]] = NumberToken(Num(Head(owner)[tally[2]]) + (tally[3].StartsWith("-") ? -1 : 1) * amount);
                    Save(tally[0]);
                }
            }
        }

        /// <summary>set=Field:value,..: fields that the call gives the record (e.g. the contract type a dissolved contract takes); as=Out:In fills an empty Out</summary>
        private static void SetFields(Route route, JObject head)
        {
            foreach (string[] pair in (route.Option("set") ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(x => x.Split(':')))
            {
                head[pair[0]] = JToken.Parse(pair[1]);
            }
            // as=Out:In: an empty Out takes In (the nickname of a member added at the counter: her memo name, else her mobile)
            foreach (string[] pair in (route.Option("as") ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(x => x.Split(':')).Where(x => Empty(head[x[0]])))
            {
                head[pair[0]] = head[pair[1]];
            }
            // default=Field:value,..: a field the record lacks takes that value (a new member's card: State 2, not yet active; now: the time of the call, her 创建时间)
            foreach (string[] pair in (route.Option("default") ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(x => x.Split(':')).Where(x => Empty(head[x[0]])))
            {
                head[pair[0]] = pair[1] == "now" ? new JValue(DateTime.Now) : JToken.Parse(pair[1]);
            }
        }

        private static string CodePrefix(string entity) => entity.Substring(0, 2).ToUpperInvariant() + new string(entity.Skip(2).Where(char.IsUpper).ToArray());

        private string NextCode(string prefix)
        {
            JArray counters = Table("Counter");
            string key = prefix + DateTime.Now.ToString("yyyyMMdd");
            JObject counter = counters.OfType<JObject>().FirstOrDefault(c => (string)c["Key"] == key);
            if (counter == null)
            {
                counter = new JObject { ["Key"] = key, ["Seq"] = 0 };
                counters.Add(counter);
            }
            counter["Seq"] = (int)counter["Seq"] + 1;
            Save("Counter");
            return key + ((int)counter["Seq"]).ToString("D4");
        }

        /// <summary>the order head ({Order: ...} or {Product: ...}) or the record itself</summary>
        private static JObject Head(JObject record)
        {
            return record["Order"] as JObject ?? record.Properties().Select(p => p.Value).OfType<JObject>().FirstOrDefault(v => v["Id"] != null || v["ProductId"] != null) ?? record;
        }

        private static JArray Lines(JObject record) => record["OrderList"] as JArray ?? (record["OrderList"] is JObject one ? new JArray(one) : null) ?? record["List"] as JArray ?? record.Properties().Select(p => p.Value).OfType<JArray>().FirstOrDefault();

        private static string KeyOf(JObject head, string entity) => head["Id"] != null || head[entity + "Id"] == null ? "Id" : entity + "Id";

        /// <summary>a row of a query reply: the head with the record's own plain fields</summary>
        private static JObject Flat(JObject record)
        {
            JObject head = Head(record);
            if (head == record)
            {
                return record;
            }
            JObject row = (JObject)head.DeepClone();
            foreach (JProperty p in record.Properties().Where(p => p.Value is JValue && row[p.Name] == null))
            {
                row[p.Name] = p.Value;
            }
            return row;
        }

        private JObject Find(string entity, long id)
        {
            return Table(entity).OfType<JObject>().FirstOrDefault(r => { JObject h = Head(r); return ((long?)h[KeyOf(h, entity)] ?? 0) == id; });
        }

        /// <summary>the id of a call: a parameter named Id, else the first one ending in Id, else a posted number</summary>
        private static long IdOf(List<KeyValuePair<string, JToken>> args)
        {
            var exact = args.Where(a => a.Key.Equals("Id", StringComparison.OrdinalIgnoreCase)).ToList();
            var ids = exact.Any() ? exact : args.Where(a => a.Key.EndsWith("Id", StringComparison.OrdinalIgnoreCase) || a.Key == "keyword");
            foreach (var a in ids)
            {
                if (long.TryParse(a.Value?.ToString(), out long id) && id != 0)
                {
                    return id;
                }
            }
            return 0;
        }

        private static bool HasState(JObject row, int state)
        {
            int own = (int?)Head(row)["State"] ?? 0;
            return own == state || (own & state) != 0;
        }

        /// <summary>one condition: empty values filter nothing; Begin*/End* bound the date; a field of
        /// the same name (name+Id for an id, Code for No or a code) is compared; an unknown text searches every field</summary>
        private static bool Matches(JObject row, string name, JToken value)
        {
            if (value == null || Paging.Contains(name, StringComparer.OrdinalIgnoreCase) || value is JObject)
            {
                return true;
            }
            if (value is JArray any)
            {
                return !any.Any() || any.Any(v => Matches(row, name, v));
            }
            string text = value.ToString().Trim();
            if (text == "" || text == "0" || text.Equals("false", StringComparison.OrdinalIgnoreCase) || text.StartsWith("0001"))
            {
                return true;
            }
            bool isDate = TryDate(value, out DateTime date);
            string lower = name.ToLowerInvariant();
            if (isDate && (lower.StartsWith("begin") || lower.StartsWith("start") || lower.StartsWith("end")))
            {
                DateTime? own = DateOf(row, name);
                if (own == null)
                {
                    return true;
                }
                return lower.StartsWith("end") ? own.Value < date.Date.AddDays(1) : own.Value >= date.Date;
            }
            // an id is matched against the record's XId, not its text X (Category=1: CategoryId, not "普通会员"; a Depot its DepartmentId);
            // a code against the code
            JToken named = row.GetValue(name, StringComparison.OrdinalIgnoreCase);
            JToken id = lower.EndsWith("code") ? null : row.GetValue(name + "Id", StringComparison.OrdinalIgnoreCase) ?? (lower == "depot" ? row["DepartmentId"] : null);
            if (named != null && id != null && long.TryParse(text, out _) && !decimal.TryParse(named.ToString(), out _))
            {
                named = null;
            }
            JToken field = named ?? id
                ?? (lower == "no" || lower.EndsWith("code") ? row["Code"] : null)
                ?? (lower.EndsWith("id") && name.Length > 2 ? row.GetValue(name.Substring(0, name.Length - 2), StringComparison.OrdinalIgnoreCase) : null);
            if (field == null)
            {
                if (isDate && (lower == "date" || lower.EndsWith("date")))
                {
                    DateTime? own = DateOf(row, "Date");
                    return own == null || own.Value.Date == date.Date;
                }
                if (isDate || decimal.TryParse(text, out _) || bool.TryParse(text, out _))
                {
                    return true;
                }
                return row.Properties().Any(p => p.Value.Type == JTokenType.String && ((string)p.Value).IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0);
            }
            if (decimal.TryParse(text, NumberStyles.Any, CultureInfo.InvariantCulture, out decimal number)
                && decimal.TryParse(field.ToString(), NumberStyles.Any, CultureInfo.InvariantCulture, out decimal own2))
            {
                if (own2 == number)
                {
                    return true;
                }
                return (lower.EndsWith("type") || lower.EndsWith("state")) && number % 1 == 0 && own2 % 1 == 0 && ((long)own2 & (long)number) != 0;
            }
            if (isDate && TryDate(field, out DateTime ownDate))
            {
                return ownDate.Date == date.Date;
            }
            return field.ToString().IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0;
        }

        private static DateTime? DateOf(JObject row, string name)
        {
            foreach (string n in new[] { name }.Concat(DateFields))
            {
                JToken f = row.GetValue(n, StringComparison.OrdinalIgnoreCase);
                if (f != null && TryDate(f, out DateTime d))
                {
                    return d;
                }
            }
            return null;
        }

        private static bool TryDate(JToken value, out DateTime date)
        {
            date = default(DateTime);
            if (value.Type == JTokenType.Date)
            {
                date = (DateTime)value;
                return true;
            }
            string text = value.Type == JTokenType.String ? (string)value : null;
            return text != null && (text.Contains("-") || text.Contains("/")) && DateTime.TryParse(text, CultureInfo.InvariantCulture, DateTimeStyles.None, out date);
        }
    }
}
