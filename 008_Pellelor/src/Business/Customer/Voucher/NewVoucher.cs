/*
 * Lets the user create, edit or copy a voucher: type, donation value, issue count, per-customer
 * limit, validity dates, amount and quantity thresholds, and which product classes, customer
 * categories and departments it applies to. The edit constructor loads lookup lists and any saved
 * voucher into the shared _Voucher model, binds the editors to it, then selects the voucher type,
 * which fires Type_SelectedIndexChanged to set editor ranges and rebuild the department tree.
 * Editor edits go straight into _Voucher through the bindings. butOk_Click checks the inputs,
 * turns the checked tree nodes and list items into comma-joined id strings, and saves through
 * Db.Data.Voucher.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList.Nodes;
using Pellelor.Controls.PellelorControls.Editors;
using Pellelor.Db.Data;
using Pellelor.Db.Model.Db;
using Pellelor.Db.Model.View;
using Pellelor.Db.Utils;
using Pellelor.Enums;
using Pellelor.Extensions;
using Pellelor.FormBase;
using Pellelor.Form;
using Pellelor.Limit;
using Pellelor.Web;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;
using DevExpress.XtraTreeList;


namespace Pellelor.Business.Customer.Voucher
{
    public partial class NewVoucher : BaseEditDialog
    {
        /// <summary>
        /// Single model shared by all editor bindings and the save call; a loaded voucher is copied
        /// into this instance, so the object the editors are bound to never changes.
        /// </summary>
        Db.Model.Db.Voucher _Voucher = new Db.Model.Db.Voucher();
        public NewVoucher()
        {
            InitializeComponent();

            // Date editors and the amount threshold get their display style here; Donation's style
            // depends on the voucher type and is set later in Type_SelectedIndexChanged.
            BeginDateTime.SetStyle(PellelorTextDisplay.Date, true);
            EndDateTime.SetStyle(PellelorTextDisplay.Date, true);
            AmountAt.SetStyle(PellelorTextDisplay.Number);

            // Checked items are keyed by Id, which is why InitializeDataSource can restore saved
            // categories from objects that carry only an Id.
            chklCustomerCategory.ValueMember = "Id";
            chklCustomerCategory.DisplayMember = "Level";
        }

        /// <summary>
        /// Order matters: data is loaded before Binding so the editors show the loaded values, and
        /// the type is selected after Binding so the type handler sees the loaded voucher.
        /// </summary>
        public NewVoucher(PellelorFormEditType editype, long id = 0) : this()
        {
            EditType = editype;
            Text = EnumExtensions.getDescription(editype) + "优惠券";
            InitializeDataSource(id);

            //复制新增，清空Id、统计相关信息
            if (editype == PellelorFormEditType.CopyNew)
            {
                // A copy keeps the settings but starts with no id, no pick or use counts, no code
                // and no customer categories, so it is saved as a new voucher.
                _Voucher.Id = 0;
                _Voucher.Picked = 0;
                _Voucher.Used = 0;
                _Voucher.Code = "";
                _Voucher.CustomerCategory = "";
            }

            Binding();

            Type.ReadOnly = editype == PellelorFormEditType.Edit;

            // Radio items are in the order 1, 2, 4, 8 (score, cash, discount, deposit), so each
            // enum value maps to index 0 to 3.
            if (_Voucher.Type == PellelorVoucherType.Score)
            {
                Type.SelectedIndex = 0;
            }
            else if (_Voucher.Type == PellelorVoucherType.Cash)
            {
                Type.SelectedIndex = 1;
            }
            else if (_Voucher.Type == PellelorVoucherType.Agio)
            {
                Type.SelectedIndex = 2;
            }
            else if (_Voucher.Type == PellelorVoucherType.Deposit)
            {
                Type.SelectedIndex = 3;
            }

            //编辑检测赠送参数、发行量和有效期等是否已变更
            if (EditType == PellelorFormEditType.Edit)
            {
                // When every issued voucher has been used, the dialog switches to New, and
                // butOk_Click then skips the limits on editing a voucher that has been picked or
                // used.
                if (_Voucher.Used == _Voucher.Circulation)
                {
                    EditType = PellelorFormEditType.New;
                }

                // Tags keep the values as loaded, because the bindings overwrite the _Voucher
                // fields as the user types; butOk_Click compares the two.
                Donation.Tag = _Voucher.Donation;
                Circulation.Tag = _Voucher.Circulation;
                CanPickCount.Tag = _Voucher.CanPickCount;
                EndDateTime.Tag = _Voucher.EndDateTime;
            }

            //赠送参数
            Donation.SetStyle(Type.SelectedIndex == 0 ? PellelorTextDisplay.Number : PellelorTextDisplay.Number);
        }

        /// <summary>
        /// Loads customer categories and product classes, then the voucher when voucherId is
        /// positive; any failed query shows its message and closes the dialog.
        /// </summary>
        void InitializeDataSource(long voucherId = 0)
        {
            using (SplashScreenManager sc = new SplashScreenManager(this, typeof(PellelorWaitForm), true, true))
            {
                sc.ShowWaitForm();

                //客户类别
                PellelorResponse jr = new Db.Data.CustomerCategory().QueryList(PellelorOrganType.Customer);
                if (!jr.Succeed)
                {
                    jr.showMessage();
                    Close();
                    return;
                }
                chklCustomerCategory.DataSource = jr.Value.deserializeObject<List<Db.Model.Db.CustomerCategory>>();

                //商品品类
                jr = new DbCommon().QueryProductClass();
                if (!jr.Succeed)
                {
                    jr.showMessage();
                    Close();
                    return;
                }
                trlProductClass.DataSource = jr.Value.deserializeObject<List<ProductClassInfo>>();
                trlProductClass.ExpandAll();

                if (voucherId > 0)
                {
                    jr = new Db.Data.Voucher().OpenById(voucherId);
                    if (!jr.Succeed)
                    {
                        jr.showMessage();
                        Close();
                        return;
                    }
                    var vo = jr.Value.deserializeObject<Db.Model.Db.Voucher>();
                    vo.copyTo(_Voucher);

                    // A voucher saved with an empty class list and the all-classes abstract means
                    // every class applies, so the tree is disabled instead of checked.
                    if (vo.ProductClass == "" && vo.ProductClassAbstract == "全品类")
                    {
                        chkAllProductClass.Checked = true;
                        trlProductClass.Enabled = false;
                    }

                    if (vo.ProductClass != "")
                    {
                        // Each saved class id is checked together with its whole subtree, then its
                        // direct parent is checked if all of that parent's children are now
                        // checked.
                        var ps = vo.ProductClass.Split(',').ToList();
                        foreach (var p in ps)
                        {
                            var node = trlProductClass.FindNodeByFieldValue("Id", p.getValue<int>());

                            if (node != null)
                            {
                                CheckedNode(node);
                            }

                            if (node != null && node.ParentNode != null)
                            {
                                SetParentNodeState(node.ParentNode);
                            }
                        }
                    }

                    if (vo.CustomerCategory == "")
                    {
                        UsedMemberShip.SelectedIndex = 0;
                    }
                        
                    if (vo.CustomerCategory != "")
                    {
                        UsedMemberShip.SelectedIndex = 1;
                        // Stub category objects carrying only Id are enough to mark items checked.
                        var categoryIds = vo.CustomerCategory.Split(',').ToList();
                        var categories = new List<Db.Model.Db.CustomerCategory>();
                        foreach (var c in categoryIds)
                        {
                            categories.Add(new Db.Model.Db.CustomerCategory { Id = c.getValue<int>() });
                        }
                        chklCustomerCategory.CheckedValues = categories;
                    }
                }
            }
        }


        /// <summary>
        /// Rebuilds the department tree from scratch; it runs on every type change, so any checks
        /// made by hand are lost and only the saved departments of an existing voucher are checked
        /// again.
        /// </summary>
        void GetDepartments()
        {
            trlDepot.ClearNodes();

            //获取销售部门或销售部门和配送部门
            PellelorResponse jr = new DbCommon().QueryDepartments(Type.SelectedIndex == 3 ? PellelorDepartmentType.Store : PellelorDepartmentType.Store);
            if (!jr.Succeed)
            {
                jr.showMessage();
                Close();
                return;
            }

            var li = jr.Value.deserializeObject<List<DepartmentSelectInfo>>();
            // Departments whose parent field holds the no-parent marker text become root nodes;
            // the values are passed in the column order Id, Department, Pym.
            li.Where(x => x.ParentDepartment == "无父级部门").ToList().ForEach(a =>
             {
                 trlDepot.AppendNode(new object[] { a.Id, a.Department, a.Pym }, null);
             });

            // Second pass: each department is appended under the first node whose Department text
            // equals its parent name, so parents are matched by name, not by id.
            foreach (var o in li)
            {
                if (trlDepot.Nodes != null && trlDepot.Nodes.Any())
                {
                    var prNode = trlDepot.FindNodeByFieldValue("Department", o.ParentDepartment);
                    if (prNode != null)
                    {
                        trlDepot.AppendNode(new object[] { o.Id, o.Department, o.Pym }, prNode);
                    }
                }
            }

            trlDepot.ExpandAll();

            // Only a voucher with a positive Id has its saved departments re-checked; a copy has
            // Id 0 and starts with none checked.
            if (_Voucher.Id > 0 && _Voucher.Department != "")
            {
                var ds = _Voucher.Department.Split(',');
                foreach (var d in ds)
                {
                    var node = trlDepot.FindNodeByFieldValue("Id", d.getValue<int>());
                    if (node != null) { CheckedNode(node); }
                }
            }
        }

        /// <summary>
        /// OnPropertyChanged pushes each edit into _Voucher at once, which is what lets butOk_Click
        /// read CanPickCount and Circulation from the model.
        /// </summary>
        void Binding()
        {
            Donation.DataBindings.Add("EditValue", _Voucher, nameof(_Voucher.Donation), true, DataSourceUpdateMode.OnPropertyChanged);
            Circulation.DataBindings.Add("EditValue", _Voucher, nameof(_Voucher.Circulation), false, DataSourceUpdateMode.OnPropertyChanged);
            BeginDateTime.DataBindings.Add("EditValue", _Voucher, nameof(_Voucher.BeginDateTime), true, DataSourceUpdateMode.OnPropertyChanged);
            CanPickCount.DataBindings.Add("EditValue", _Voucher, nameof(_Voucher.CanPickCount), true, DataSourceUpdateMode.OnPropertyChanged);
            EndDateTime.DataBindings.Add("EditValue", _Voucher, nameof(_Voucher.EndDateTime), true, DataSourceUpdateMode.OnPropertyChanged);
            AmountAt.DataBindings.Add("EditValue", _Voucher, nameof(_Voucher.AmountAt), true, DataSourceUpdateMode.OnPropertyChanged);
            NumAt.DataBindings.Add("EditValue", _Voucher, nameof(_Voucher.NumAt), false, DataSourceUpdateMode.OnPropertyChanged);
            OriginalPrice.DataBindings.Add("Checked", _Voucher, nameof(_Voucher.OriginalPrice), false, DataSourceUpdateMode.OnPropertyChanged);
        }


        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);

            Type.Focus();
        }

        /// <summary>
        /// Checks the node and, by recursion, every node below it.
        /// </summary>
        void CheckedNode(TreeListNode node)
        {
            node.Checked = true;
            if (node.HasChildren)
            {
                foreach (TreeListNode c in node.Nodes)
                {
                    CheckedNode(c);
                }
            }
        }

        /// <summary>
        /// Checks the parent only when every child is fully Checked, and unchecks it otherwise;
        /// only this one level is updated, not grandparents.
        /// </summary>
        void SetParentNodeState(TreeListNode parent)
        {
            if (parent.Nodes.Any())
            {
                parent.Checked = parent.Nodes.ToList().Find(x => x.CheckState != CheckState.Checked) != null ? false : true;
            }
        }


        #region  Control Events

        /// <summary>
        /// Index 2 (discount) allows values 0.01 to 1. For index 0 both inner branches run, so the
        /// later else call wins: whole numbers from 1 with an increment of 10. Index 1 allows two
        /// decimals, and its current value is rounded to the user's decimal setting.
        /// </summary>
        private void Type_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Type.SelectedIndex == 2)
            {
                Donation.SetStyle(PellelorTextDisplay.Agio, 0.01M, 1.000M);
            }
            else
            {
                if (Type.SelectedIndex == 0)
                {
                    Donation.SetStyle(PellelorTextDisplay.Number, 1m, 9999999M);
                    UsedMemberShip.SelectedIndex = 1;
                    chklCustomerCategory.Enabled = true;
                }

                if (Type.SelectedIndex == 1)
                {
                    Donation.SetStyle(PellelorTextDisplay.Float2, 0.01M, 9999999.00M);
                    Donation.EditValue = decimal.Round(Donation.EditValue.getValue<decimal>(), (int)Limit.Com.User.Enob, MidpointRounding.AwayFromZero);
                }
                else
                {
                    Donation.SetStyle(PellelorTextDisplay.Number, 1.00M, 9999999.00M);
                    Donation.Properties.Increment = 10.00M;
                }
            }

            // Deposit vouchers (index 3) require members and turn off the quantity threshold,
            // price condition, product classes and per-customer limit; the other types turn them
            // back on.
            if (Type.SelectedIndex == 3)
            {
                UsedMemberShip.SelectedIndex = 1;
                UsedMemberShip.Properties.ReadOnly = true;
                chklCustomerCategory.Enabled = UsedMemberShip.SelectedIndex == 1;
                NumAt.Enabled = false;
                OriginalPrice.Enabled = false;
                groupControl1.Enabled = false;
                schClass.Enabled = false;
                CanPickCount.Enabled = false;
            }
            else
            {
                // The member choice is locked when an existing voucher already has customer
                // categories, or for score vouchers.
                UsedMemberShip.Properties.ReadOnly = (_Voucher.Id > 0 && _Voucher.CustomerCategory != "") || (Type.SelectedIndex == 0);
                NumAt.Enabled = true;
                OriginalPrice.Enabled = true;
                groupControl1.Enabled = true;
                schClass.Enabled = true;
                CanPickCount.Enabled = true;
            }
            
            GetDepartments();
        }


        private void UsedMemberShip_SelectedIndexChanged(object sender, EventArgs e)
        {
            chklCustomerCategory.Enabled = UsedMemberShip.SelectedIndex == 1;
            if (UsedMemberShip.SelectedIndex == 0) { chklCustomerCategory.UnCheckAll(); }
        }


        /// <summary>
        /// Draws a separator midway between the end date and the amount threshold: EndDateTime
        /// bottom 216+20=236, AmountAt top 280, giving y=236+(280-236)/2=258, from x=16 to the
        /// panel width minus 30.
        /// </summary>
        private void panelControl1_Paint(object sender, PaintEventArgs e)
        {
            e.Graphics.DrawLine(Pens.LightGray, new Point(labelControl4.Location.X, EndDateTime.Bottom + (AmountAt.Top - EndDateTime.Bottom) / 2), new Point(panelControl1.Width - 30, EndDateTime.Bottom + (AmountAt.Top - EndDateTime.Bottom) / 2));
        }

        /// <summary>
        /// Collects the idName value of every checked node at any depth, children before their
        /// parent; with recursive checking, a checked parent and its checked children are all
        /// included.
        /// </summary>
        List<string> GetNodeId(TreeListNodes nodes, string idName, List<string> lt = null)
        {
            if (lt == null)
            {
                lt = new List<string>();
            }
            foreach (TreeListNode node in nodes)
            {
                if (node.HasChildren)
                {
                    GetNodeId(node.Nodes, idName, lt);
                }
                if (node.Checked)
                {
                    lt.Add(node.GetValue(idName).getValue<string>());
                }
            }

            return lt;
        }

        /// <summary>
        /// Unlike GetNodeId, stops at a checked node and does not go into its children, so the
        /// summary names only the highest checked node in each branch, e.g. a checked parent A
        /// whose children are all checked gives just "A".
        /// </summary>
        List<string> GetNodeCaption(TreeListNodes nodes, string caption, List<string> lt = null)
        {
            if (lt == null)
            {
                lt = new List<string>();
            }
            foreach (TreeListNode node in nodes)
            {
                if (node.Checked)
                {
                    lt.Add(node.GetValue(caption).getValue<string>());
                }
                else if (node.HasChildren)
                {
                    GetNodeCaption(node.Nodes, caption, lt);
                }
            }

            return lt;
        }

        private void butOk_Click(object sender, EventArgs e)
        {
            // The selected item's value (1, 2, 4 or 8) is cast straight to the voucher type enum.
            _Voucher.Type = (PellelorVoucherType)Convert.ToByte(Type.Properties.Items[Type.SelectedIndex].Value);

            List<Control> cs = new List<Control>
            {
                BeginDateTime, EndDateTime, Donation, Circulation
            };

            // Deposit vouchers skip the quantity threshold and per-customer limit; the limit is
            // only required when the voucher is limited to members.
            if (_Voucher.Type != PellelorVoucherType.Deposit)
            {
                cs.Add(NumAt);
                if (UsedMemberShip.SelectedIndex == 1) { cs.Add(CanPickCount); }
            }

            cs.Add(AmountAt);

            // A false result stops the save before any other check.
            if (!InvalidInput(cs)) { return; }

            //赠送参数
            if (Donation.EditValue.getValue<decimal>() <= 0)
            {
                ShowMessage("赠送参数必须大于零!");
                // Clearing DialogResult keeps the dialog open after a failed check; each rejection
                // below does the same.
                DialogResult = DialogResult.None;
                Donation.Focus();
                return;
            }

            //发行量
            if (Circulation.EditValue.getValue<int>() <= 0)
            {
                ShowMessage("发行量必须大于零!");
                DialogResult = DialogResult.None;
                Circulation.Focus();
                return;
            }

            //编辑限制检查
            if (EditType == PellelorFormEditType.Edit)
            {
                // For a voucher already picked or used, each check compares the loaded value held
                // in the Tag with the current bound value and rejects the save when the loaded one
                // is larger.
                if (_Voucher.Picked > 0 || _Voucher.Used > 0)
                {
                    if (Donation.Tag.getValue<decimal>() > _Voucher.Donation)
                    {
                        ShowMessage("该优惠券已被领取或使用，赠送参数需大于原参数值!");
                        DialogResult = DialogResult.None;
                        return;
                    }

                    if (Circulation.Tag.getValue<decimal>() > _Voucher.Circulation)
                    {
                        ShowMessage("该优惠券已被领取或使用，发行量需大于原发行量!");
                        DialogResult = DialogResult.None;
                        return;
                    }

                    if (CanPickCount.Tag.getValue<decimal>() > _Voucher.CanPickCount)
                    {
                        ShowMessage("该优惠券已被领取或使用，单人限领量需大于原单人限领量!");
                        DialogResult = DialogResult.None;
                        return;
                    }

                    if (EndDateTime.Tag.getValue<DateTime>() > _Voucher.EndDateTime)
                    {
                        ShowMessage("该优惠券已被领取或使用，有效结束日期需大于原结束日期!");
                        DialogResult = DialogResult.None;
                        return;
                    }
                }
            }

            //适用商品品类
            if (!chkAllProductClass.Checked && _Voucher.Type != PellelorVoucherType.Deposit)
            {
                // Keeps only ids whose integer value is positive, then stores them comma-joined,
                // e.g. "12,15,7", with the class names from GetNodeCaption as the readable
                // summary.
                var id = GetNodeId(trlProductClass.Nodes, "Id").Where(x => x.getValue<int>() > 0).ToList();
                if (id == null || (id != null && !id.Any()))
                {
                    ShowMessage("请选择适用商品品类!");
                    DialogResult = DialogResult.None;
                    return;
                }
                _Voucher.ProductClass = string.Join(",", id);

                var caption = GetNodeCaption(trlProductClass.Nodes, "Caption");
                _Voucher.ProductClassAbstract = string.Join(",", caption);
            }

            // All-classes is stored as an empty id list plus the fixed abstract text, the same
            // pair InitializeDataSource looks for when loading.
            if (chkAllProductClass.Checked && _Voucher.Type != PellelorVoucherType.Deposit)
            {
                _Voucher.ProductClassAbstract = "全品类";
                _Voucher.ProductClass = "";
            }

            //适用客户类别
            if (UsedMemberShip.SelectedIndex == 1 && chklCustomerCategory.CheckedValues != null)
            {
                // Categories are stored as comma-joined ids, e.g. "3,5".
                var checkedItems = (chklCustomerCategory.CheckedValues as List<Db.Model.Db.CustomerCategory>).Select(x => x.Id).ToArray();
                if (checkedItems == null || (checkedItems != null && !checkedItems.Any()))
                {
                    ShowMessage("请选择适用客户类别!");
                    DialogResult = DialogResult.None;
                    return;
                }
                _Voucher.CustomerCategory = string.Join(",", checkedItems);
            }

            //适用仓库
            var depIds = GetNodeId(trlDepot.Nodes, "Id").Where(x => x.getValue<int>() > 0);
            if (depIds == null || (depIds != null && !depIds.Any()))
            {
                ShowMessage("请选择适用仓库!");
                DialogResult = DialogResult.None;
                return;
            }
            _Voucher.Department = string.Join(",", depIds);


            // For example, an issue count of 100 with a per-customer limit of 0 or 150 is
            // rejected, while 1 to 100 passes.
            if (_Voucher.Type != PellelorVoucherType.Deposit && _Voucher.CustomerCategory != "")
            {
                if (_Voucher.CanPickCount <= 0 || _Voucher.CanPickCount > _Voucher.Circulation)
                {
                    ShowMessage("人次限领量必须大于零并且不能超过发行量!");
                    DialogResult = DialogResult.None;
                    return;
                }
            }

            // The model flag is true when the first option, all customers, is selected.
            _Voucher.UsedMemberShip = UsedMemberShip.SelectedIndex == 0;

            var jr = new Db.Data.Voucher().CreateUpdate(_Voucher);
            if (!jr.Succeed)
            {
                jr.showMessage();
                DialogResult = DialogResult.None;
                return;
            }

            // The server's new Id, Code and TimeStamp are copied back, and the model is exposed
            // through Value to the caller.
            var rv = jr.Value.deserializeObject<ReturnValueInfo<long>>();
            _Voucher.Id = rv.Id;
            _Voucher.Code = rv.Code;
            _Voucher.TimeStamp = rv.TimeStamp;
            Value = _Voucher;
        }


        /// <summary>
        /// 全品类勾选状态
        /// </summary>
        private void chkAllProductClass_CheckStateChanged(object sender, EventArgs e)
        {
            // Disabling the tree keeps its checks, but butOk_Click ignores them while all classes
            // is checked.
            trlProductClass.Enabled = !chkAllProductClass.Checked;
        }


        /// <summary>
        /// Matches the text against pinyin code or department name; for a matching leaf it
        /// collapses the tree, expands the leaf's ancestors, selects it and leaves the current
        /// list. Matching non-leaf nodes are only searched through.
        /// </summary>
        void FindDepotNode(TreeListNodes nodes, string text)
        {
            if (text == "") { return; }
            foreach (TreeListNode node in nodes)
            {
                if (node.GetValue("Pym").ToString().Contains(text) || node.GetValue("Department").ToString().Contains(text))
                {
                    //找到最后一个节点
                    if (!node.HasChildren)
                    {
                        trlDepot.CollapseAll();
                        //展开所有路线父节点
                        ExpandNode(node);
                        node.Selected = true;
                        return;
                    }
                }
                if (node.HasChildren)
                {
                    FindDepotNode(node.Nodes, text);
                }
            }
        }

        /// <summary>
        /// Expands the node and then each ancestor up to the root.
        /// </summary>
        void ExpandNode(TreeListNode node)
        {
            node.Expanded = true;
            if (node.ParentNode != null)
            {
                ExpandNode(node.ParentNode);
            }
        }


        /// <summary>
        /// 查找仓库
        /// </summary>
        private void schDepot_EditValueChanged(object sender, EventArgs e)
        {
            // Blank or whitespace-only text does not search.
            if (!string.IsNullOrWhiteSpace(schDepot.Text))
            {
                FindDepotNode(trlDepot.Nodes, schDepot.Text);
            }
        }

        private void Donation_EditValueChanged(object sender, EventArgs e)
        {
            // Applies the user's decimal setting. With 0 the integer part is tested: 12.6 formats
            // as "12.60", "12" is not "0", so it rounds to 13, while 0.5 gives "0" and is kept as
            // 0.5. With 1 the two-digit fraction is tested: 12.35 gives "35" and rounds to 12.4.
            // Other settings leave the value unchanged.
            switch (Limit.Com.User.Enob)
            {
                //无保留小数
                case 0:
                    Donation.EditValue = Donation.EditValue.getValue<decimal>().ToString("0.00").Split(".".ToCharArray())[0] != "0" ? decimal.Round(Donation.EditValue.getValue<decimal>(), (int)Limit.Com.User.Enob, MidpointRounding.AwayFromZero) : Donation.EditValue.getValue<decimal>();
                    break;
                case 1:
                    Donation.EditValue = Donation.EditValue.getValue<decimal>().ToString("0.00").Split(".".ToCharArray())[1] != "0" ? decimal.Round(Donation.EditValue.getValue<decimal>(), (int)Limit.Com.User.Enob, MidpointRounding.AwayFromZero) : Donation.EditValue.getValue<decimal>();
                    break;
                case 2:
                    Donation.EditValue = Donation.EditValue;
                    break;
            }
        }


        #endregion

    }
}
