/*
 * Shows a dialog for creating or updating a target group. Loading builds a checkable tree with one
 * root node per admin department and its distinct class groups as child nodes. For an existing
 * team group, it then re-checks the nodes that match the saved department rows. On OK, the checked
 * nodes are turned into TargetDepartment rows and sent with the group through
 * CreateUpdateTargetGroup. The returned id and timestamp become Value. All of this state lives in
 * _Group, which must already hold the group before the tree is queried.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Pellelor.Db.Data;
using Pellelor.Db.Model.Db;
using Pellelor.Db.Model.Input;
using Pellelor.Db.Model.View;
using Pellelor.Db.Utils;
using Pellelor.Enums;
using Pellelor.Extensions;
using Pellelor.Form;
using Pellelor.Web;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraSplashScreen;

namespace Pellelor.Business.Human.Target
{
    public partial class NewTargetGroup : FormBase.BaseEditDialog
    {
        /// <summary>
        /// _Group carries the edited group, the department rows loaded for it and the rows built on
        /// OK; the whole object is what goes to the server.
        /// </summary>
        CreateUpdateTargetGroup _Group = new CreateUpdateTargetGroup();

        public NewTargetGroup()
        {
            InitializeComponent();
        }

        public NewTargetGroup(PellelorFormEditType type, PellelorTargetType targettype, Db.Model.Db.TargetGroup group = null)
            : this()
        {
            this.Text = type.getDescription() + "目标组";
            EditType = type;
            _Group.TargetGroup = new Db.Model.Db.TargetGroup();
            if (group != null)
            {
                // The incoming group's fields must be in _Group.TargetGroup before QuerySystemData
                // runs, because that query reads its Id and Type.
                group.copyTo(_Group.TargetGroup);
            }
            // On a failed request the dialog is closed, but the rest of the constructor still
            // runs.
            if (!(QuerySystemData()))
            {
                Close();
            }
            DepartmentId.Enabled = targettype == PellelorTargetType.Team;
            // The old list is filled only for an existing team group, so Create and personal
            // groups get an empty list instead of null.
            if (_Group.OldTargetDepartmentList == null)
            {
                _Group.OldTargetDepartmentList = new List<Db.Model.Db.TargetDepartment>();
            }
            // The enum value is one above the radio index: a value of 2 selects index 1, the
            // second item, which is also the index that enables the tree.
            Type.SelectedIndex = ((int)targettype) - 1;
            // In Update mode the type cannot change, so the checks restored from the saved rows
            // are never cleared by the type handler.
            Type.ReadOnly = EditType == PellelorFormEditType.Update;
            Binding();
        }

        #region 查询初始数据

        /// <summary>
        /// Returns false after showing the message from the first failed request, which can leave
        /// the tree partly built; the using block closes the wait form on every path.
        /// </summary>
        private bool QuerySystemData()
        {
            using (SplashScreenManager splash = new SplashScreenManager(null, typeof(PellelorWaitForm), true, true))
            {
                splash.ShowWaitForm();
                PellelorResponse res = new DbCommon().QueryDepartments(PellelorDepartmentType.Admin);
                if (!res.Succeed)
                {
                    res.showMessage();
                    return false;
                }

                List<DepartmentSelectInfo> dpts = res.Value.deserializeObject<List<DepartmentSelectInfo>>();
                foreach (var item in dpts)
                {
                    res = new Db.Data.Personnel().QueryList(item.Id);
                    if (!res.Succeed)
                    {
                        res.showMessage();
                        return false;
                    }

                    TreeListNode node = DepartmentId.AppendNode(new object[] { item.Id, item.Department, item.Type }, null);
                    // Class groups come from the department's personnel, deduplicated on the id
                    // and name pair; child nodes get no Type value, which is how later code tells
                    // them apart from departments.
                    res.Value.deserializeObject<List<PersonnelInfo>>().Select(a => new { ClassGroupId = a.ClassGroupId, ClassGroup = a.ClassGroup }).Distinct().ToList().ForEach(x =>
                    {
                        DepartmentId.AppendNode(new object[] { x.ClassGroupId, x.ClassGroup }, node);
                    });
                }
                if (_Group.TargetGroup.Id > 0 && _Group.TargetGroup.Type == PellelorTargetType.Team)
                {
                    res = new Db.Data.Target().QueryTargetDepartmentList(_Group.TargetGroup.Id);
                    if (!res.Succeed)
                    {
                        res.showMessage();
                        return false;
                    }
                    _Group.OldTargetDepartmentList = res.Value.deserializeObject<List<Db.Model.Db.TargetDepartment>>();
                    // Each saved row can check nodes in three ways: a childless department node, a
                    // whole department with its class groups, or a single class group.
                    foreach (var item in _Group.OldTargetDepartmentList)
                    {
                        TreeListNode t = DepartmentId.GetNodeList().Find(x => x.GetValue("Type") != null && Convert.ToInt32(x.GetValue("Type")) > 0 && Convert.ToInt32(x.GetValue("Id")) == item.DepartmentId && !x.HasChildren);
                        if (t != null)
                        {
                            DepartmentId.SetNodeCheckState(t, CheckState.Checked);
                        }
                        // A ClassGroupId of 0 stands for the whole department, so every class
                        // group under it is checked along with the department node.
                        if (item.ClassGroupId == 0 && item.DepartmentId != 0)
                        {
                            t = DepartmentId.GetNodeList().Find(x => x.GetValue("Type") != null && Convert.ToInt32(x.GetValue("Id")) == item.DepartmentId);
                            if (t != null && t.HasChildren)
                            {
                                t.Nodes.ToList().ForEach(x =>
                                {
                                    DepartmentId.SetNodeCheckState(x, CheckState.Checked);
                                });
                            }
                            if (t != null)
                            {
                                DepartmentId.SetNodeCheckState(t, CheckState.Checked);
                            }
                        }

                        // Class group ids are matched together with their parent department, since
                        // the same class group can sit under more than one department.
                        t = DepartmentId.GetNodeList().Find(x =>
                                                            x.GetValue("Type") == null &&
                                                            x.ParentNode.GetValue("Id").getValue<int>() == item.DepartmentId &&
                                                            Convert.ToInt32(x.GetValue("Id")) == item.ClassGroupId);
                        if (t != null)
                        {
                            DepartmentId.SetNodeCheckState(t, CheckState.Checked);

                            // Once every sibling is checked, the parent department is checked too.
                            if (t.ParentNode.Nodes.ToList().Find(x => !x.Checked) == null)
                            {
                                DepartmentId.SetNodeCheckState(t.ParentNode, CheckState.Checked);
                            }
                        }
                    }
                }
                return true;
            }
        }

        #endregion

        private void Binding()
        {
            Title.DataBindings.Add("Text", _Group.TargetGroup, "Title", false, DataSourceUpdateMode.OnPropertyChanged);
        }

        private void butOk_Click(object sender, EventArgs e)
        {
            List<Control> contrs = new List<Control>();
            contrs.Add(Title);
            if (!InvalidInput(contrs)) return;

            // This reverses the constructor mapping: index 1 gives type value 2.
            _Group.TargetGroup.Type = (PellelorTargetType)(byte)(Type.SelectedIndex + 1);

            _Group.TargetDepartmentList = new List<Db.Model.Db.TargetDepartment>();
            // Checked nodes with an Id of 0 or less are skipped, and so is a checked department
            // that has children, because its class groups supply the rows. For example, department
            // 5 with class groups 7 and 8 checked gives the rows (5, 7) and (5, 8).
            foreach (TreeListNode node in DepartmentId.GetAllCheckedNodes())
            {
                if (Convert.ToInt32(node.GetValue("Id")) > 0)
                {
                    // A childless department with Type above 0 becomes a row with ClassGroupId 0,
                    // meaning the whole department.
                    if (node.GetValue("Type") != null && Convert.ToInt32(node.GetValue("Type")) > 0 && !node.HasChildren)
                    {
                        _Group.TargetDepartmentList.Add(new Db.Model.Db.TargetDepartment()
                        {
                            DepartmentId = Convert.ToInt32(node.GetValue("Id")),
                            TargetGroupId = _Group.TargetGroup.Id,
                            ClassGroupId = 0
                        });
                    }
                    else if (node.GetValue("Type") == null || Convert.ToInt32(node.GetValue("Type")) == 0)
                    {
                        // A class group row takes its department id from the parent node.
                        _Group.TargetDepartmentList.Add(new Db.Model.Db.TargetDepartment()
                        {
                            DepartmentId = Convert.ToInt32(node.ParentNode.GetValue("Id")),
                            TargetGroupId = _Group.TargetGroup.Id,
                            ClassGroupId = Convert.ToInt32(node.GetValue("Id"))
                        });
                    }
                }
            }
            if (_Group.TargetGroup.Type == PellelorTargetType.Team)
            {
                // A team group needs at least one department row; setting DialogResult to None
                // keeps the dialog open.
                if (_Group.TargetDepartmentList == null || !_Group.TargetDepartmentList.Any())
                {
                    ShowMessage("请选择部门!", MessageBoxIcon.Asterisk);
                    DialogResult = DialogResult.None;
                    return;
                }
            }
            PellelorResponse res = new Db.Data.Target().CreateUpdateTargetGroup(_Group);
            if (!res.Succeed)
            {
                res.showMessage();
                DialogResult = DialogResult.None;
                return;
            }
            // The reply holds only the id and timestamp, so Value is built from those plus the
            // title and type entered in the dialog.
            NormalDelete<int> del = res.Value.deserializeObject<NormalDelete<int>>();
            if (del != null)
            {
                Value = new Db.Model.Db.TargetGroup()
                {
                    Id = del.Id,
                    TimeStamp = del.TimeStamp,
                    Title = Title.Text,
                    Type = _Group.TargetGroup.Type
                };
            }
        }

        private void Type_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 1 (team) enables the tree; in Create mode every switch of type clears all
            // checks.
            DepartmentId.Enabled = Type.SelectedIndex == 1;
            if (_editType == PellelorFormEditType.Create)
            {
                DepartmentId.GetAllCheckedNodes().ForEach(x => x.CheckState = CheckState.Unchecked);
            }
        }
    }
}
