// Stand-in for the shop's web service: routes whose work goes past the posted record (a member
// activated or renewed for the years of its category, the image centre's files and folders, the
// voucher of an order, the vouchers a sale may take).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace PellelorServer
{
    internal partial class Store
    {
        /// <summary>activate: the member (posted Id) is valid (State 3) from the posted BeginDate until that date plus the ExpiryYear
        /// of its category (no end for 0); a member not yet stored is stored as posted</summary>
        private JToken Activate(Route route, string entity, JToken body, List<KeyValuePair<string, JToken>> args)
        {
            if (Find(entity, IdOf(args)) == null)
            {
                return Create(route, entity, body);
            }
            Change(route, entity, body, args, null);
            JObject member = Head(Find(entity, IdOf(args)));
            int years = (int?)Record("CustomerCategory", member["CategoryId"])?["ExpiryYear"] ?? 0;
            member["State"] = 3;
            member["ActiveDate"] = member["BeginDate"];
            member["ExpiryDate"] = years > 0 && TryDate(member["BeginDate"] ?? "", out DateTime begin) ? new JValue(begin.AddYears(years)) : JValue.CreateNull();
            Save(entity);
            return Ok(member["Id"]);
        }

        /// <summary>renew: the member's (posted id) ExpiryDate moves on by the ExpiryYear of its category (from today when it has
        /// passed); the reply is the new date</summary>
        private JToken Renew(string entity, List<KeyValuePair<string, JToken>> args)
        {
            JObject member = Find(entity, IdOf(args));
            if (member == null)
            {
                return Tip("2001", "数据不存在或已被删除");
            }
            member = Head(member);
            DateTime from = TryDate(member["ExpiryDate"] ?? "", out DateTime end) && end > DateTime.Now ? end : DateTime.Now.Date;
            DateTime until = from.AddYears((int?)Record("CustomerCategory", member["CategoryId"])?["ExpiryYear"] ?? 0);
            member["ExpiryDate"] = until;
            member["State"] = 3;
            Save(entity);
            return Ok(until);
        }

        /// <summary>the image centre (records of Image: Url, Folder): do=upload keeps the posted files under
        /// Images/Product/merchant/yyyy/M/yyyy-MM-dd/ (the client's own cache layout) and answers their ~/ addresses joined by commas;
        /// folders = the folders (dates) that hold images; list = the addresses in the folder "date"; set = the posted ImageUrls become
        /// the product's ImageUrl (answered as a list); drop = the posted addresses are deleted</summary>
        private JToken Gallery(string action, string entity, List<KeyValuePair<string, JToken>> args, JToken body, List<KeyValuePair<string, byte[]>> files)
        {
            JArray images = Table(entity);
            switch (action)
            {
                case "upload":
                    DateTime now = DateTime.Now;
                    string folder = string.Join("/", Table("Merchant").OfType<JObject>().Select(m => (string)m["MerchantId"]).FirstOrDefault(), now.Year, now.Month, now.ToString("yyyy-MM-dd"));
                    Directory.CreateDirectory(Path.Combine(Dir, "Images", "Product", folder));
                    var urls = new List<string>();
                    foreach (var file in files)
                    {
                        string name = Guid.NewGuid().ToString("N") + Path.GetExtension(file.Key);
                        File.WriteAllBytes(Path.Combine(Dir, "Images", "Product", folder, name), file.Value);
                        urls.Add("~/Images/Product/" + folder + "/" + name);
                        images.Add(new JObject { ["Id"] = images.Select(i => (long?)i["Id"] ?? 0).DefaultIfEmpty(0).Max() + 1, ["Url"] = urls.Last(), ["Folder"] = now.ToString("yyyy-MM-dd"), ["Date"] = now });
                    }
                    Save(entity);
                    return Ok(string.Join(",", urls));
                case "folders":
                    return Ok(new JArray(images.Select(i => (string)i["Folder"]).Distinct().OrderByDescending(f => f)));
                case "list":
                    return Ok(new JArray(images.Where(i => (string)i["Folder"] == Arg(args, "date")).Select(i => i["Url"])));
                case "set":
                    JObject product = Find("Product", (long?)body?["ProductId"] ?? 0);
                    if (product == null)
                    {
                        return Tip("2001", "数据不存在或已被删除");
                    }
                    var set = new JArray((body["ImageUrls"] as JArray ?? new JArray()).Select(i => i["ImageUrl"]));
                    Head(product)["ImageUrl"] = string.Join(",", set);
                    Save("Product");
                    return Ok(set);
                case "drop":
                    var dropped = (body as JArray ?? new JArray()).Select(u => (string)u).ToList();
                    foreach (JObject image in images.OfType<JObject>().Where(i => dropped.Contains((string)i["Url"])).ToList())
                    {
                        File.Delete(Path.Combine(Dir, ((string)image["Url"]).TrimStart('~', '/')));
                        images.Remove(image);
                    }
                    Save(entity);
                    return Ok(dropped.Count);
            }
            return Tip("2000", "未知的操作：" + action);
        }

        /// <summary>voucher: the accounting voucher ({Order, OrderList}) of the order orderId of the entity (its orderType the type= option): a debit
        /// line for each subject it was paid to (SubjectList), the sum credited to the subject whose Code is the credit= option</summary>
        private JToken Voucher(Route route, string entity, List<KeyValuePair<string, JToken>> args)
        {
            JObject order = Arg(args, "orderType") == route.Option("type") ? Find(entity, IdOf(args)) : null;
            JObject credit = Table("Subject").OfType<JObject>().FirstOrDefault(s => Same(s["Code"], route.Option("credit")));
            if (order == null || credit == null)
            {
                return Tip("2001", "该单据没有凭证");
            }
            JObject head = Named((JObject)Flat(order).DeepClone(), route);
            string remark = head["Code"] + " " + (head["Remark"] ?? "");
            JObject Line(JToken subjectId, decimal debit, decimal credited)
            {
                JObject subject = Record("Subject", subjectId);
                return new JObject
                {
                    ["SubjectId"] = subjectId, ["FullSubject"] = subject?["FullSubject"] ?? subject?["Subject"], ["Subject"] = subject?["Subject"],
                    ["Debit"] = debit == 0 ? null : NumberToken(debit), ["Credit"] = credited == 0 ? null : NumberToken(credited), ["Remark"] = remark.Trim()
                };
            }
            var lines = (order["SubjectList"] as JArray ?? new JArray()).OfType<JObject>().Where(s => Num(s["Amount"]) != 0).Select(s => Line(s["SubjectId"], Num(s["Amount"]), 0)).ToList();
            lines.Add(Line(credit["Id"], 0, lines.Sum(l => Num(l["Debit"]))));
            return Ok(new JObject
            {
                ["Order"] = new JObject
                {
                    ["Id"] = 0, ["Code"] = head["Code"], ["Date"] = head["Date"], ["DepartmentId"] = head["DepartmentId"] ?? 0, ["Department"] = head["Department"] ?? "",
                    ["AgentId"] = head["SalerId"] ?? head["AgentId"] ?? 0, ["Agent"] = head["Saler"] ?? head["Agent"] ?? "", ["CompanyId"] = 0, ["Company"] = "",
                    ["SourceOrderType"] = int.Parse(Arg(args, "orderType") ?? "0"), ["SourceOrderId"] = head["Id"], ["State"] = 32, ["Remark"] = remark.Trim()
                },
                ["OrderList"] = new JArray(lines)
            });
        }

        /// <summary>usable: the vouchers a sale at the posted depot (DepotId) may take today: not all given out (Used below
        /// Circulation), for all categories or one of the posted product classes, and for any customer or, where only members may
        /// use one, for the posted member (CustomerId) of one of its categories; each as the payment form reads it</summary>
        private JToken Usable(string entity, List<KeyValuePair<string, JToken>> args)
        {
            string[] classes = (Arg(args, "ProductClass") ?? "").Split(',');
            JObject member = Record("CustomerRelation", Arg(args, "CustomerId"));
            var usable = Table(entity).OfType<JObject>().Select(Head)
                .Where(v => (v["Department"]?.ToString() ?? "").Split(',').Contains(Arg(args, "DepotId")))
                .Where(v => TryDate(v["BeginDateTime"] ?? "", out DateTime begin) && begin <= DateTime.Now && TryDate(v["EndDateTime"] ?? "", out DateTime end) && DateTime.Today <= end)
                .Where(v => Num(v["Used"]) < Num(v["Circulation"]))
                .Where(v => (string)v["ProductClassAbstract"] == "全品类" || (v["ProductClass"]?.ToString() ?? "").Split(',').Intersect(classes).Any())
                .Where(v => (bool?)v["UsedMemberShip"] != true || (member != null && (Empty(v["CustomerCategory"]) || v["CustomerCategory"].ToString().Split(',').Contains(member["CategoryId"]?.ToString()))));
            return Ok(new JArray(usable.Select(v => new JObject
            {
                ["VoucherId"] = v["Id"],
                ["Type"] = v["Type"],
                ["Donation"] = v["Donation"],
                ["AmountAt"] = v["AmountAt"],
                ["NumAt"] = v["NumAt"],
                ["OriginalPrice"] = v["OriginalPrice"],
                ["ProductClassId"] = (string)v["ProductClassAbstract"] == "全品类" ? "" : v["ProductClass"],
                ["ProductClass"] = v["ProductClassAbstract"],
                ["PickCount"] = v["CanPickCount"]
            })));
        }
    }
}
