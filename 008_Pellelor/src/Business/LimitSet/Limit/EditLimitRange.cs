/*
 * Lets the user choose which departments fall within a permission group's range using a checkable
 * department tree, then saves the choice. The group-id constructor stores the id and calls
 * CreateTree. CreateTree binds all departments as the tree's data source, expands it, and checks
 * the departments already in the group's range, fixing each parent's check with
 * SetParentNodeState. butOk_Click turns the checked nodes into LimitRange rows for _GroupId, asks
 * for confirmation and sends them in one create-or-update request.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using Pellelor.Business.LimitSet;
using Pellelor.Db.Data;
using Pellelor.Db.Model.Db;
using Pellelor.Db.Model.View;
using Pellelor.Db.Utils;
using Pellelor.Form;
using Pellelor.FormBase;
using Pellelor.Extensions;

namespace Pellelor.Business.LimitSet.Limit
{
    public partial class EditLimitRange : BaseEditDialog
    {
        /// <summary>
        /// Set once by the constructor; used both to load the existing range and to stamp every
        /// saved row.
        /// </summary>
        private int _GroupId;

        public EditLimitRange()
        {
            InitializeComponent();
        }

        public EditLimitRange(int groupId) : this()
        {
            _GroupId = groupId;
            // On a load error CreateTree has already shown the message, and the dialog still opens
            // with an empty tree.
            CreateTree();
        }

        /// <summary>
        /// On failure it shows the error, closes the dialog and returns null, so CreateTree skips
        /// pre-checking.
        /// </summary>
        private List<LimitRange> GetLimitRangeList(int groupId, bool showSplash = true)
        {
            var response = new LimitGroup().QueryRangeList(groupId, showSplash);
            if (!response.Succeed)
            {
                response.showMessage();
                this.Close();
                return null;
            }
            return response.Value.deserializeObject<List<LimitRange>>();
        }

        private bool CreateTree()
        {
            using (var _Qurey = new SplashScreenManager(null, typeof(PellelorWaitForm), true, true))
            {
                _Qurey.ShowWaitForm();
                var rsDepart = new LimitGroup().QueryDepartmentsAll(true);
                if (!rsDepart.Succeed)
                {
                    rsDepart.showMessage();
                    return false;
                }
                var dataDepart = rsDepart.Value.deserializeObject<List<DepartmentAllInfo>>();
                if (dataDepart != null && dataDepart.Any())
                {
                    // The nesting comes from the KeyFieldName Id and ParentFieldName ParentId set
                    // on the tree, so each row's ParentId decides where it hangs.
                    DepartmentlId.DataSource = dataDepart;                  
                    DepartmentlId.ExpandAll();

                    var rangeList = GetLimitRangeList(_GroupId, false);
                    if (rangeList != null && rangeList.Any())
                    {
                        foreach (var item in rangeList)
                        {
                            // Matching is by department Id only, and range entries whose
                            // department is not in the tree are skipped.
                            var cw = DepartmentlId.GetNodeList().Find(x => x.GetValue("Id") != null && Convert.ToInt32(x.GetValue("Id")) == item.DepartmentId);
                            if (cw != null)
                            {
                                DepartmentlId.SetNodeCheckState(cw, CheckState.Checked);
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
            // A parent is checked only when every child is Checked; a node without children is
            // left as it is.
            if (parent.Nodes.Any())
            {
                //判断子节点是否全部选中
                if (parent.Nodes.ToList().Find(x => x.CheckState != CheckState.Checked)!=null)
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
            List<LimitRange> Datas = new List<LimitRange>();
            foreach (var row in DepartmentlId.GetAllCheckedNodes())
            {
                // Nodes with an Id of 0 or below are skipped; checked parent departments are saved
                // too, alongside their children.
                if (Convert.ToInt32(row.GetValue("Id")) > 0)
                {
                    Datas.Add(new LimitRange
                    {
                        GroupId = _GroupId,
                        DepartmentId = (int)row.GetValue("Id"),
                    });
                }
            }
            // Asked before the empty check; declining, or an empty pick, sets DialogResult to None
            // so the dialog stays open.
            if (!this.ShowQuestionMessage("修改权限组范围将会造成当前数据发生变化，是否继续操作?"))
            {
                DialogResult = DialogResult.None;
                return;
            }
            if (!Datas.Any())
            {
                this.ShowMessage("请选择权限部门范围!", MessageBoxIcon.Asterisk);
                DialogResult = DialogResult.None;
                return;
            }

            // All checked departments are sent together for _GroupId; on failure the dialog stays
            // open, and on success nothing more is done here.
            var response = new LimitGroup().CreateUpdateRange(Datas, true);
            if (!response.Succeed)
            {
                response.showMessage();
                DialogResult = DialogResult.None;
                return;
            }
        }
    }
}
