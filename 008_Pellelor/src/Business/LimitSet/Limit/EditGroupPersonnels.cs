/*
 * Lets the user pick which personnel belong to a permission group from a checkable tree of
 * departments and their people, then saves the choice. The group-id constructor stores the id in
 * _Personnel and builds the tree. CreateTree loads users and departments, nests each person under
 * the department whose name matches, and checks the group's current members. SetParentNodeState
 * re-derives a department's check from its children. butOk_Click reads back the checked person
 * nodes, asks for confirmation, sends their ids through _Personnel and stores a name summary in
 * Value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using Pellelor.Business.LimitSet;
using Pellelor.Db.Data;
using Pellelor.Db.Model.Db;
using Pellelor.Db.Model.Input;
using Pellelor.Db.Model.View;
using Pellelor.Db.Utils;
using Pellelor.Enums;
using Pellelor.Extensions;
using Pellelor.Form;
using Pellelor.FormBase;
using Pellelor.Web;

namespace Pellelor.Business.LimitSet.Limit
{
    public partial class EditGroupPersonnels : BaseEditDialog
    {
        /// <summary>
        /// Request object shared by the constructor, which fills GroupId, and butOk_Click, which
        /// fills PersonnelId just before sending it.
        /// </summary>
        readonly UpdateGroupPersonnel<int> _Personnel = new UpdateGroupPersonnel<int>();

        public EditGroupPersonnels()
        {
            InitializeComponent();
        }

        public EditGroupPersonnels(int groupId) : this()
        {
            _Personnel.GroupId = groupId;
            // If loading fails, the dialog closes itself right after being constructed.
            if (!CreateTree())
            {
                this.Close();
            }
        }

        /// <summary>
        /// On failure it shows the error, closes the dialog and returns null, which CreateTree
        /// treats as having no members to pre-check.
        /// </summary>
        private List<TargetPersonnelInfo> GetGroupPersonnel(int groupId, bool showSplash = true)
        {
            var response = new LimitGroup().QueryGroupPersonnel(groupId, showSplash);
            if (!response.Succeed)
            {
                response.showMessage();
                this.Close();
                return null;
            }
            return response.Value.deserializeObject<List<TargetPersonnelInfo>>();
        }

        private bool CreateTree()
        {
            // The wait form stays up until the using block ends, covering both loading and
            // pre-checking, and each early return disposes it.
            using (var _Qurey = new SplashScreenManager(null, typeof(PellelorWaitForm), true, true))
            {
                _Qurey.ShowWaitForm();
                var rsPersonnels = new DbCommon().QueryLimitUsers(PellelorDepartmentType.工卡权限分组, false);
                if (!rsPersonnels.Succeed)
                {
                    rsPersonnels.showMessage();
                    return false;
                }
                var dataPersonnels = rsPersonnels.Value.deserializeObject<List<PersonnelSelectInfo>>();
                rsPersonnels = new DbCommon().QueryDepartments(PellelorDepartmentType.工卡权限分组, false);
                if (!rsPersonnels.Succeed)
                {
                    rsPersonnels.showMessage();
                    return false;
                }
                var rsDeparts = rsPersonnels.Value.deserializeObject<List<DepartmentSelectInfo>>();
                // With no personnel returned, the tree stays empty but CreateTree still returns
                // true.
                if (dataPersonnels != null && dataPersonnels.Any())
                {
                    foreach (var item in rsDeparts)
                    {
                        // Department root nodes get only Id and Department values, which leaves
                        // WorkId null; later WorkId checks rely on this to tell departments from
                        // people.
                        PersonnelId.AppendNode(new object[] { item.Id, item.Department }, null);
                    }
                    foreach (TreeListNode dataRow in PersonnelId.GetNodeList())
                    {
                        foreach (var item in dataPersonnels)
                        {
                            // People are matched to departments by display name, not by id, so a
                            // person whose Department matches no root node is never added.
                            if (dataRow.GetValue("Department").ToString() == item.Department)
                            {
                                // Person nodes reuse the Department column for their display text:
                                // WorkId 17 and Name ABC give "（17）ABC", with the full-width
                                // parentheses that butOk_Click later splits on.
                                PersonnelId.AppendNode(new object[] { item.Id, "（" + item.WorkId + "）" + item.Name, item.WorkId }, dataRow);
                            }
                        }
                    }
                    PersonnelId.ExpandAll();

                    var groupPersons = GetGroupPersonnel(_Personnel.GroupId, false);
                    if (groupPersons != null)
                    {
                        foreach (var item in groupPersons)
                        {
                            // Both Id and WorkId must match, because a department node and a
                            // person node can hold the same Id value; the null and
                            // greater-than-zero WorkId tests skip department nodes.
                            var cw = PersonnelId.GetNodeList().Find(x => x.GetValue("WorkId") != null && Convert.ToInt32(x.GetValue("WorkId")) > 0 && Convert.ToInt32(x.GetValue("Id")) == item.Id && Convert.ToInt32(x.GetValue("WorkId")) == item.WorkId);
                            if (cw != null)
                            {
                                PersonnelId.SetNodeCheckState(cw, CheckState.Checked);
                                // After a member is checked, the department's box is recomputed
                                // from all of its children.
                                if (cw.ParentNode != null)
                                {
                                    SetParentNodeState(cw.ParentNode);
                                }
                            }
                        }
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// 更新父节点状态
        /// </summary>
        /// <param name="parent"></param>
        private void SetParentNodeState(TreeListNode parent)
        {
            // A department is checked only when every child is Checked, so one unchecked or
            // indeterminate child clears it; a node without children is left untouched.
            if (parent.Nodes.Any())
            {
                //判断子节点是否全部选中
                if (parent.Nodes.ToList().Find(x => x.CheckState != CheckState.Checked) != null)
                {
                    parent.Checked = false;
                }
                else
                {
                    parent.Checked = true;
                }
            }
        }

        private void butOk_Click(object sender, EventArgs e)
        {
            List<int> personnel = new List<int>();
            List<string> names = new List<string>();
            foreach (var row in PersonnelId.GetAllCheckedNodes())
            {
                // Convert.ToInt32 of a null WorkId gives 0, so department nodes fail this test and
                // only people are collected.
                if (Convert.ToInt32(row.GetValue("Id")) > 0 && Convert.ToInt32(row.GetValue("WorkId")) > 0)
                {
                    personnel.Add((int)row.GetValue("Id"));
                    string t = row.GetValue("Department").ToString();
                    // Keeps the text after '）': in "（17）ABC" it sits at index 3, so the result is
                    // "ABC"; without '）', IndexOf returns -1 and the whole text is kept.
                    names.Add(t.Substring(t.IndexOf("）") + 1));
                }
            }
            _Personnel.PersonnelId = personnel.ToArray();
            // Setting DialogResult to None keeps the dialog open; confirmation is asked before the
            // empty-selection check, so an empty pick still prompts first.
            if (!this.ShowQuestionMessage("修改权限组成员，将会造成当前数据发生改变，是否继续操作?"))
            {
                DialogResult = DialogResult.None;
                return;
            }
            if (!_Personnel.PersonnelId.Any())
            {
                DialogResult = DialogResult.None;
                this.ShowMessage("请选择成员!", MessageBoxIcon.Asterisk);
                return;
            }
            var response = new LimitGroup().UpdateGroupPersonnel(_Personnel, true);
            if (!response.Succeed)
            {
                response.showMessage();
                DialogResult = DialogResult.None;
                return;
            }
            // Reached only on success: names ABC and DEF give "ABC,DEF等".
            Value = string.Join(",", names) + "等";
        }
    }
}
