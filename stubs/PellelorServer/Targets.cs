// Stand-in for the shop's web service: the skill-target routes (技能目标). A target group keeps the
// departments (and class groups) it was made with; its staff are the staff of those departments and
// the staff whose TargetGroupId is the group. The targets are kept one record per staff member and
// month, and read back as one row per staff member with a field per month and target (Jan_PerCustomer).
// The sale targets (销售目标) are kept the same way, one record per group, department, staff member and month.
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace PellelorServer
{
    internal partial class Store
    {
        private static readonly string[] Months = { "Jan", "Feb", "Mar", "Apr", "May", "Jun", "Jul", "Aug", "Sep", "Oct", "Nov", "Dec" };
        private static readonly string[] Goals = { "PerCustomer", "UnitPrice", "AssociatedRate", "Evaluation", "Activation", "RepurchaseRate" };

        /// <summary>groupdepartments: the departments of target group targetGroupId, as its record keeps them</summary>
        private List<JObject> GroupDepartments(long groupId)
        {
            JObject group = Find("TargetGroup", groupId);
            return (group?["TargetDepartmentList"] as JArray ?? new JArray()).OfType<JObject>().Select(d =>
            {
                var row = (JObject)d.DeepClone();
                row["TargetGroupId"] = groupId;
                return row;
            }).ToList();
        }

        /// <summary>groupstaff: the staff of target group targetGroupId</summary>
        private List<JObject> GroupStaff(long groupId)
        {
            var departments = GroupDepartments(groupId);
            return Table("Personnel").OfType<JObject>().Select(Head).Where(p => Num(p["TargetGroupId"]) == groupId
                || departments.Any(d => Num(d["DepartmentId"]) == Num(p["DepartmentId"]) && (Num(d["ClassGroupId"]) == 0 || Num(d["ClassGroupId"]) == Num(p["ClassGroupId"])))).ToList();
        }

        /// <summary>targets: one row per staff member of the group, its targets of the year by month</summary>
        private JToken Targets(long groupId, int year)
        {
            var targets = Table("Target").OfType<JObject>().ToList();
            return Ok(new JArray(GroupStaff(groupId).Select(p =>
            {
                var row = new JObject { ["PersonnelId"] = p["Id"], ["PersonnelName"] = p["Name"], ["WorkId"] = (long)Num(p["WorkId"]), ["Year"] = year };
                for (int m = 0; m < 12; m++)
                {
                    JObject month = targets.FirstOrDefault(t => Num(t["PersonnelId"]) == Num(p["Id"]) && TryDate(t["Month"], out DateTime d) && d.Year == year && d.Month == m + 1);
                    foreach (string goal in Goals)
                    {
                        row[Months[m] + "_" + goal] = NumberToken(Num(month?[goal]));
                    }
                }
                return row;
            })));
        }

        /// <summary>settargets: the posted List of targets, each kept in place of the one of its staff member and month
        /// (key=F1+F2: and of the same F1, F2, as a sale target of its group and department)</summary>
        private JToken SetTargets(string entity, string key, JObject posted)
        {
            JArray table = Table(entity);
            var keys = (key ?? "").Split(new[] { '+' }, StringSplitOptions.RemoveEmptyEntries);
            foreach (JObject target in (posted?["List"] as JArray ?? new JArray()).OfType<JObject>())
            {
                TryDate(target["Month"], out DateTime month);
                JObject old = table.OfType<JObject>().FirstOrDefault(t => Num(t["PersonnelId"]) == Num(target["PersonnelId"]) && keys.All(k => Num(t[k]) == Num(target[k]))
                    && TryDate(t["Month"], out DateTime d) && d.Year == month.Year && d.Month == month.Month);
                var record = (JObject)target.DeepClone();
                record["Id"] = old?["Id"] ?? table.OfType<JObject>().Select(t => (long?)t["Id"] ?? 0).DefaultIfEmpty(0).Max() + 1;
                record["CreateDateTime"] = old?["CreateDateTime"] ?? DateTime.Now;
                if (old != null)
                {
                    table[table.IndexOf(old)] = record;
                }
                else
                {
                    table.Add(record);
                }
            }
            Save(entity);
            return Ok(true);
        }
    }
}
