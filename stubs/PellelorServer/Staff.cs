// Stand-in for the shop's web service: the staff routes that change more than one record
// (an offer entry filed and admitted, the members of a permission group).
using System;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace PellelorServer
{
    internal partial class Store
    {
        /// <summary>apply: files an offer entry for the app user (AppUser: people with the phone app) whose UserId is posted</summary>
        private JToken Apply(JToken body)
        {
            string userId = body is JObject o ? (string)o.Properties().Select(p => p.Value).FirstOrDefault(v => v.Type == JTokenType.String) : (string)body;
            JObject user = Table("AppUser").OfType<JObject>().FirstOrDefault(a => (string)a["UserId"] == userId);
            if (user == null)
            {
                return Tip("2001", "用户不存在");
            }
            var entry = new JObject
            {
                ["Id"] = Table("OfferEntry").OfType<JObject>().Select(r => (long?)r["Id"] ?? 0).DefaultIfEmpty(0).Max() + 1,
                ["UserId"] = userId, ["RealName"] = user["Name"], ["Sex"] = user["Sex"], ["Mobile"] = user["Mobile"],
                ["ImageUrl"] = user["ImageUrl"], ["DepartmentId"] = user["DepartmentId"] ?? 0, ["State"] = 1, ["CreateDateTime"] = DateTime.Now, ["Remark"] = ""
            };
            Table("OfferEntry").Add(entry);
            Save("OfferEntry");
            return Ok(entry);
        }

        /// <summary>admit: audits the offer entry (OfferId) and takes its user on as staff of DepartmentId from EntryDate</summary>
        private JToken Admit(JObject audit)
        {
            JObject entry = Find("OfferEntry", (long?)audit?["OfferId"] ?? 0);
            if (entry == null)
            {
                return Tip("2001", "数据不存在或已被删除");
            }
            entry["State"] = 2;
            entry["AuditDateTime"] = DateTime.Now;
            JArray staff = Table("Personnel");
            long id = staff.OfType<JObject>().Select(r => (long?)Head(r)["Id"] ?? 0).DefaultIfEmpty(0).Max() + 1;
            long departmentId = (long?)audit["DepartmentId"] ?? 0;
            staff.Add(new JObject
            {
                ["Id"] = id, ["WorkId"] = id.ToString("D4"), ["Name"] = entry["RealName"], ["Sex"] = entry["Sex"], ["Mobile"] = entry["Mobile"],
                ["UserId"] = entry["UserId"], ["ImageUrl"] = entry["ImageUrl"], ["DepartmentId"] = departmentId,
                ["Department"] = Record("Department", departmentId)?["Department"], ["EntryDate"] = audit["EntryDate"], ["LimitId"] = 0
            });
            Save("OfferEntry");
            Save("Personnel");
            return Ok(id);
        }

        /// <summary>members: the posted PersonnelId list joins permission group GroupId</summary>
        private JToken Members(JObject posted)
        {
            var ids = (posted?["PersonnelId"] as JArray ?? new JArray()).Select(v => (long)v).ToList();
            foreach (JObject person in Table("Personnel").OfType<JObject>().Select(Head).Where(p => ids.Contains((long?)p["Id"] ?? 0)))
            {
                person["LimitId"] = posted["GroupId"];
            }
            Save("Personnel");
            return Ok(posted?["GroupId"]);
        }
    }
}
