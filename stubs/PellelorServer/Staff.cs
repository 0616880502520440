// Stand-in for the shop's web service: the staff routes that change more than one record
// (an offer entry filed and admitted, a contract signed for a staff member, the members of a permission group),
// and the contracts read with whether their staff member has quit.
using System;
using System.Collections.Generic;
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
            // the entry as the list shows it: with the name of its department
            return Ok(Named((JObject)entry.DeepClone(), null));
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
            JObject person = new JObject
            {
                ["Id"] = id, ["WorkId"] = id.ToString("D4"), ["Name"] = entry["RealName"], ["Sex"] = entry["Sex"], ["Mobile"] = entry["Mobile"],
                ["UserId"] = entry["UserId"], ["ImageUrl"] = entry["ImageUrl"], ["DepartmentId"] = departmentId,
                ["Department"] = Record("Department", departmentId)?["Department"], ["EntryDate"] = audit["EntryDate"], ["LimitId"] = 0
            };
            staff.Add(person);
            // the new member has no contract yet: 未签订 (ContractType 1) in 合同管理
            Table("Contract").Add(new JObject
            {
                ["Id"] = Table("Contract").OfType<JObject>().Select(r => (long?)r["Id"] ?? 0).DefaultIfEmpty(0).Max() + 1, ["WorkId"] = id,
                ["Name"] = person["Name"], ["Department"] = person["Department"], ["CurrentDepartment"] = person["Department"],
                ["EntryDate"] = person["EntryDate"], ["IsQuited"] = false, ["ContractType"] = 1
            });
            Save("OfferEntry");
            Save("Personnel");
            Save("Contract");
            return Ok(id);
        }

        /// <summary>sign: the posted contract of staff member WorkId takes the place of that member's unsigned contract (Id),
        /// or, renewing, ends the old one (ContractType 16); it gets the member's name, department and entry date</summary>
        private JToken Sign(Route route, JObject posted)
        {
            JObject person = Table("Personnel").OfType<JObject>().Select(Head).FirstOrDefault(p => Same(p["WorkId"], posted?["WorkId"]?.ToString()));
            if (person == null)
            {
                return Tip("2001", "员工不存在");
            }
            JObject old = Find("Contract", (long?)posted["Id"] ?? 0);
            var contract = (JObject)posted.DeepClone();
            contract["Id"] = old != null && (int?)old["ContractType"] == 1 ? old["Id"] : 0;
            if (old != null && (int?)old["ContractType"] != 1)
            {
                old["ContractType"] = 16;
            }
            contract["Name"] = person["Name"];
            contract["CurrentDepartment"] = person["Department"];
            contract["EntryDate"] = old?["EntryDate"] ?? person["EntryDate"];
            contract["IsQuited"] = false;
            contract["CreateDateTime"] = DateTime.Now;
            SetFields(route, contract);
            return Ok(new JObject { ["id"] = Insert("Contract", contract, null)["Id"].ToString() });
        }

        /// <summary>contracts: the contracts of contractType, each IsQuited when its staff member (WorkId) has a QuitDate;
        /// 未签订 (ContractType 1) lists none of those who quit</summary>
        private JToken Contracts(Route route, List<KeyValuePair<string, JToken>> args)
        {
            var rows = new JArray();
            foreach (JObject row in ((JObject)Query(route, "Contract", args, null))["Value"].OfType<JObject>())
            {
                JObject person = Table("Personnel").OfType<JObject>().Select(Head).FirstOrDefault(p => Same(p["WorkId"], row["WorkId"]?.ToString()));
                row["IsQuited"] = person != null && !Empty(person["QuitDate"]);
                if (!((bool)row["IsQuited"] && (int?)row["ContractType"] == 1))
                {
                    rows.Add(row);
                }
            }
            return Ok(rows);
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
