/*
 * Builds a payment order for an up-dealer company. Picking the company loads its unsettled source
 * orders into the grid, the user enters a payment subject, an amount and per-order settlement
 * amounts, and the toolbar saves a draft, makes the order, deletes it or prints it. Drafts are
 * listed in the tile panel, and clicking a tile reopens the draft through OnCreateDataSource,
 * which is also how a read-only page gets its data. The order queries, saves and deletes go
 * through the virtual members, as do the captions and permissions, so a subclass can change them
 * together. _Order holds the order being edited; SetDefault replaces it.
 */
using DevExpress.XtraBars;
using Pellelor.Business.Common;
using Pellelor.Class;
using Pellelor.Db.Data;
using Pellelor.Db.Model.Input;
using Pellelor.Db.Model.View;
using Pellelor.Db.Utils;
using Pellelor.Enums;
using Pellelor.Extensions;
using Pellelor.Interface;
using Pellelor.PellelorEventArgs;
using Pellelor.Web;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Pellelor.Business.Supplier
{
    /// <summary>
    /// 付款单（付给供应商）：选择供应商后列出其未结清的进货单据，填写付款方式与金额，存为草稿或制单。
    /// 供应商菜单与财务菜单都打开此页；收款单 GatheringPage 只给出它的往来单位、标题、权限与 007 调用。
    /// </summary>
    public partial class PaymentPage : Controls.PellelorControls.Pages.TabPage, IDataPage, IOpenOrder
    {
        /// <summary>
        /// Replaced wholesale by SetDefault; OnCreateDataSource and Save fill it, and its Order.Id
        /// &gt; 0 marks an order that already exists on the server.
        /// </summary>
        CreateUpdatePayment _Order;

        /// <summary>
        /// The null-conditional chain makes a missing order compare as false, so only a saved order
        /// or a chosen company counts as data.
        /// </summary>
        bool IDataPage.HasData => _Order?.Order?.Id > 0 || CompanyId.Value != null;

        /// <summary>
        /// 付款方式的科目范围：GetSubject 对此值给出 库存现金、银行存款 两类。
        /// </summary>
        const PellelorSubjectType PaySubject = PellelorSubjectType.中国人民建设银行100202;

        public PaymentPage()
        {
            // SetCaptions must follow InitializeComponent, because it overwrites the designer's
            // texts and tags with Organ/Kind wording.
            InitializeComponent();
            SetCaptions();
            SetFields();
            SetDefault();
            // Fills the draft tiles; this goes through TileControl1_OnCreateDb and so through
            // QueryDraftList.
            TileControl1.CreateDb();
        }

        /// <summary>
        /// 查询页打开原单时用：不取草稿列表。
        /// </summary>
        public PaymentPage(bool createDefault)
        {
            InitializeComponent();
            SetCaptions();
            // Set before SetDefault so that its SetButtons call already disables save, make and
            // delete.
            _ReadOnly = true;
            // Locks the settlement column so the settled amounts of an opened order can't be
            // edited.
            gridView1.Columns["SettlementAmount"].OptionsColumn.AllowEdit = false;
            SetFields();
            SetDefault();
        }

        /// <summary>
        /// 查询页打开的原单：只可打印。
        /// </summary>
        readonly bool _ReadOnly;

        /// <summary>
        /// 往来单位、标题（付款/收款）、权限与 007 调用：付款单的，收款单 GatheringPage 换成它的。
        /// </summary>
        protected virtual PellelorOrganType OrganType => PellelorOrganType.UpDealer;

        protected virtual string Organ => "供应商";

        protected virtual string Kind => "付款";

        protected virtual Limit.Base.PellelorLimitEditItem LimitItem => Limit.Com.Limit.Payment;

        /// <summary>
        /// The order list for the grid, fetched once a company is chosen; the organ type limits it
        /// to this page's kind of company.
        /// </summary>
        protected virtual PellelorResponse QuerySourceOrderInfo(int organId) => new Db.Data.Payment().QuerySourceOrderInfo(organId, OrganType, true);

        protected virtual PellelorResponse QueryDraftList() => new Db.Data.Payment().QueryDraftList(true);

        protected virtual PellelorResponse OpenDraftOrder(long orderId) => new Db.Data.Payment().OpenDraftOrder(orderId, true);

        protected virtual PellelorResponse CreateUpdateOrder(CreateUpdatePayment order) => new Db.Data.Payment().CreateUpdateOrder(order, true);

        protected virtual PellelorResponse DeleteOrder(DeleteOrder order) => new Db.Data.Payment().DeleteOrder(order, true);

        private void SetCaptions()
        {
            labelControl1.Text = Organ + "*:";
            CompanyId.Tag = Organ;
            labelControl4.Text = Kind + "方式*:";
            SubjectId.Tag = Kind + "方式";
            labelControl5.Text = Kind + "金额*:";
            Amount.Tag = Kind + "金额";
            TileControl1.Text = Kind + "单草稿";
            gridControl1.Tag = Kind + "单据";
            // Takes only the first character of Kind, so "付款" yields "未付金额" and "收款" yields
            // "未收金额".
            gridView1.Columns["Balance"].Caption = "未" + Kind[0] + "金额";
            gridView1.Columns["SettlementAmount"].Caption = "本次" + Kind;
        }

        private void SetFields()
        {
            // The property names match the select-info types this file reads back, e.g.
            // OrganInfo.Id and OrganInfo.CompanyShort.
            CompanyId.SetField("Id", "CompanyShort");
            DepartmentId.SetField("Id", "Department");
            AgentId.SetField("Id", "Name");
            SubjectId.SetField("Id", "Subject");
        }

        private void SetDefault()
        {
            // A fresh order has Id 0, which keeps delete disabled and makes Save create rather
            // than update.
            _Order = new CreateUpdatePayment();
            _Order.Order.Date = Limit.Com.Date;
            _Order.Order.CompanyType = OrganType;
            CompanyId.Clear();
            DepartmentId.Clear();
            AgentId.Clear();
            SubjectId.Clear();
            Amount.Text = "";
            Remark.Text = "";
            CompanyId.Enabled = true;
            // An empty list, not null: Save and OnCreateDataSource cast DataSource to
            // BindingList<OrderInfo>.
            gridControl1.DataSource = new BindingList<OrderInfo>();
            SetButtons();
        }

        private void SetButtons()
        {
            var limit = LimitItem;
            // Save and make need both an editable page and the matching edit permission.
            bitSave.Enabled = !_ReadOnly && limit.Edit.Created;
            bitMade.Enabled = !_ReadOnly && limit.Edit.Made;
            // Delete also needs an order that exists on the server (Id > 0).
            bitDelete.Enabled = !_ReadOnly && _Order.Order.Id > 0 && limit.Edit.Deleted;
            // Print ignores _ReadOnly, so a read-only page can still print.
            bitPrint.Enabled = limit.Print.AllowPrint;
        }

        /// <summary>
        /// 付款单与其科目明细：Value 为 { Order, OrderList }。
        /// </summary>
        public bool OnCreateDataSource(object sourceValue)
        {
            // The same source is read twice: here as order plus subject lines, and below as
            // CreateUpdatePayment for its OrderInfoList.
            var value = sourceValue.deserializeObject<OrderAndList<PaymentInfo, PaymentListInfo>>();
            if (value?.Order == null || value.OrderList == null || !value.OrderList.Any())
            {
                // Returning false lets the tile click report the draft as gone and remove its
                // tile.
                return false;
            }
            // 随单提交的各单本次结算额
            var settled = sourceValue.deserializeObject<CreateUpdatePayment>()?.OrderInfoList ?? new List<OrderInfo>();
            // Must come before copyTo, because SetDefault replaces _Order and clears every editor.
            SetDefault();
            value.Order.copyTo(_Order.Order);
            // Kept so that Save can reuse the Id of an existing line with the same subject.
            _Order.OldOrderList = value.OrderList.castTo<Db.Model.Db.PaymentList>();
            CompanyId.Text = value.Order.Company;
            CompanyId.Value = new OrganInfo { Id = value.Order.CompanyId, CompanyShort = value.Order.Company, OrganType = value.Order.CompanyType };
            // 原单列出它结算的单据；草稿列出当前未结清的单据，带上它的本次结算额
            if (_ReadOnly)
            {
                // A read-only page shows only the orders this payment settled, with their recorded
                // amounts.
                gridControl1.DataSource = new BindingList<OrderInfo>(settled);
            }
            else
            {
                foreach (var row in (BindingList<OrderInfo>)gridControl1.DataSource)
                {
                    // Matches rows with OrderInfo.Equals; a grid row with no equal submitted row
                    // gets 0.
                    row.SettlementAmount = settled.FirstOrDefault(x => x.Equals(row))?.SettlementAmount ?? 0;
                }
            }
            // Locking the company keeps the grid rows tied to the loaded order's company.
            CompanyId.Enabled = false;
            DepartmentId.Text = value.Order.Department;
            DepartmentId.Value = new DepartmentSelectInfo { Id = value.Order.DepartmentId, Department = value.Order.Department };
            AgentId.Text = value.Order.Agent;
            // Only the first subject line fills the payment method; Save writes a single line
            // back.
            var line = value.OrderList.First();
            SubjectId.Text = line.Subject;
            SubjectId.Value = new SubjectSelectInfo { Id = line.SubjectId, Subject = line.Subject };
            // Sums all lines, treating a null amount as 0; lines of 120.5 and null show "120.50".
            Amount.Text = value.OrderList.Sum(x => x.Amount ?? 0).ToString("0.00");
            Remark.Text = value.Order.Remark;
            SetButtons();
            return true;
        }

        #region 选择

        private void CompanyId_OnCreateFrom(object sender, ButtonEditFormEventArgs e)
        {
            // CreateForm opens the full picker; QueryInfo looks up the typed text and, when many
            // match, opens the picker on the candidates, cancels when none match and takes a
            // single match directly. The other three pickers follow the same pattern.
            if (e.Action == PellelorButtonEditAction.CreateForm)
            {
                e.Form = new SelectOrgan("选择" + Organ, OrganType);
            }
            else if (e.Action == PellelorButtonEditAction.QueryInfo)
            {
                var response = new DbCommon().QueryOrganLike(e.Text, OrganType, true);
                var value = response.Succeed ? response.Value.deserializeObject<List<OrganInfo>>() : null;
                if (value == null || !value.Any())
                    e.Cancel = true;
                else if (value.Count > 1)
                    e.Form = new SelectOrgan("选择" + Organ, OrganType, value);
                else
                    e.Value = value[0];
            }
        }

        /// <summary>
        /// 选定往来单位后列出它可付款（收款）的进货（销售）单据。
        /// </summary>
        private void CompanyId_OnValueChanged(object sender, ButtonEditValueChangedEventArgs e)
        {
            var organ = CompanyId.Value as OrganInfo;
            // Skipped on a read-only page so the settled list from OnCreateDataSource is not
            // replaced.
            if (organ == null || _ReadOnly)
            {
                return;
            }
            var response = QuerySourceOrderInfo(organ.Id);
            if (!response.Succeed)
            {
                response.showMessage(this);
                return;
            }
            // A null deserialized list becomes an empty BindingList, keeping the cast in Save
            // valid.
            gridControl1.DataSource = response.Value.deserializeObject<BindingList<OrderInfo>>() ?? new BindingList<OrderInfo>();
        }

        private void DepartmentId_OnCreateFrom(object sender, ButtonEditFormEventArgs e)
        {
            if (e.Action == PellelorButtonEditAction.CreateForm)
            {
                // Departments are limited to the Depot type in both the picker and the typed
                // lookup.
                e.Form = new SelectDepartment("选择部门", PellelorDepartmentType.Depot);
            }
            else if (e.Action == PellelorButtonEditAction.QueryInfo)
            {
                var response = new DbCommon().QueryDepartmentsLike(e.Text, PellelorDepartmentType.Depot, true);
                var value = response.Succeed ? response.Value.deserializeObject<List<DepartmentSelectInfo>>() : null;
                if (value == null || !value.Any())
                    e.Cancel = true;
                else if (value.Count > 1)
                    e.Form = new SelectDepartment("选择部门", PellelorDepartmentType.Depot, value);
                else
                    e.Value = value[0];
            }
        }

        private void AgentId_OnCreateFrom(object sender, ButtonEditFormEventArgs e)
        {
            if (e.Action == PellelorButtonEditAction.CreateForm)
            {
                e.Form = new SelectPersonnel("经办人");
            }
            else if (e.Action == PellelorButtonEditAction.QueryInfo)
            {
                // Passes the default department type, in the same way as the picker form below.
                var response = new DbCommon().QueryLimitUsersLike(e.Text, default(PellelorDepartmentType), true);
                var value = response.Succeed ? response.Value.deserializeObject<List<PersonnelSelectInfo>>() : null;
                if (value == null || !value.Any())
                    e.Cancel = true;
                else if (value.Count > 1)
                    e.Form = new SelectPersonnel("经办人", default(PellelorDepartmentType), value);
                else
                    e.Value = value[0];
            }
        }

        private void SubjectId_OnCreateFrom(object sender, ButtonEditFormEventArgs e)
        {
            if (e.Action == PellelorButtonEditAction.CreateForm)
            {
                e.Form = new SelectSubject(Kind + "方式", PaySubject);
            }
            else if (e.Action == PellelorButtonEditAction.QueryInfo)
            {
                // The typed lookup is limited to the subjects that GetSubject returns for
                // PaySubject; the list constructor takes PaySubject last.
                var response = new DbCommon().QuerySubjectLike(e.Text, PellelorSubject.GetSubject(PaySubject), true);
                var value = response.Succeed ? response.Value.deserializeObject<List<SubjectSelectInfo>>() : null;
                if (value == null || !value.Any())
                    e.Cancel = true;
                else if (value.Count > 1)
                    e.Form = new SelectSubject(Kind + "方式", value, PaySubject);
                else
                    e.Value = value[0];
            }
        }

        #endregion

        #region 草稿

        private void TileControl1_OnCreateDb(object sender, TileCreateDbEventArgs e)
        {
            var response = QueryDraftList();
            if (!response.Succeed)
            {
                response.showMessage(this);
                return;
            }
            // On failure a message is shown and no data source is set.
            e.DataSource = response.Value.deserializeObject<List<PaymentDraft>>();
        }

        private void TileControl1_OnCreateTileItem(object sender, TileItemCreateEventArgs e)
        {
            if (e.Value is PaymentDraft info)
            {
                e.OrderId = info.Id;
                // A draft with no date leaves that corner empty.
                e.TopLeftText = info.Date?.ToString("yyyy-MM-dd");
                e.TopRightText = info.Department;
                e.CenterText = info.Company;
                e.BottomRightText = info.Code;
            }
        }

        private void TileControl1_OnItemClick(object sender, TileItemClickEventArgs e)
        {
            // The clicked tile item arrives as sender, and its OrderId picks the draft.
            var item = sender as Controls.PellelorControls.Editors.PellelorTileItem;
            // Clicking the draft that is already open does nothing.
            if (item == null || item.OrderId == _Order.Order.Id)
            {
                return;
            }
            // Asks for confirmation only when a company is chosen, the same test used by bitNew
            // and HasData.
            if (CompanyId.Value != null && !ShowQuestionMessage("打开单据将造成当前数据丢失，是否继续打开?"))
            {
                return;
            }
            var response = OpenDraftOrder(item.OrderId);
            if (!response.Succeed)
            {
                response.showMessage(this);
                return;
            }
            if (!OnCreateDataSource(response.Value))
            {
                ShowMessage("该单据已被他人处理或该单据已失效!", MessageBoxIcon.Information);
                // A draft that fails to load is taken off the panel.
                TileControl1.DeleteItem(item.OrderId);
            }
        }

        #endregion

        #region 工具栏

        private void bitNew_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (CompanyId.Value != null && !ShowQuestionMessage("新建单据将造成当前数据丢失，是否继续?"))
            {
                return;
            }
            SetDefault();
        }

        private void bitSave_ItemClick(object sender, ItemClickEventArgs e)
        {
            Save(PellelorOrderAction.Draft, PellelorOrderState.Draft, "是否确定将当前单据存为草稿？");
        }

        private void bitMade_ItemClick(object sender, ItemClickEventArgs e)
        {
            Save(PellelorOrderAction.Made, PellelorOrderState.Made, "单据制单后数据将无法修改，是否确定制单?");
        }

        /// <summary>
        /// 供应商、付款方式与大于 0 的付款金额都要有，否则不保存。
        /// 各进货单据的本次结算额（SettlementAmount）大于 0 的随单提交。
        /// </summary>
        private void Save(PellelorOrderAction action, PellelorOrderState state, string message)
        {
            // Commits a grid cell still being edited into its bound OrderInfo, so the filter below
            // sees the latest SettlementAmount.
            gridView1.CloseEditor();
            gridView1.UpdateCurrentRow();
            var organ = CompanyId.Value as OrganInfo;
            var subject = SubjectId.Value as SubjectSelectInfo;
            // Text that won't parse gives 0, which the amount check below rejects.
            decimal.TryParse(Amount.Text, out decimal amount);
            if (organ == null)
            {
                ShowMessage("请选择" + Organ);
                return;
            }
            if (subject == null)
            {
                ShowMessage("请选择" + Kind + "方式");
                return;
            }
            if (amount <= 0)
            {
                ShowMessage(Kind + "金额必须大于0");
                return;
            }
            if (!ShowQuestionMessage(message))
            {
                return;
            }
            _Order.Action = action;
            _Order.Order.State = state;
            _Order.Order.CompanyId = organ.Id;
            _Order.Order.CompanyType = OrganType;
            _Order.Order.DepartmentId = Convert.ToInt32((DepartmentId.Value as DepartmentSelectInfo)?.Id ?? 0);
            _Order.Order.AgentId = Convert.ToInt32((AgentId.Value as PersonnelSelectInfo)?.Id ?? 0);
            _Order.Order.Agent = AgentId.Text;
            _Order.Order.Amount = amount;
            _Order.Order.Remark = Remark.Text;
            // Reuses the Id of an old line with the same subject, so the line is updated: old Id 7
            // with subject 3 and a save with subject 3 gives Id 7; switching to subject 5 gives Id
            // 0, a new line.
            var old = _Order.OldOrderList?.FirstOrDefault(x => x.SubjectId == subject.Id);
            _Order.OrderList = new List<Db.Model.Db.PaymentList>
            {
                new Db.Model.Db.PaymentList { Id = old?.Id ?? 0, PaymentId = _Order.Order.Id, SubjectId = subject.Id, Amount = amount }
            };
            // Only rows with a positive settlement amount are sent; rows left at 0 are dropped.
            _Order.OrderInfoList = (gridControl1.DataSource as BindingList<OrderInfo>)?.Where(x => x.SettlementAmount > 0).ToList();
            var response = CreateUpdateOrder(_Order);
            if (!response.Succeed)
            {
                response.showMessage(this);
                return;
            }
            // When an existing draft was edited, its old tile is removed before the list is
            // reloaded.
            if (_Order.Order.Id > 0)
            {
                TileControl1.DeleteItem(_Order.Order.Id);
            }
            TileControl1.CreateDb();
            SetDefault();
            // The form is reset before the message, so the page is already empty when it appears.
            ShowMessage(state == PellelorOrderState.Draft ? "草稿已保存" : "制单完成");
        }

        private void bitDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Only an order that exists on the server can be deleted, and only after confirmation.
            if (_Order.Order.Id <= 0 || !ShowQuestionMessage("是否确定删除当前单据?"))
            {
                return;
            }
            // Sends the TimeStamp from the loaded order along with its Id.
            var response = DeleteOrder(new DeleteOrder { Id = _Order.Order.Id, TimeStamp = _Order.Order.TimeStamp });
            if (!response.Succeed)
            {
                response.showMessage(this);
                return;
            }
            TileControl1.DeleteItem(_Order.Order.Id);
            SetDefault();
        }

        private void bitPrint_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The title comes from the editor texts as shown, so an empty company or amount leaves
            // a gap in it.
            PrintGrid(gridView1, Kind + "单 " + CompanyId.Text + " " + Amount.Text, Limit.Com.Setting.Printer.ReportPrinter);
        }

        #endregion
    }
}
