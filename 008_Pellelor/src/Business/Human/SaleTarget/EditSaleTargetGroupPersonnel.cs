/*
 * Lets the user choose which staff belong to one sales target group. The group-id constructor
 * loads the group's current members into OldTargetGroup, builds a checkbox tree of Business-type
 * departments with their staff under them, and then checks the current members. On OK, the checked
 * staff nodes become TargetGroup, and one save request carries both the old and the new list. The
 * dialog is kept open when the user declines the question, selects no one, or the save fails.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraTreeList.Nodes;
using Pellelor.Db.Data;
using Pellelor.Db.Model.Input;
using Pellelor.Db.Model.Other;
using Pellelor.Db.Model.View;
using Pellelor.Db.Utils;
using Pellelor.Enums;
using Pellelor.Extensions;
using Pellelor.Form;
using Pellelor.FormBase;
using Pellelor.Web;

namespace Pellelor.Business.Human.SaleTarget
{
    public partial class EditSaleTargetGroupPersonnel : BaseDialog
    {
        /// <summary>
        /// Every PersonnelTargetGroup in both lists is stamped with this group id.
        /// </summary>
        private int _GroupId;
        /// <summary>
        /// Shared between the constructor, which fills OldTargetGroup, and butOk_Click, which fills
        /// TargetGroup, so a single request carries the before and after membership.
        /// </summary>
        private  CreateUpdatePersonnelTargetGroup _PersonnelSaleTargetGroup = new CreateUpdatePersonnelTargetGroup();

        public EditSaleTargetGroupPersonnel()
        {
            InitializeComponent();
        }

        public EditSaleTargetGroupPersonnel(int groupid):this()
        {
            _GroupId = groupid;
            _PersonnelSaleTargetGroup.OldTargetGroup = new List<PersonnelTargetGroup>();
            PellelorResponse response = new Pellelor.Db.Data.SaleTarget().QuerySaleTargetGroupPersonnel(groupid, true);
            if (!response.Succeed)
            {
                response.showMessage(MessageBoxIcon.Information);
                // Returns at once so that no tree is built when the current members cannot be
                // loaded.
                Close();return;
            }
            var personnel = (response.Value).deserializeObject<List<TargetPersonnelInfo>>();
            if(personnel != null && personnel.Any())
            {
                personnel.ForEach(x=> {
                    _PersonnelSaleTargetGroup.OldTargetGroup.Add(new PersonnelTargetGroup()
                    { Id = x.Id, TargetGroupId = _GroupId });
                });
            }
            if (!CreateTree()) { Close(); }
            foreach (var item in _PersonnelSaleTargetGroup.OldTargetGroup)
            {
                // Only staff nodes have a WorkId. Department nodes leave it null, so the WorkId
                // test stops a department whose Id equals a member's Id from being matched.
                var node = PersonnelId.GetNodeList().Find(x => x.GetValue("WorkId")!=null && Convert.ToInt32(x.GetValue("WorkId")) > 0 && Convert.ToInt32(x.GetValue("Id"))==item.Id);
                if (node != null)
                {
                    PersonnelId.SetNodeCheckState(node, CheckState.Checked);
                    if(node.ParentNode != null)
                    {
                        // Recomputes the department's box after each member is checked.
                        SetParentNodeState(node.ParentNode);
                    }
                }
            }
        }

        /// <summary>
        /// A department counts as checked only when all its children are checked. For example, with
        /// 3 staff and 2 of them checked, it is set unchecked. A node with no children is left as
        /// it is.
        /// </summary>
        private void SetParentNodeState(TreeListNode parent)
        {
            if (!parent.Nodes.Any()) return;
            if (parent.Nodes.ToList().Find(x => x.CheckState != CheckState.Checked) != null)
            {
                parent.Checked = false;
            }
            else
            {
                parent.Checked = true;
            }
        }

        private bool CreateTree()
        {
            using (var splash = new SplashScreenManager(null, typeof(PellelorWaitForm), true, true))
            {
                splash.ShowWaitForm();
                PellelorResponse response = new DbCommon().QueryLimitUsers(PellelorDepartmentType.Business, false);
                if (!response.Succeed)
                {
                    response.showMessage(MessageBoxIcon.Asterisk);
                    return false;
                }
                var personnel = (response.Value).deserializeObject<List<PersonnelSelectInfo>>();
                response = new DbCommon().QueryDepartments(PellelorDepartmentType.Business, false);
                if (!response.Succeed)
                {
                    response.showMessage(MessageBoxIcon.Asterisk);
                    return false;
                }
                var departments = (response.Value).deserializeObject<List<DepartmentSelectInfo>>();
                // If either list is null or empty, the tree stays empty but the method still
                // reports success.
                if (personnel != null && personnel.Any() && departments!=null && departments.Any())
                {
                    foreach (var department in departments)
                    {
                        // Department rows fill only the Id and Department columns, so their WorkId
                        // stays null.
                        this.PersonnelId.AppendNode(new object[]{department.Id,department.Department}, null);
                    }
                    foreach (TreeListNode depaty in this.PersonnelId.GetNodeList())
                    {
                        foreach (var emp in personnel)
                        {
                            // Staff are placed under a department by matching the department name
                            // text. Someone whose Department matches no node does not appear in
                            // the tree.
                            if(depaty.GetValue("Department").ToString() == emp.Department)
                            {
                                // The display text puts the WorkId in full-width parentheses
                                // before the name, for example "（1001）" followed by the name.
                                this.PersonnelId.AppendNode(new object[] { emp.Id,$"（{emp.WorkId}）{emp.Name}",emp.WorkId }, depaty);
                            }
                        }
                    }
                }
              
                this.PersonnelId.ExpandAll();
                return true;
            }
        }

        private void butOk_Click(object sender, EventArgs e)
        {
            _PersonnelSaleTargetGroup.TargetGroup = new List<PersonnelTargetGroup>();
            foreach (TreeListNode node in PersonnelId.GetAllCheckedNodes())
            {
                // Convert.ToInt32 turns a null WorkId into 0, so department nodes fail this test
                // and only staff are collected.
                if(Convert.ToInt32(node.GetValue("Id"))>0 && Convert.ToInt32(node.GetValue("WorkId")) > 0) { 
                _PersonnelSaleTargetGroup.TargetGroup.Add(new PersonnelTargetGroup() {
                    Id = Convert.ToInt32(node.GetValue("Id")), TargetGroupId = _GroupId
                });
                }
            }
            // Setting DialogResult to None stops the OK button from closing the dialog.
            if (!ShowQuestionMessage("修改销售目标组成员将会造成当前数据发生变化，是否继续操作?")) { DialogResult = DialogResult.None; return; }
            if(!_PersonnelSaleTargetGroup.TargetGroup.Any())
            {
                DialogResult = DialogResult.None;
                ShowMessage("请选择目标组成员!", MessageBoxIcon.Asterisk);
                return;
            }

            // On success DialogResult is left untouched.
            var response = new Pellelor.Db.Data.SaleTarget().CreateUpdateSaleTargetGroupPersonnel(_PersonnelSaleTargetGroup, true);
            if (!response.Succeed)
            {
                DialogResult = DialogResult.None;
                response.showMessage(MessageBoxIcon.Asterisk);
                return;
            }
        }
    }
}
