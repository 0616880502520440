/*
 * Lets the user create or modify a sales target group, which is either personal or team, and for
 * team groups pick which sale departments and teams it covers. The constructor loads sale
 * departments and their teams into a two-level check tree. When modifying a team group, it
 * re-checks the saved selections, then binds the title to the group model. butOk_Click turns the
 * checked nodes back into department records and sends the whole _Group in one create-or-update
 * call. Type_SelectedIndexChanged keeps the tree enabled only while the team option is selected.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using Pellelor.Controls.PellelorControls.Editors;
using Pellelor.Db.Data;
using Pellelor.Db.Model.Base.Others;
using Pellelor.Db.Model.Db;
using Pellelor.Db.Model.Input;
using Pellelor.Db.Model.View;
using Pellelor.Db.Utils;
using Pellelor.Enums;
using Pellelor.Extensions;
using Pellelor.Form;
using Pellelor.FormBase;
using Pellelor.Properties;
using Pellelor.Web;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Pellelor.Business.Human.SaleTarget
{
    public partial class NewSaleTargetGroup : BaseEditDialog
    {
        #region 构造

        public NewSaleTargetGroup()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The tree is filled and re-checked before Type.SelectedIndex is set, so the index-change
        /// handler runs against a loaded tree; it only clears checks when _editType is Add, so
        /// restored selections survive in Modify mode.
        /// </summary>
        public NewSaleTargetGroup(PellelorFormEditType type, PellelorTargetType targettype, SaleTargetGroup group = null) : this()
        {
            Text = EnumExtensions.getDescription(type) + "销售目标组";
            EditType = type;
            // A new empty group is the default; a passed-in group replaces it, and its Id decides
            // later whether saved departments are reloaded.
            _Group.SaleTargetGroup = new SaleTargetGroup();
            if (group != null)
            {
                _Group.SaleTargetGroup = group;
            }
            // A failed query has already shown its message; the tree may then hold only the
            // departments loaded before the failure.
            if (!QuerySystemData())
            {
                Close();
            }
            DepartmentId.Enabled = targettype == PellelorTargetType.Team;
            // QuerySystemData only fills this list for existing team groups, so it is made
            // non-null here for every other case before _Group is sent on save.
            if (_Group.OldSaleTargetDepartmentList == null)
                _Group.OldSaleTargetDepartmentList = new List<SaleTargetDepartment>();
            // The radio index is the enum value minus one, and butOk_Click adds one back, so the
            // two radio items must stay in enum order.
            Type.SelectedIndex = (int)targettype - 1;
            Type.ReadOnly = EditType == PellelorFormEditType.Modify;
            // Binding must come after _Group.SaleTargetGroup is final, because the binding holds
            // that exact object.
            Binding();
        }

        /// <summary>
        ///     查询系统数据
        /// </summary>
        /// <returns></returns>
        private bool QuerySystemData()
        {
            //打开等待界面
            using (var screen = new SplashScreenManager((System.Windows.Forms.Form)null, typeof(PellelorWaitForm), true, true))
            {
                screen.ShowWaitForm();
                // Each sale department becomes a root node and its teams become children, all
                // under one wait form.
                var rsp = new DbCommon().QueryDepartments(PellelorDepartmentType.SaleDepartment);
                if (!rsp.Succeed)
                {
                    rsp.showMessage();
                    return false;
                }
                foreach (var item in rsp.Value.deserializeObject<List<DepartmentSelectInfo>>())
                {
                    // Teams are not queried directly; they are derived from the personnel of each
                    // department.
                    rsp = new Db.Data.Personnel().QueryList(item.Id);
                    if (!rsp.Succeed)
                    {
                        rsp.showMessage();
                        return false;
                    }
                    // Root nodes carry a Type value; child nodes are appended with only Id and
                    // name, so a null Type is how later code tells a team from a department.
                    var root = DepartmentId.AppendNode(new object[] {item.Id, item.Department, item.Type}, null);
                    // Distinct on the anonymous pair collapses people sharing a team, so five
                    // people in two teams give two child nodes.
                    rsp.Value.deserializeObject<List<PersonnelInfo>>().Select(a => new { a.ClassGroupId, a.ClassGroup }).Distinct().ToList().ForEach(x =>
                    {
                        DepartmentId.AppendNode(new object[] {x.ClassGroupId, x.ClassGroup}, root);
                    });
                }
                //修改
                if (_Group.SaleTargetGroup.Id > 0 && _Group.SaleTargetGroup.Type == PellelorTargetType.Team)
                {
                    // Only an existing team group has saved department selections to restore.
                    rsp = new Db.Data.SaleTarget().QuerySaleTargetDepartmentList(_Group.SaleTargetGroup.Id);
                    if (!rsp.Succeed)
                    {
                        rsp.showMessage();
                        return false;
                    }
                    _Group.OldSaleTargetDepartmentList = rsp.Value.deserializeObject<List<SaleTargetDepartment>>();
                    foreach (var item in _Group.OldSaleTargetDepartmentList)
                    {
                        //找出相应的部门Id
                        var node = DepartmentId.GetNodeList().Find(x => x.GetValue("Type") != null && Convert.ToInt32(x.GetValue("Type")) > 0 && Convert.ToInt32(x.GetValue("Id")) == item.DepartmentId && !x.HasChildren);
                        // A department with no teams is matched directly and checked as a whole.
                        if (node != null)
                            DepartmentId.SetNodeCheckState(node, CheckState.Checked);
                        //选中子节点中的某部门
                        if (item.ClassGroupId == 0 && item.DepartmentId != 0)
                        {
                            //找出相应的部门Id
                            node = DepartmentId.GetNodeList().Find(x => x.GetValue("Type") != null && Convert.ToInt32(x.GetValue("Id")) == item.DepartmentId);
                            // A record with ClassGroupId 0 means the whole department was chosen,
                            // so all of its teams are checked as well as the department itself.
                            if (node != null && node.HasChildren)
                            {
                                node.Nodes.ToList().ForEach(x =>
                                {
                                    DepartmentId.SetNodeCheckState(x, CheckState.Checked);
                                });
                            }
                            if (node != null)
                                DepartmentId.SetNodeCheckState(node, CheckState.Checked);
                        }
                        //找出相应的团队
                        node = DepartmentId.GetNodeList().Find(x => x.GetValue("Type") == null && x.ParentNode.GetValue("Id").getValue<int>() == item.DepartmentId && Convert.ToInt32(x.GetValue("Id")) == item.ClassGroupId);
                        // The Type == null test runs first in the search, so ParentNode is read
                        // only for team nodes, which always have a parent.
                        if (node != null)
                        {
                            DepartmentId.SetNodeCheckState(node, CheckState.Checked);
                            //父节点打钩
                            if (node.ParentNode.Nodes.ToList().Find(x => !x.Checked) == null)
                            {
                                // Once every sibling team is checked, the department node is
                                // checked too, matching how the tree shows a fully selected
                                // department.
                                DepartmentId.SetNodeCheckState(node.ParentNode, CheckState.Checked);
                            }
                        }
                    }
                }
                return true;
            }
        }

        /// <summary>
        ///     绑定属性
        /// </summary>
        private void Binding()
        {
            // OnPropertyChanged pushes each edit into the model as the user types, so the group
            // title is current when saved.
            Title.DataBindings.Add("Text", _Group.SaleTargetGroup, "Title", false, DataSourceUpdateMode.OnPropertyChanged);
        }

        #endregion 构造

        #region 代码开发人员区
        /// <summary>
        /// It holds the group plus the old and new department lists, and is sent whole to the
        /// create-or-update call.
        /// </summary>
        private CreateUpdateSaleTargetGroup _Group = new CreateUpdateSaleTargetGroup();

        #endregion 代码开发人员区

        #region 事件

        /// <summary>
        ///     确定按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void butOk_Click(object sender, EventArgs e)
        {
            var list = new List<Control>();
            list.Add(Title);
            // Only the title is checked here; the department choice is checked after the records
            // are built.
            if (!InvalidInput(list))
                return;
            _Group.SaleTargetGroup.Type = (PellelorTargetType)(byte)(Type.SelectedIndex + 1);
            _Group.SaleTargetDepartmentList = new List<SaleTargetDepartment>();
            //选中的部门
            foreach (var node in DepartmentId.GetAllCheckedNodes())
            {
                if (Convert.ToInt32(node.GetValue("Id")) > 0)
                {
                    // A checked department with teams adds no record of its own; only its checked
                    // teams do. For example, department 7 with teams 3 and 4 checked gives (7,3)
                    // and (7,4), and a checked team-less department 9 gives (9,0).
                    if (node.GetValue("Type") != null && Convert.ToInt32(node.GetValue("Type")) > 0 && !node.HasChildren)
                        _Group.SaleTargetDepartmentList.Add(new SaleTargetDepartment()
                        {
                            DepartmentId = Convert.ToInt32(node.GetValue("Id")),
                            SaleTargetGroupId = _Group.SaleTargetGroup.Id,
                            ClassGroupId = 0,
                        });
                    else if (node.GetValue("Type") == null || Convert.ToInt32(node.GetValue("Type")) == 0)
                        _Group.SaleTargetDepartmentList.Add(new SaleTargetDepartment()
                        {
                            DepartmentId = Convert.ToInt32(node.ParentNode.GetValue("Id")),
                            SaleTargetGroupId = _Group.SaleTargetGroup.Id,
                            ClassGroupId = Convert.ToInt32(node.GetValue("Id")),
                        });
                }
            }
            //验证
            if (_Group.SaleTargetGroup.Type == PellelorTargetType.Team && (_Group.SaleTargetDepartmentList == null || !_Group.SaleTargetDepartmentList.Any()))
            {
                // Setting DialogResult to None keeps the dialog open so the user can correct the
                // input.
                ShowMessage("请选择部门!", MessageBoxIcon.Asterisk);
                DialogResult = DialogResult.None;
                return;
            }
            //新增
            var rsp = new Db.Data.SaleTarget().CreateUpdateSaleTargetGroup(_Group);
            // On failure the dialog stays open with the user's input intact.
            if (!rsp.Succeed)
            {
                rsp.showMessage();
                DialogResult = DialogResult.None;
                return;
            }
            // The returned id and timestamp, together with the title and type, become the dialog's
            // Value; if nothing is returned, Value is left unset.
            var groupDel = rsp.Value.deserializeObject<NormalDelete<int>>();
            if (groupDel != null)
                Value = new SaleTargetGroup()
                {
                    Id = groupDel.Id,
                    TimeStamp = groupDel.TimeStamp,
                    Title = Title.Text,
                    Type = _Group.SaleTargetGroup.Type
                };
        }

        /// <summary>
        /// 目标
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Type_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 1 is the team option. In Add mode, switching the mode also clears every check,
            // so a personal group does not keep departments picked earlier.
            DepartmentId.Enabled = Type.SelectedIndex == 1;
            if(_editType ==PellelorFormEditType.Add)
                DepartmentId.GetAllCheckedNodes().ForEach(x=>x.CheckState = CheckState.Unchecked);
        }

        #endregion 事件
    }
}
