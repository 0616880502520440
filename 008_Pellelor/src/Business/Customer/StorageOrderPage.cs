/*
 * Runs the entry page for a storage order. The user first picks a depot-type department, which
 * fetches a new order code in the background and unlocks the other inputs. Scanned product codes
 * add rows to the order list, or add one to the quantity of a row already there. A member is
 * identified by an 18-character pay code or an 11-digit phone number, and a salesperson is chosen.
 * Checkout opens the pay form, then prints the ticket and resets. All handlers read and write the
 * one `_Order` object, which `SetDefault` replaces and rebinds, so the constructor must call it
 * before any grid or editor event can fire.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Pellelor.Business.Common;
using Pellelor.Class;
using Pellelor.Controls.PellelorControls.Editors;
using Pellelor.Db.Data;
using Pellelor.Db.Model.Base;
using Pellelor.Db.Model.Base.Order;
using Pellelor.Db.Model.Db;
using Pellelor.Db.Model.Input;
using Pellelor.Db.Model.View;
using Pellelor.Db.Utils;
using Pellelor.Enums;
using Pellelor.Extensions;
using Pellelor.GridView;
using Pellelor.Helper;
using Pellelor.Interface;
using Pellelor.PellelorEventArgs;
using Pellelor.Limit;
using Pellelor.Model;
using TorsaZo.Data;
using TorsaZo.Input;

namespace Pellelor.Business.Customer {
    public partial class StorageOrderPage : Controls.PellelorControls.Pages.TabPage, IDataPage {

        #region 全局变量

        /// <summary>
        /// The order being edited: header fields in `Order`, grid rows in `OrderList`, plus the
        /// attached member card and totals. `SetDefault` swaps in a new instance on each reset, so
        /// any binding to the old one must be rebuilt. Every handler dereferences it without a null
        /// check.
        /// </summary>
        private CreateStorageOrder _Order;

        #endregion

        /// <summary>
        /// Configures the editors and the salesperson popup columns, then builds the grid columns
        /// before `SetDefault` assigns the data source and creates the bindings.
        /// </summary>
        public StorageOrderPage() {
            InitializeComponent();
            txtDepartment.SetField("Id", "Department", true);
            txtRemark.SetStyle(PellelorTextDisplay.Text200, true);
            txtProductCode.SetStyle(PellelorTextDisplay.Text50);
            txtCustomer.SetField("Id", "Mobile", false);
            // Removing the buttons leaves the customer box as a typed or scanned field; members
            // are resolved only through `Customer_KeyDown`.
            txtCustomer.Properties.Buttons.Clear();
            repositoryItemDateEdit1.setDisplayStyle(PellelorTextDisplay.Date); //使用之前定义好的日期格式样式
            // Limits the validity spinner to whole numbers from 0 to 50. The label under it states
            // that 0 means no expiry.
            txtExpiryYear.SetStyle(PellelorTextDisplay.Number, 0, 50, false);
            txtSaler.SetStyle(false);
            GridView.CustomDrawRowIndicator += gridView_CustomDrawRowIndicator;
            // `Id` and `ClassGroupId` are hidden in the popup. `butBalance_Click` still reads both
            // from the selected `PersonnelSelectInfo` row.
            txtSaler.Properties.View.Columns.Add(new GridColumn { FieldName = "Id", Caption = "Id", Visible = false });
            txtSaler.Properties.View.Columns.Add(new GridColumn { FieldName = "WorkId", Caption = "工号", Visible = true });
            txtSaler.Properties.View.Columns.Add(new GridColumn { FieldName = "Name", Caption = "姓名", Visible = true });
            txtSaler.Properties.View.Columns.Add(new GridColumn { FieldName = "ClassGroupId", Caption = "班组Id", Visible = false });
            txtSaler.Properties.View.CustomDrawRowIndicator += gridView_CustomDrawRowIndicator;
            CreateColumns();
            SetDefault();
        }

        /// <summary>
        /// These properties are other names for the designer fields. Both spellings appear below
        /// and refer to the same controls.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView GridView => gridView1;

        private GridControl GridControl => gridControl1;

        private PellelorButtonEdit TxtDepartment => txtDepartment;

        private PellelorTextEdit TxtProductCode => txtProductCode;

        private PellelorSearchLookUpEdit TxtSaler => txtSaler;

        private PellelorButtonEdit TxtCustomer => txtCustomer;

        /// <summary>
        /// True once the grid shows at least one order row.
        /// </summary>
        public bool HasData => GridView.RowCount > 0;

        /// <summary>
        /// 画底部虚线
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void panelControl1_Paint(object sender, PaintEventArgs e) {
            // The `using` block disposes the pen after drawing. The pattern is 2 units of dash
            // followed by 4 units of gap.
            using (var pen = new Pen(Color.LightGray, 1)) {
                pen.DashStyle = DashStyle.Dash;
                pen.DashPattern = new float[] { 2, 4 };
                // The y value is the midpoint between the bottom of the salesperson box and the
                // top of the bill-amount label. With the designer layout (box top 126, height 20,
                // label top 187), this gives 146 + (187 − 146) / 2 = 146 + 20 = 166, using integer
                // division.
                e.Graphics.DrawLine(pen, new Point(15, TxtSaler.Bottom + (labelControl1.Top - TxtSaler.Bottom) / 2),
                    new Point(panelControl1.Width - 15, TxtSaler.Bottom + (labelControl1.Top - TxtSaler.Bottom) / 2));
                e.Graphics.DrawLine(pen, new Point(15, txtSaler.Bottom + (labelControl1.Top - txtSaler.Bottom) / 2),
                    new Point(panelControl1.Width - 15, txtSaler.Bottom + (labelControl1.Top - txtSaler.Bottom) / 2));
            }

        }

        /// <summary>
        /// 创建列
        /// </summary>
        private void CreateColumns() {
            // A stored column layout, such as one picked in `View_ItemClick`, is reapplied.
            // Otherwise the default storage-order layout is created and kept in `Columns` for
            // later calls.
            if (Columns != null) {
                GridView.CreateColumns(Columns);
            }
            else {
                Columns = GridView.CreateColumns(PellelorFormType.StorageOrder);
            }

            // Editors are attached after the columns exist, so whichever layout was applied must
            // contain every field named here.
            var repositoryItemTextEditqty = GridView.CreateRepositoryItem<RepositoryItemTextEdit>(PellelorTextDisplay.Number);
            // A five-character limit matches the 99999 cap that `GridView_ValidatingEditor`
            // applies to quantities.
            repositoryItemTextEditqty.MaxLength = 5;
            GridView.Columns["Qty"].ColumnEdit = repositoryItemTextEditqty;
            GridView.Columns["RetailPrice"].ColumnEdit =
                GridView.CreateRepositoryItem<RepositoryItemTextEdit>(PellelorTextDisplay.Float2);
            GridView.Columns["Preferential"].ColumnEdit =
                GridView.CreateRepositoryItem<RepositoryItemTextEdit>(PellelorTextDisplay.Float2);
            GridView.Columns["Agio"].ColumnEdit =
                GridView.CreateRepositoryItem<RepositoryItemTextEdit>(PellelorTextDisplay.Agio);
            GridView.Columns["Amount"].ColumnEdit =
                GridView.CreateRepositoryItem<RepositoryItemTextEdit>(PellelorTextDisplay.Float2);
            GridView.Columns["SubTotalAmount"].ColumnEdit =
                GridView.CreateRepositoryItem<RepositoryItemTextEdit>(PellelorTextDisplay.Float2);
        }

        protected override void OnLoad(EventArgs e) {
            base.OnLoad(e);
            // The warehouse is focused first because the order code, product lookup and member
            // scan all depend on its Id.
            txtDepartment.Focus();
        }

        /// <summary>
        /// 主表行数改变事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GridView_RowCountChanged(object sender, EventArgs e) {
            // Fires whenever rows are added to or removed from the bound `OrderList`, and
            // re-derives which actions are available. Product entry and the customer box need a
            // department; editing needs rows; deleting needs both.
            TxtProductCode.Enabled = _Order.Order.DepartmentId > 0;
            bitEditAgio.Enabled = GridView.RowCount > 0;
            bitDeleteRow.Enabled = _Order.Order != null && _Order.Order.DepartmentId > 0  && GridView.RowCount > 0;

            // Checkout needs rows and a non-empty `CustomerId`. `Customer_OnValueChanged` also
            // sets this button, based on whether a member card is attached.
            butBalance.Enabled = GridView.RowCount > 0 && _Order.Order.CustomerId != "";
            txtCustomer.Enabled = _Order.Order.DepartmentId > 0;
        }

        /// <summary>
        /// 获取新的单据号
        /// </summary>
        /// <param name="departmentId"></param>
        private void GetCode(int departmentId) {
            // The code query runs on a pool thread so the UI does not wait on it. On failure the
            // message is shown and `Code` keeps its current value.
            Task.Run(async () => {
                //创建单据号
                var response =
                    await new DbCommon().QueryOrderCode(PellelorOrderType.StorageOrder, departmentId);
                if (!response.Succeed) {
                    response.showMessage();
                    return;
                }

                //下面的等待是用来确保Handel句柄已经创建
                while (!IsHandleCreated) {
                }

                // `Invoke` needs a window handle, which the page may not have yet when this is
                // called early. That is why the loop above spins until `IsHandleCreated` is true
                // before marshalling the value to the UI thread.
                Invoke(new Action(() => {
                    // The two-way binding on `Code`, set up in `Binding`, carries this value into
                    // `_Order.Order.Code`.
                    Code.EditValue = response.Value;
                }));
            });
        }

        /// <summary>
        /// 设置默认值
        /// </summary>
        private void SetDefault() {
            // Each reset starts a new order object rather than reusing the old one, so the
            // bindings below always point at the current instance.
            _Order = new CreateStorageOrder();
            _Order.Clear();

            // New orders default to `Com.Date`. `InvalidNull` later asks for confirmation if the
            // date differs from it.
            _Order.Order.Date = Com.Date;
            (GridControl.DataSource as BindingList<StorageOrderListInfo>)?.Clear();
            // From here on, adding to or removing from `_Order.OrderList` updates the grid and
            // raises `GridView_RowCountChanged`.
            GridControl.DataSource = _Order.OrderList;
            txtRemark.Clear();

            barManager1.setDefault();
            // WinForms rejects a second binding to the same property of a control. These `Clear`
            // calls must therefore run before `Binding` adds them again on every reset.
            TotalAmount.DataBindings.Clear();

            TxtCustomer.Clear();
            TxtSaler.Clear();

            TotalAmount.setDefault();
            TxtProductCode.setDefault();
            // Focus goes to the product box so the next scan can start at once. The warehouse
            // selection is kept across a reset unless `bitNew_ItemClick` clears it.
            TxtProductCode.Focus();
            txtExpiryYear.setDefault();
            txtExpiryYear.DataBindings.Clear();
            TotalPayment.DataBindings.Clear();
            Preferential.DataBindings.Clear();
            TxtCustomer.DataBindings.Clear();
            Binding();
        }

        private void Binding() {
            // All bindings use `OnPropertyChanged`, so the order object is updated as soon as a
            // control value changes. The customer box binds its `Id`, not its text, to
            // `CustomerId`.
            Code.DataBindings.Add("EditValue", _Order.Order, "Code", false, DataSourceUpdateMode.OnPropertyChanged);
            Date.DataBindings.Add("EditValue", _Order.Order, "Date", true, DataSourceUpdateMode.OnPropertyChanged);
            txtRemark.DataBindings.Add("Text", _Order.Order, "Remark", false, DataSourceUpdateMode.OnPropertyChanged);
            TotalAmount.DataBindings.Add("EditValue", _Order, "TotalAmount", true, DataSourceUpdateMode.OnPropertyChanged);
            TxtCustomer.DataBindings.Add("Id", _Order.Order, "CustomerId", false,
                DataSourceUpdateMode.OnPropertyChanged);
            txtExpiryYear.DataBindings.Add("EditValue", _Order.Order, "ExpiryYear", true,
                DataSourceUpdateMode.OnPropertyChanged);
            Preferential.DataBindings.Add("EditValue", _Order, "Preferential", true,
                DataSourceUpdateMode.OnPropertyChanged);
            TotalPayment.DataBindings.Add("EditValue", _Order, "TotalPayment", true,
                DataSourceUpdateMode.OnPropertyChanged);

            // The salesperson list is queried again on every reset.
            QuerySalerData();
        }

        /// <summary>
        /// 查询销售人员信息
        /// </summary>
        private void QuerySalerData() {
            //查询销售员
            var response = new DbCommon().QueryLimitUsers(PellelorDepartmentType.Depot, true);
            if (!response.Succeed) {
                response.showMessage();
                return;
            }

            // The lookup stores `WorkId` as its value and shows `Name`, as set in the designer.
            txtSaler.Properties.DataSource = response.Value.deserializeObject<List<PersonnelSelectInfo>>();
        }

        /// <summary>
        /// 仓库点击确定按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtDepartment_OnCreateFrom(object sender, ButtonEditFormEventArgs e) {
            // The button-edit raises this for two actions. A button click (`CreateForm`) opens the
            // full depot picker. Typed text (`QueryInfo`) runs a partial search: one match is
            // taken directly, several open the picker preloaded with them, and no match or a
            // failed query cancels.
            if (e.Action == PellelorButtonEditAction.CreateForm) {
                e.Form = new SelectDepartment("部门选择", PellelorDepartmentType.Depot);
            }
            else if (e.Action == PellelorButtonEditAction.QueryInfo) {
                var response = new DbCommon().QueryDepartmentsLike(e.Text, PellelorDepartmentType.Depot, true);
                if (!response.Succeed) {
                    response.showMessage();
                    e.Cancel = true;
                    return;
                }

                var departments = response.Value.deserializeObject<List<DepartmentSelectInfo>>();

                if (departments != null && departments.Any()) {
                    if (departments.Count == 1) {
                        e.Value = departments.First();
                    }
                    else {
                        e.Form = new SelectDepartment("部门选择", PellelorDepartmentType.Depot, departments);
                    }
                }
                else {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// 仓库值改变事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtDepartment_OnValueChanged(object sender, ButtonEditValueChangedEventArgs e) {
            // `Value` is null after `TxtDepartment.Clear()` in `bitNew_ItemClick`. In that case
            // `DepartmentId` is left as the new order set it and no code is fetched.
            var departmentInfo = TxtDepartment.Value as DepartmentSelectInfo;
            if (departmentInfo != null) {
                _Order.Order.DepartmentId = departmentInfo.Id;
                GetCode(departmentInfo.Id);
            }

            // Once a warehouse is chosen its box is locked. Only `bitNew_ItemClick` unlocks it, by
            // clearing it and calling this handler again.
            TxtDepartment.Enabled = departmentInfo == null;
            TxtProductCode.Enabled = departmentInfo != null;
            bitNew.Enabled = departmentInfo != null;
            TxtCustomer.Enabled = departmentInfo != null;
            TxtSaler.Enabled = departmentInfo != null;
            txtExpiryYear.Enabled = departmentInfo != null;
        }

        protected override void OnSizeChanged(EventArgs e) {
            base.OnSizeChanged(e);
            // The null checks cover size changes raised before `InitializeComponent` has created
            // these controls.
            if (panelControl1 != null && butBalance != null && labelControl3 != null) {
                // Keeps the checkout button 60 px above the panel bottom, and the hint label
                // centred 10 px above it. For a 564 × 216 panel and a 146 × 34 label, the label
                // lands at x = (216 − 146) / 2 = 35 and y = 564 − 10 − 34 = 520.
                butBalance.Location = new Point(butBalance.Left, panelControl1.Height - 60 - butBalance.Height);
                labelControl3.Location = new Point((panelControl1.Width - labelControl3.Width) / 2, panelControl1.Height - 10 - labelControl3.Height);
            }

        }
        /// <summary>
        /// F1 to F4 match the shortcuts listed in the hint label. F4 runs checkout only while its
        /// button is enabled. Every key, handled or not, is still passed on to the base method.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
            switch (keyData) {
                case Keys.F1:
                    TxtProductCode.Focus();
                    break;
                case Keys.F2:
                    TxtCustomer.Focus();
                    break;
                case Keys.F3:
                    TxtSaler.Focus();
                    break;
                case Keys.F4:
                    if (butBalance.Enabled) {
                        butBalance.Focus();
                        butBalance_Click(butBalance, new EventArgs());
                    }
                    break;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// 视图按钮点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void View_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            try {
                // `ViewForm` edits the column layout. On OK the new layout is stored and
                // `CreateColumns` reapplies it, including the number editors.
                // `ObjectDisposedException` is ignored, and other exceptions are rethrown only
                // when `HandleException` returns true.
                using (var form = new Form.ViewForm(PellelorFormType.StorageOrder, Columns)) {
                    if (form.ShowDialog() == DialogResult.OK) {
                        if (form.Value is GridViewColumns columns) {
                            Columns = columns;
                            CreateColumns();
                        }
                    }
                }
            }
            catch (ObjectDisposedException) {
            }
            catch (Exception ex) {
                if (ex.HandleException())
                    throw;
            }
        }

        /// <summary>
        /// 商品货号/条码文本框回车事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TxtProductCode_KeyDown(object sender, KeyEventArgs e) {
            // Enter on an empty product box moves focus to the customer box, so scanning can
            // continue straight into member entry.
            if (string.IsNullOrWhiteSpace(TxtProductCode.Text) && e.KeyCode == Keys.Enter) {
                TxtCustomer.Focus();
                return;
            }

            // A lookup runs only for Enter with text present, a department chosen and a live order
            // list. Codes shorter than two characters after trimming are rejected with a message.
            if (!string.IsNullOrWhiteSpace(TxtProductCode.Text) && e.KeyCode == Keys.Enter && _Order.Order.DepartmentId > 0 &&
                _Order.OrderList != null) {
                if (TxtProductCode.Text.Trim().Length < 2) {
                    ShowMessage("请输入至少两位的商品货号或条码!");
                    e.Handled = true;
                    return;
                }

                // The product is searched by trimmed code within the chosen department. On failure
                // the box is cleared so the user can rescan.
                var response = new Pellelor.Db.Data.StorageOrder().QueryProduct(TxtProductCode.Text.Trim(),
                    _Order.Order.DepartmentId, true);
                if (!response.Succeed) {
                    response.showMessage();
                    TxtProductCode.Text = "";
                    e.Handled = true;
                    return;
                }
                // The box is cleared before the result is processed, so the next scan starts empty
                // even if a chooser dialog follows.
                Invoke(new Action(() => {
                    TxtProductCode.Text = "";
                }));
                var products = response.Value.deserializeObject<List<RetailProductInfo>>();
                
                if (products != null && products.Any()) {
                    var orderlistinfo = new StorageOrderListInfo();
                    // With several matches the user picks one. Cancelling returns without adding
                    // anything. On OK the chosen product is copied into the new row, and its
                    // `Agio` becomes `RetailAgio`, the baseline that `GridView_ValidatingEditor`
                    // measures discount limits against.
                    if (products.Count > 1) {
                        try {
                            using (var form = new ChooseProduct<RetailProductInfo>(products)) {
                                if (form.ShowDialog() == DialogResult.OK) {
                                    if (form.Value is RetailProductInfo pri) {
                                        pri.copyTo(orderlistinfo);
                                        orderlistinfo.RetailAgio = pri.Agio;
                                    }
                                }
                                else {
                                    products.Clear();
                                    products = null;
                                    return;
                                }
                            }
                        }
                        catch (ObjectDisposedException) {
                        }
                        catch (Exception ex) {
                            if (ex.HandleException())
                                throw;
                        }
                    }
                    else {
                        // A single match is used directly, with the same copy and `RetailAgio`
                        // rule as the chooser path.
                        products.First().copyTo(orderlistinfo);
                        orderlistinfo.RetailAgio = products.First().Agio;
                    }

                    // Scanning a product already in the list adds one to its quantity instead of
                    // adding a second row. The order is recalculated by hand because the row count
                    // does not change.
                    if (_Order.OrderList.Any()) {
                        var temp = _Order.OrderList.ToList().Find(x => x.ProductCodeId == orderlistinfo.ProductCodeId);
                        if (temp != null) {
                            temp.Qty++;
                            _Order.Calute();
                        }
                        else {
                            // New rows start at quantity 1. Adding to `OrderList` raises
                            // `GridView_RowCountChanged`, which refreshes the buttons.
                            orderlistinfo.Qty = 1;
                            _Order.OrderList.Add(orderlistinfo);
                        }
                    }
                    else {
                        // On an empty list a row is added only if its `ProductCodeId` is positive.
                        // A chooser closed with OK but no product selection therefore adds
                        // nothing.
                        if (orderlistinfo.ProductCodeId > 0) {
                            orderlistinfo.Qty = 1;
                            _Order.OrderList.Add(orderlistinfo);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 表格自定义绘制页脚单元格
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GridView_CustomDrawFooterCell(object sender, FooterCellCustomDrawEventArgs e) {
            // Sum footers with no value (an empty grid) would otherwise show nothing. Quantity
            // columns show an integer zero and all other columns show two decimals.
            if (e.Column.SummaryItem.SummaryType == DevExpress.Data.SummaryItemType.Sum &&
                e.Column.SummaryItem.SummaryValue == null) {
                if (e.Column.FieldName.Contains("Qty")) {
                    e.Info.DisplayText = "合计:0";
                }
                else {
                    e.Info.DisplayText = "合计:0.00";
                }
            }
        }

        /// <summary>
        /// 表格正在验证编辑的值事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GridView_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e) {
            // Edits are applied directly to the focused row model. An empty value is ignored. Any
            // column other than `Agio` is treated as a quantity edit.
            if (GridView.GetFocusedRow() is StorageOrderListInfo model) {
                if (e.Value != null && e.Value.ToString() != "") {
                    if (GridView.FocusedColumn.FieldName.Equals("Agio", StringComparison.OrdinalIgnoreCase)) {
                        // Discount rates are fractions, so anything above 1 is clamped to 1 (1000
                        // × 0.001 = 1.000).
                        if (Convert.ToDecimal(e.Value) > 1) {
                            e.Value = 1000 * (decimal)0.001;
                        }
                        // `margin` is how far the new rate falls below the product's retail rate.
                        // The limit is `MaxPreferentialPercent` percent for non-boss users and 100
                        // percent for the boss. For example, with `RetailAgio` 0.95 and a 10
                        // percent limit, entering 0.80 gives a margin of 0.15, which is over 0.10,
                        // so the rate becomes 0.95 − 0.10 = 0.85. Entering 0.90 gives 0.05 and is
                        // accepted.
                        var margin = model.RetailAgio - Convert.ToDecimal(e.Value);
                        if (margin > (!Com.User.IsBoss ? Limit.Com.Limit.StorageOrder.MaxPreferentialPercent : 100) * (decimal)0.01) {
                            //if bizhi > 最大折扣,将比值设置为默认最大折扣
                            model.Agio = model.RetailAgio -
                                         Limit.Com.Limit.StorageOrder.MaxPreferentialPercent *
                                         (decimal)0.01;
                            e.Value = model.Agio;
                        } else {
                            model.Agio = Convert.ToDecimal(e.Value);
                        }
                    }
                    else {
                        // A quantity of 0 becomes 1, and anything above 99999 is capped. For
                        // example, 120000 is stored as 99999.
                        if (e.Value.getValue<int>() == 0) {
                            e.Value = 1;
                        }

                        e.Value = e.Value.getValue<int>() > 99999 ? 99999 : e.Value;
                        model.Qty = e.Value.getValue<int>();
                    }

                    // With a member card attached, a row whose rate is above the card's rate gets
                    // a preferential of (rate − card rate) × retail price × quantity, rounded to 2
                    // places away from zero. For example, (0.95 − 0.90) × 100 × 3 = 15.00.
                    // Otherwise the preferential is 0.
                    if (_Order.MemberCard != null) {
                        model.Preferential = model.Agio - _Order.MemberCard.Agio > 0 ? decimal.Round((model.Agio - _Order.MemberCard.Agio) * model.RetailPrice * model.Qty, 2, MidpointRounding.AwayFromZero) : 0;
                    }
                    // Totals are recomputed from every row, with each `Amount` rounded to 2 places
                    // before summing. The bound labels then show the new totals.
                    TotalAmount.EditValue =
                        _Order.OrderList.Sum(x => decimal.Round(x.Amount, 2, MidpointRounding.AwayFromZero));
                    _Order.Preferential = _Order.OrderList.Sum(x => x.Preferential);
                }
            }
        }

        /// <summary>
        /// 销售员按键事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Saler_KeyDown(object sender, KeyEventArgs e) {
            // Enter with a salesperson chosen moves to checkout when it is available, and
            // otherwise back to the product box for the next scan.
            if (e.KeyCode == Keys.Enter && !string.IsNullOrWhiteSpace(TxtSaler.Text)) {
                e.Handled = true;
                if (butBalance.Enabled) {
                    butBalance.Focus();
                }
                else {
                    TxtProductCode.Focus();
                }
            }
        }

        /// <summary>
        /// 验证必填内容不为空
        /// </summary>
        /// <param name="ispending"></param>
        /// <returns></returns>
        private bool InvalidNull(bool ispending = false) {
            // Checks run in this order and stop at the first failure: required controls, at least
            // one product row, a date present, and a confirmation if the date is not today.
            var controls = new List<Control> {
               TxtDepartment,
               TxtCustomer,
                TxtSaler
            };

            if (!InvalidInput(controls)) {
                return false;
            }

            if (_Order.OrderList == null || !_Order.OrderList.Any()) {
                ShowMessage("请添加商品!");
                return false;
            }

            if (!_Order.Order.Date.HasValue) {
                ShowMessage("请选择单据日期!");
                return false;
            }
            else {
                if (_Order.Order.Date.Value.Date != Com.Date.Date) {
                    if (!ShowQuestionMessage("单据日期与今天日期不相等，是否确定使用该日期作为本单据日期？")) {
                        return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// 结账按钮点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void butBalance_Click(object sender, EventArgs e) {
            if (!InvalidNull()) {
                return;
            }

            //验证销售人员是否为空
            var salerinfo = TxtSaler.GetSelectedDataRow() as PersonnelSelectInfo;
            if (salerinfo == null) {
                ShowMessage("请选择销售员!");
                return;
            }

            _Order.Order.SalerId = salerinfo.Id;
            _Order.Order.ClassGroupId = salerinfo.ClassGroupId;
            // The salesperson is also recorded as the agent.
            _Order.Order.AgentId = _Order.Order.SalerId;
            // `PayForm` receives the live order and the chosen department. On OK the page prints
            // and resets; on cancel `CancelPayment` is called on the order, which remains open for
            // more edits.
            using (var form = new StorageOrder.PayForm(_Order, salerinfo, TxtDepartment.Value as DepartmentSelectInfo) { Tag = this }) {
                if (form.ShowDialog() == DialogResult.OK) {
                    // 结账时打印票据（除非关闭了打印），票据取自 PayForm 刚写入的缓存
                    if (!Limit.Com.Setting.ReportPath.StorageTicket.IsEnabledPrint) PrintStorageOrder(new PellelorSerializeHelper().JsonDeserialize<PellelorCache>(Com.User.CachePath, PellelorEncryptType.Json加密).StorageOrder);
                    SetDefault();
                    // `SetDefault` leaves the warehouse box filled. Calling the handler again
                    // copies its Id into the new order and fetches a new code for it.
                    txtDepartment_OnValueChanged(TxtDepartment, new ButtonEditValueChangedEventArgs());
                }
                else {
                    _Order.CancelPayment();
                }
            }
        }

        /// <summary>
        /// 新建工具栏按钮点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bitNew_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            // Starting over with rows present asks for confirmation first, because the current
            // rows are discarded.
            if (GridView.RowCount > 0) {
                if (!ShowQuestionMessage("新建单据将造成当前内容废弃，是否确定继续?")) {
                    return;
                }
            }

            SetDefault();
            TxtDepartment.Clear();
            // Called with the cleared value, the handler disables every input except the warehouse
            // box.
            txtDepartment_OnValueChanged(TxtDepartment, new ButtonEditValueChangedEventArgs { Value = TxtDepartment.Value});
            TxtDepartment.Focus();
        }

        /// <summary>
        /// 删除行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bitDeleteRow_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            // After confirmation the focused row is removed from `OrderList`. The grid and
            // `GridView_RowCountChanged` follow that removal.
            if (_Order.OrderList == null || !_Order.OrderList.Any()) {
                return;
            }

            if (GridView.GetFocusedRow() is StorageOrderListInfo model) {
                if (!ShowQuestionMessage("数据删除后将无法恢复,是否确定继续删除?")) {
                    return;
                }
                _Order.OrderList.Remove(model);
            }
        }


        /// <summary>
        /// 客户文本框按键事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Customer_KeyDown(object sender, KeyEventArgs e) {
            // Any key pressed before a warehouse is chosen clears the box and sends focus back to
            // the warehouse, because the member lookup needs the department Id.
            var departmentInfo = TxtDepartment.Value as DepartmentSelectInfo;
            if (departmentInfo == null) {
                ShowMessage("请选择销售仓库!");
                TxtDepartment.Focus();
                TxtCustomer.Text = "";
                return;
            }
            if (e.KeyCode == Keys.Enter) {
                if (!string.IsNullOrWhiteSpace(TxtCustomer.Text)) {
                    // Two inputs are accepted: an 18-character code starting with "20", or an
                    // 11-character trimmed value that passes `isPhone`. For example, an
                    // 18-character code starting "31", or a 16-character code starting "20", gets
                    // the invalid-code message. Anything under 11 characters, or 12 to 17
                    // characters not starting "20", falls to the generic message.
                    if (TxtCustomer.Text.Trim().Length >= 11) {
                        if (TxtCustomer.Text.Length == 18 && TxtCustomer.Text.StartsWith("20") == false || TxtCustomer.Text.StartsWith("20") && TxtCustomer.Text.Length != 18) {
                            ShowMessage("无效二维码,请重新扫描!");
                            TxtCustomer.Focus();
                            return;
                        }

                        if (TxtCustomer.Text.Trim().Length == 11 && TxtCustomer.Text.isPhone() == false) {
                            ShowMessage("无效手机号，请重新输入!");
                            TxtCustomer.Focus();
                            return;
                        }
                        //如果是二维码/条形码,那么就用会员二维码查询
                        if (TxtCustomer.Text.Length == 18 && TxtCustomer.Text.StartsWith("20") ||
                            TxtCustomer.Text.Trim().Length == 11 && TxtCustomer.Text.isPhone()) {
                            // Both a pay code and a phone number go to the same `ScanPayCode`
                            // query, scoped to the department.
                            var response = new DbCommon().ScanPayCode(new ScanPayCode {
                                DepartmentId = departmentInfo.Id,
                                PayCode = TxtCustomer.Text
                            }, true);
                            if (!response.Succeed) {
                                response.showMessage();
                                return;
                            }

                            // The response is read either as a single `CustomerInfo` or as a
                            // two-element list whose first element is the customer.
                            var temp = new CustomerInfo();
                            if (response.Value.deserializeObject<CustomerInfo>() != null)
                            {
                                temp = response.Value.deserializeObject<CustomerInfo>();
                            }else if (response.Value.deserializeObject<List<object>>() != null)
                            {
                                var list = response.Value.deserializeObject<List<object>>();
                                if (list != null && list.Any() && list.Count == 2) {
                                    temp = list.First().deserializeObject<CustomerInfo>();
                                }
                            }

                            if (temp != null) {
                                TxtCustomer.Text = temp.NickName;
                                TxtCustomer.Value = temp;
                                // The customer is copied into a `MemberCardInfo`. Its `Id` becomes
                                // the order's `CustomerId`, and its rate drives the per-row
                                // preferential calculation. `MobileCache` keeps the mobile so
                                // `Customer_OnValueChanged` can restore it.
                                var card = new MemberCardInfo();
                                temp.copyTo(card);

                                _Order.Order.CustomerId = card.Id;
                                temp.MobileCache = temp.Mobile;

                                _Order.MemberCard = card;
                                // The value-changed handler is raised by hand so the checkout
                                // button is re-evaluated.
                                Customer_OnValueChanged(TxtCustomer,
                                    new ButtonEditValueChangedEventArgs {
                                        Value = temp
                                    });
                            }
                        }
                        else {
                            ShowMessage("无效手机号或二维码,请重新输入！");
                            e.Handled = true;
                            return;
                        }
                    }
                    else {
                        ShowMessage("无效手机号或二维码,请重新输入！");
                        e.Handled = true;
                        return;
                    }
                }
                else {
                    // Enter on an empty box is consumed without a message.
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// 客户值改变事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Customer_OnValueChanged(object sender, ButtonEditValueChangedEventArgs e) {
            // If the customer's `Mobile` no longer equals `MobileCache`, it is put back from the
            // cache.
            if (TxtCustomer.Value is CustomerInfo ci && !string.IsNullOrWhiteSpace(TxtCustomer.Text) && ci.Mobile != ci.MobileCache) {
                ci.Mobile = ci.MobileCache;
            }

            // Any value that is not a `CustomerInfo` detaches the member card and resets
            // `CustomerId` to "0". Checkout then needs both a card and at least one row.
            if (!(TxtCustomer.Value is CustomerInfo)) {
                _Order.RemoveMemberCard();
                _Order.Order.CustomerId = "0";
            }
            butBalance.Enabled = _Order.MemberCard != null && _Order.OrderList.Any();
        }

        /// <summary>
        /// 客户清除按钮点击事件,清除对应的值
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Customer_OnClear(object sender, EventArgs e) {
            // This is the same reset as in `Customer_TextChanged` and `Customer_OnValueChanged`.
            // Per-row preferential values are not recalculated here.
            _Order.RemoveMemberCard();
            _Order.Order.CustomerId = "0";
        }

        /// <summary>
        /// 客户内容改变事件,当内容为空时,将会员Id设置为0
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Customer_TextChanged(object sender, EventArgs e) {
            if (TxtCustomer.Text == "") {
                _Order.RemoveMemberCard();
                _Order.Order.CustomerId = "0";
            }
        }

        /// <summary>
        /// 储物打印票据
        /// </summary>
        /// <param name="ticket"></param>
        private void PrintStorageOrder(PellelorStorageOrder ticket) {
            // A ticket with no rows prints nothing. The order header is copied, and then the
            // company title is taken from the retail ticket setting and the logo from the current
            // user.
            if (ticket.SourceList != null && ticket.SourceList.Any()) {
                var ticketinput = new StorageTicket();
                ticket.OrderInfo.copyTo(ticketinput.OrderInfo);
                //赋值票据其他信息
                ticketinput.OrderInfo.Company = Limit.Com.Setting.ReportPath.RetailTicket.Title;
                ticketinput.OrderInfo.CompanyImage = Com.User.MerchantLogo;
                ticketinput.SourceList = ticket.SourceList.castTo<StorageTicketProductInfo>();
                var templatepath = Limit.Com.Setting.ReportPath.StorageTicket.Path;
                // Without the template file on disk the print is abandoned with a message.
                if (!System.IO.File.Exists(templatepath)) {
                    ShowMessage("报表模板文件不存在,打印无法继续!");
                    return;
                }

                try {
                    // The report is loaded from the template and printed on the retail ticket
                    // printer, with the copy count from the storage ticket setting. Any failure is
                    // shown as a message and not rethrown.
                    var report = DevExpress.XtraReports.UI.XtraReport.FromFile(templatepath, true);
                    new PellelorPrintHelper().Print(report, System.Drawing.Printing.PaperKind.Custom,
                        Limit.Com.Setting.ReportPath.StorageTicket,
                        ticketinput,
                        Limit.Com.Setting.Printer.RetailTicketPrinter,
                        Limit.Com.Setting.ReportPath.StorageTicket.PrintCopies);
                }
                catch (Exception ex) {
                    ShowMessage(ex.Message);
                }
            }
        }

        /// <summary>
        /// 重新打印菜单列表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bitPrint_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            // The last ticket is read back from the encrypted cache at `Com.User.CachePath`. A
            // missing cache, header or row list stops with a message before the confirmation
            // prompt.
            var cache = new PellelorSerializeHelper().JsonDeserialize<PellelorCache>(Com.User.CachePath, PellelorEncryptType.Json加密);
            var ticket = cache?.StorageOrder;
            if (ticket == null || ticket.OrderInfo == null || ticket.SourceList == null ||
                !ticket.SourceList.Any()) {
                ShowMessage("系统缓存已被清理，无法执行打印操作！");
                return;
            }
            if (!this.ShowQuestionMessage("是否确定要重新打印上次的票据?")) {
                return;
            }
            PrintStorageOrder(ticket);
        }

        /// <summary>
        /// 编辑行的数量与折扣
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bitEditAgio_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            // A non-negative handle means a real data row is focused.
            if (gridView1.FocusedRowHandle >= 0) {
                if (gridView1.GetFocusedRow() is StorageOrderListInfo model) {
                    using (var frm = new StorageOrder.EditQtyAndAgio(model)) {
                        if (frm.ShowDialog() == DialogResult.OK) {
                            //编辑数量和折扣
                            if (frm.Value is StorageOrderListInfo temp) {
                                // The edited values are copied back into the bound row model. Its
                                // preferential is then recomputed with the same member-card
                                // formula as `GridView_ValidatingEditor`, and the order totals are
                                // re-summed.
                                temp.copyTo(model);
                                if (_Order.MemberCard != null) {
                                    model.Preferential = model.Agio - _Order.MemberCard.Agio > 0 ? decimal.Round((model.Agio - _Order.MemberCard.Agio) * model.RetailPrice * model.Qty, 2, MidpointRounding.AwayFromZero) : 0;
                                }
                                _Order.Preferential = _Order.OrderList.Sum(x => x.Preferential);
                                TotalAmount.EditValue = _Order.OrderList.Sum(x => decimal.Round(x.Amount, 2, MidpointRounding.AwayFromZero));
                            }
                        }
                    }
                }
            }
        }
    }
}
