/*
 * Runs a stock-out order page where a warehouse is chosen first, the customer is identified by a
 * scanned payment code or phone number, and that customer's stored goods load into the left grid.
 * Lines are moved one unit at a time into the right grid, which becomes the order's product list.
 * _Order.Order is bound to the header editors, so edits flow into it directly. Making the order
 * (Save) sends it to the server, then SaveCache writes a printable ticket to the user's encrypted
 * cache before SetDefault resets the page. Reprinting reads that cache back.
 */
namespace Pellelor.Business.Customer
{
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Common;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Pellelor.Extensions;
using Pellelor.Helper;
using Pellelor.Db.Utils;

public partial class StorageOutOrderPage : Pellelor.Controls.PellelorControls.Pages.TabPage, Interface.IDataPage
        {
                #region

                /// <summary>
                /// Order being built. SetDefault replaces it with a new instance, and Binding then
                /// attaches the header editors to that instance's Order.
                /// </summary>
                private Db.Model.Input.CreateStorageOutOrder _Order;

                #endregion

                #region Property

                /// <summary>
                /// Left grid: the selected customer's stored products. Its data source is a
                /// BindingList after SetDefault or a customer scan, and a List after GetData.
                /// </summary>
                private DevExpress.XtraGrid.GridControl SourceGrid => gridControl1;

                private DevExpress.XtraGrid.Views.Grid.GridView SourceView => gridView1;

                /// <summary>
                /// Right grid: the lines that will be issued. Its data source is only ever assigned
                /// a BindingList of CustomerStorageListInfo, which AddProduct, the delete handler
                /// and Save all rely on.
                /// </summary>
                private DevExpress.XtraGrid.GridControl DataGrid => gridControl2;

                private DevExpress.XtraGrid.Views.Grid.GridView DataView => gridView2;

                private Pellelor.Controls.PellelorControls.Editors.PellelorButtonEdit TxtDepartment => txtDepartment;

                private Pellelor.Controls.PellelorControls.Editors.PellelorButtonEdit TxtCustomer => txtCustomer;

                /// <summary>
                /// True when the right grid holds at least one line, meaning there is unsaved work
                /// on the page.
                /// </summary>
                public bool HasData => DataView.RowCount > 0;

                #endregion

                #region create

                public StorageOutOrderPage()
                {
                        // Must run first, because every editor and grid used below is created
                        // inside InitializeComponent.
                        InitializeComponent();
                        TxtDepartment.SetField("Id", "Department");
                        TxtCustomer.SetField("Id", "Customer");
                        AgentId.SetField("Id", "Name");

                        // With its buttons removed, the customer editor can only be filled by
                        // typing or scanning and pressing Return (TxtCustomer_KeyDown), not
                        // through a picker.
                        TxtCustomer.Properties.Buttons.Clear();
                        txtRemark.SetStyle(Enums.PellelorTextDisplay.Text200);
                        repositoryItemDateEdit1.setDisplayStyle(Enums.PellelorTextDisplay.Date);
                        SourceView.CustomDrawRowIndicator += gridView_CustomDrawRowIndicator;
                        DataView.CustomDrawRowIndicator += gridView_CustomDrawRowIndicator;

                        // Columns are created before SetDefault so that the empty binding lists
                        // assigned there map onto existing columns.
                        CreateColumns();
                        SetDefault();
                }

                private void CreateColumns()
                {
                        // One style collection feeds both grids. The source view is built from the
                        // first six styles, and the data view from all eight after the changes
                        // below.
                        Pellelor.GridView.GridViewColumns columns = new Pellelor.GridView.GridViewColumns();

                        columns.Add(new Pellelor.GridView.GridViewColumnStyle("No", "货号", true, width: 120, minWidth: 80));
                        columns.Add(new Pellelor.GridView.GridViewColumnStyle("Band", "品牌", true, width: 120, minWidth: 120));
                        columns.Add(new Pellelor.GridView.GridViewColumnStyle("Commodity", "品名", true, width: 100, minWidth: 80));
                        columns.Add(new Pellelor.GridView.GridViewColumnStyle("Specs", "规格", true, width: 80, minWidth: 80));
                        columns.Add(new Pellelor.GridView.GridViewColumnStyle("Model", "型号", true, width: 100, minWidth: 100));
                        columns.Add(new Pellelor.GridView.GridViewColumnStyle("Qty", "剩余数量", true, width: 120, minWidth: 120, summaryItemType: DevExpress.Data.SummaryItemType.Sum, summaryFormatString: "合计:{0:n0}"));
                        SourceView.CreateColumns(columns);
                        // Renames the Qty style between the two CreateColumns calls, so the data
                        // view's Qty header reads differently from the source view's
                        // remaining-quantity header.
                        columns.Last().Caption = "数量";
                        columns.Add(new Pellelor.GridView.GridViewColumnStyle("CostPrice", "购买单价", true, width: 100, minWidth: 100));
                        // Amount has a Sum footer with two decimals, while Qty's footer uses whole
                        // numbers (n0). GridView_CustomDrawCell also forces two decimals on
                        // CostPrice and Amount cells.
                        columns.Add(new Pellelor.GridView.GridViewColumnStyle("Amount", "金额", true, width: 120, minWidth: 100, summaryItemType: DevExpress.Data.SummaryItemType.Sum, summaryFormatString: "合计:{0:n2}"));
                        DataView.CreateColumns(columns);
                }

                /// <summary>
                /// Resets the page to a blank order: a new _Order dated to Limit.Com.Date, empty
                /// lists in both grids, defaults for the toolbar and layout editors, and fresh
                /// bindings to the new order.
                /// </summary>
                private void SetDefault()
                {
                        _Order = new Db.Model.Input.CreateStorageOutOrder();
                        _Order.Order.Date = Limit.Com.Date;

                        (SourceGrid.DataSource as BindingList<Db.Model.View.CustomerStorageListInfo>)?.Clear();
                        // After GetData the source holds a List, not a BindingList. The cast then
                        // yields null and Clear is skipped, but the fresh BindingList replaces it
                        // either way.
                        SourceGrid.DataSource = new BindingList<Db.Model.View.CustomerStorageListInfo>();

                        (DataGrid.DataSource as BindingList<Db.Model.View.CustomerStorageListInfo>)?.Clear();
                        DataGrid.DataSource = new BindingList<Db.Model.View.CustomerStorageListInfo>();

                        barManager1.setDefault();
                        layoutControl1.setDefault();

                        // Binding has to run after _Order is replaced, because the bindings target
                        // the instance held in _Order.Order at that moment.
                        Binding();
                }

                /// <summary>
                /// Two-way bindings with OnPropertyChanged, so each edit is written into
                /// _Order.Order immediately. Save and SaveCache read the order rather than the
                /// controls. Only Date has formatting enabled, so the date editor's value converts
                /// through the binding.
                /// </summary>
                private void Binding()
                {
                        Code.DataBindings.Add("EditValue", _Order.Order, "Code", false, DataSourceUpdateMode.OnPropertyChanged);
                        Date.DataBindings.Add("EditValue", _Order.Order, "Date", true, DataSourceUpdateMode.OnPropertyChanged);
                        TxtDepartment.DataBindings.Add("Id", _Order.Order, "DepartmentId", false, DataSourceUpdateMode.OnPropertyChanged);
                        AgentId.DataBindings.Add("Id", _Order.Order, "AgentId", false, DataSourceUpdateMode.OnPropertyChanged);
                        txtRemark.DataBindings.Add("Text", _Order.Order, "Remark", false, DataSourceUpdateMode.OnPropertyChanged);
                }

                /// <summary>
                /// Fetches the next stock-out order number for the department on a worker thread,
                /// so the UI is not blocked while the query runs.
                /// </summary>
                private void GetCode(int departmentid)
                {
                        Task.Run(async () =>
                        {
                                var response = await new Db.Data.DbCommon().QueryOrderCode(Enums.PellelorOrderType.StorageOutOrder, departmentid);
                                // On failure the code is left unchanged, and no message is shown.
                                if (!response.Succeed) return;
                                // Invoke needs the control's window handle, so the loop waits
                                // until the handle exists before marshalling back.
                                while (!IsHandleCreated) { }

                                Invoke(new Action(() =>
                                {
                                        // Runs on the UI thread. Because Code is bound to
                                        // _Order.Order.Code, this also stores the number in the
                                        // order.
                                        Code.EditValue = response.Value;
                                }));
                        });
                }

                #endregion

                protected override void OnLoad(EventArgs e)
                {
                        base.OnLoad(e);
                        // The warehouse is focused first because TxtCustomer_KeyDown rejects any
                        // input until a warehouse is chosen.
                        TxtDepartment.Focus();
                }

                /// <summary>
                /// Fires when lines are added or removed in the right grid. Delete needs at least
                /// one line. Making the order also needs the user's StorageOutOrder edit
                /// permission.
                /// </summary>
                private void DataView_RowCountChanged(object sender, EventArgs e)
                {
                        bitDeleteRow.Enabled = DataView.RowCount > 0;
                        bitMade.Enabled = DataView.RowCount > 0 && Limit.Com.Limit.StorageOutOrder.Edited;
                }

                /// <summary>
                /// Selecting a row for transfer is only possible when the customer's stock list has
                /// rows.
                /// </summary>
                private void SourceView_RowCountChanged(object sender, EventArgs e)
                {
                        bitSelectedRow.Enabled = SourceView.RowCount > 0;
                }

                #region Department

                /// <summary>
                /// Serves the warehouse editor's two requests. CreateForm returns a picker over
                /// depot-type departments. QueryInfo searches departments matching the typed text.
                /// </summary>
                private void TxtDepartment_OnCreateForm(object sender, PellelorEventArgs.ButtonEditFormEventArgs e)
                {
                        if (e.Action == Pellelor.Enums.PellelorButtonEditAction.CreateForm)
                        {
                                e.Form = new Common.SelectDepartment("部门选择", Enums.PellelorDepartmentType.Depot);
                        }
                        else if (e.Action == Pellelor.Enums.PellelorButtonEditAction.QueryInfo)
                        {
                                var response = new Db.Data.DbCommon().QueryDepartmentsLike(e.Text, Enums.PellelorDepartmentType.Depot);
                                if (!response.Succeed)
                                {
                                        response.showMessage();
                                        // Setting Cancel tells the editor the lookup failed, so no
                                        // value is taken.
                                        e.Cancel = true;
                                        return;
                                }
                                var info = response.Value.deserializeObject<List<Db.Model.View.DepartmentSelectInfo>>();
                                if (info != null && info.Any())
                                {
                                        // Several matches open the picker prefilled with them. A
                                        // single match is taken directly as the value, so the user
                                        // skips the dialog.
                                        if (info.Count > 1)
                                        {
                                                e.Form = new Common.SelectDepartment("部门选择", Enums.PellelorDepartmentType.Depot, info);
                                        }
                                        else
                                        {
                                                e.Value = info[0];
                                        }
                                }
                                else
                                {
                                        e.Cancel = true;
                                }
                        }
                }

                /// <summary>
                /// Once a DepartmentSelectInfo is set, the order number is fetched for it and the
                /// editor is disabled, fixing the warehouse for this order. The editor re-enables
                /// only when a later change leaves a value that is not a DepartmentSelectInfo.
                /// </summary>
                private void TxtDepartment_OnValueChanged(object sender, PellelorEventArgs.ButtonEditValueChangedEventArgs e)
                {
                        Db.Model.View.DepartmentSelectInfo department = TxtDepartment.Value is Db.Model.View.DepartmentSelectInfo ? TxtDepartment.Value as Db.Model.View.DepartmentSelectInfo : null;
                        if (department != null)
                        {
                                GetCode(department.Id);
                        }
                        TxtDepartment.Enabled = department == null;
                }

                /// <summary>
                /// Handles every key in the customer editor. With no warehouse chosen it clears the
                /// text and sends focus back, so nothing can be typed. Otherwise only Return
                /// triggers the lookup.
                /// </summary>
                private void TxtCustomer_KeyDown(object sender, KeyEventArgs e)
                {
                        Db.Model.View.DepartmentSelectInfo department = TxtDepartment.Value is Db.Model.View.DepartmentSelectInfo ? TxtDepartment.Value as Db.Model.View.DepartmentSelectInfo : null;
                        if (department == null)
                        {
                                this.ShowMessage("请选择销售仓库!");
                                TxtDepartment.Focus();
                                TxtCustomer.Text = "";
                                return;
                        }

                        if (e.KeyCode == Keys.Return)
                        {
                                if (!string.IsNullOrWhiteSpace(TxtCustomer.Text))
                                {
                                        // Fewer than 11 trimmed characters falls to the
                                        // invalid-input message in the outer else.
                                        if (TxtCustomer.Text.Trim().Length >= 11)
                                        {
                                                // A payment code must be exactly 18 characters and
                                                // start with "20". Text breaking either half of that
                                                // rule is rejected, e.g. 18 characters starting
                                                // "13", or 19 characters starting "20".
                                                if ((TxtCustomer.Text.Length == 18 && !TxtCustomer.Text.StartsWith("20")) ||
                                                        (TxtCustomer.Text.StartsWith("20") && TxtCustomer.Text.Length != 18))
                                                {
                                                        this.ShowMessage("无效二维码!请重新扫描!");
                                                        TxtCustomer.Focus();
                                                        return;
                                                }

                                                // Exactly 11 trimmed characters is read as a phone
                                                // number and must pass isPhone.
                                                if (TxtCustomer.Text.Trim().Length == 11 && !TxtCustomer.Text.isPhone())
                                                {
                                                        this.ShowMessage("无效手机号，请重新输入!");
                                                        TxtCustomer.Focus();
                                                        return;
                                                }

                                                // Only two inputs reach the server: an 18-character
                                                // code starting "20", or an 11-character valid phone
                                                // number. For example, a 12-character input not
                                                // starting "20" passes both checks above but lands
                                                // in the else branch below.
                                                if ((TxtCustomer.Text.Length == 18 && TxtCustomer.Text.StartsWith("20")) ||
                                                        (TxtCustomer.Text.Trim().Length == 11 && TxtCustomer.Text.isPhone()))
                                                {
                                                        // Looks up the customer for this warehouse. The raw
                                                        // text is sent as PayCode for both the code and the
                                                        // phone case.
                                                        var response = new Db.Data.DbCommon().ScanPayCode(new Db.Model.Input.ScanPayCode()
                                                        {
                                                                DepartmentId = department.Id,
                                                                PayCode = TxtCustomer.Text
                                                        });
                                                        if (!response.Succeed)
                                                        {
                                                                response.showMessage();
                                                                return;
                                                        }

                                                        // Both grids are emptied before the new customer
                                                        // loads, so lines picked for a previous customer are
                                                        // dropped.
                                                        SourceGrid.DataSource = new BindingList<Db.Model.View.CustomerStorageListInfo>();
                                                        DataGrid.DataSource = new BindingList<Db.Model.View.CustomerStorageListInfo>();
                                                        // The reply is read first as a single CustomerInfo.
                                                        // If that fails and it is a two-item list, the first
                                                        // item is used. customer starts as an empty
                                                        // instance, so it stays non-null unless that first
                                                        // item deserializes to null.
                                                        Db.Model.View.CustomerInfo customer = new Db.Model.View.CustomerInfo();
                                                        if (response.Value.deserializeObject<Db.Model.View.CustomerInfo>() != null)
                                                        {
                                                                customer = response.Value.deserializeObject<Db.Model.View.CustomerInfo>();
                                                        }
                                                        else if (response.Value.deserializeObject<List<object>>() != null)
                                                        {
                                                                List<object> list = response.Value.deserializeObject<List<object>>();
                                                                if (list != null && list.Any() && list.Count == 2)
                                                                {
                                                                        customer = list.First().deserializeObject<Db.Model.View.CustomerInfo>();
                                                                }
                                                        }

                                                        if (customer != null)
                                                        {
                                                                TxtCustomer.Text = customer.NickName;
                                                                TxtCustomer.Value = customer;
                                                                // Copies Mobile into MobileCache on the object
                                                                // stored as the editor's value.
                                                                customer.MobileCache = customer.Mobile;
                                                                // CustomerId is set by hand because no binding
                                                                // covers the customer editor.
                                                                _Order.Order.CustomerId = customer.Id;
                                                                GetData(new Db.Model.Input.CustomerPutInfo()
                                                                {
                                                                        CustomerId = customer.Id,
                                                                        DepartmentId = department.Id
                                                                });
                                                        }
                                                }
                                                else
                                                {
                                                        this.ShowMessage("无效手机号或二维码,请重新输入！");
                                                        e.Handled = true;
                                                        return;
                                                }
                                        }
                                        else
                                        {
                                                this.ShowMessage("无效手机号或二维码,请重新输入！");
                                                e.Handled = true;
                                                return;
                                        }
                                }
                                else
                                {
                                        e.Handled = true;
                                }
                        }
                }

                /// <summary>
                /// Loads the customer's stock for the warehouse into the left grid. On failure the
                /// grid keeps the empty list set by the caller.
                /// </summary>
                private void GetData(Db.Model.Input.CustomerPutInfo info)
                {
                        var response = new Db.Data.StorageOutOrder().QueryStorageList(info, false);
                        if (!response.Succeed)
                        {
                                response.showMessage();
                                return;
                        }
                        // Assigns a plain List, so the left grid gets no change notifications from
                        // this source. AddProduct only reads from it.
                        SourceGrid.DataSource = response.Value.deserializeObject<List<Db.Model.View.CustomerStorageListInfo>>();
                }

                /// <summary>
                /// Same two-step lookup as the warehouse editor, over store-type personnel. One
                /// match is taken directly, and several open the picker.
                /// </summary>
                private void AgentId_OnCreateFrom(object sender, PellelorEventArgs.ButtonEditFormEventArgs e)
                {
                        if (e.Action == Pellelor.Enums.PellelorButtonEditAction.CreateForm)
                        {
                                e.Form = new Common.SelectPersonnel("经办人", Enums.PellelorDepartmentType.Store);
                        }
                        else if (e.Action == Pellelor.Enums.PellelorButtonEditAction.QueryInfo)
                        {
                                var response = new Db.Data.DbCommon().QueryLimitUsersLike(e.Text, Enums.PellelorDepartmentType.Store);
                                if (!response.Succeed)
                                {
                                        response.showMessage();
                                        e.Cancel = true;
                                        return;
                                }
                                var info = response.Value.deserializeObject<List<Db.Model.View.PersonnelSelectInfo>>();
                                if (info != null && info.Any())
                                {
                                        if (info.Count == 1)
                                        {
                                                e.Value = info.First();
                                        }
                                        else
                                        {
                                                e.Form = new Common.SelectPersonnel("经办人", Enums.PellelorDepartmentType.Store, info);
                                        }
                                }
                                else
                                {
                                        e.Cancel = true;
                                }
                        }
                }

                #endregion

                #region Event

                /// <summary>
                /// Moves one unit of the focused source row into the right grid. A product already
                /// listed, matched by ProductCodeId, gets its quantity raised by one. A new product
                /// is copied in with quantity 1.
                /// </summary>
                private void AddProduct()
                {
                        // Negative handles are non-data rows, such as group or new-item rows, so
                        // they are ignored.
                        if (SourceView.FocusedRowHandle >= 0)
                        {
                                if (SourceView.GetFocusedRow() is Db.Model.View.CustomerStorageListInfo info)
                                {
                                        // Both the customer's remaining quantity and the warehouse
                                        // stock (DepotQty) must be positive, or the shortage
                                        // message is shown.
                                        if (info.Qty > 0 && info.DepotQty > 0)
                                        {
                                                Db.Model.View.CustomerStorageListInfo addinfo = new Db.Model.View.CustomerStorageListInfo();
                                                // DataGrid always holds a BindingList here (see
                                                // SetDefault and TxtCustomer_KeyDown), so the else
                                                // branch below handles the empty case. Adding to it
                                                // raises RowCountChanged for the buttons.
                                                BindingList<Db.Model.View.CustomerStorageListInfo> List = DataGrid.DataSource as BindingList<Db.Model.View.CustomerStorageListInfo>;
                                                if (List != null && List.Any())
                                                {
                                                        Db.Model.View.CustomerStorageListInfo temp = List.ToList().Find(x => x.ProductCodeId.Equals(info.ProductCodeId));
                                                        if (temp != null)
                                                        {
                                                                // Stops increasing once the line exceeds warehouse
                                                                // stock or reaches the customer's remaining
                                                                // quantity. For example, with Qty 3 and DepotQty 5
                                                                // the line goes 1, 2, 3 and then stays at 3.
                                                                if (temp.Qty > info.DepotQty || temp.Qty >= info.Qty) return;
                                                                temp.Qty += 1;
                                                        }
                                                        else
                                                        {
                                                                // copyTo fills addinfo from the source row, so the
                                                                // source row itself is never placed in the right
                                                                // grid and its Qty is not changed.
                                                                info.copyTo(addinfo);
                                                                addinfo.Qty = 1;
                                                                List.Add(addinfo);
                                                        }
                                                }
                                                else
                                                {
                                                        info.copyTo(addinfo);
                                                        addinfo.Qty = 1;
                                                        List.Add(addinfo);
                                                }
                                        }
                                        else
                                        {
                                                this.ShowMessage("该商品库存不足,无法执行出库操作!");
                                        }
                                }
                        }
                }

                private void bitSelectedRow_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
                {
                        AddProduct();
                }

                private void SourceView_DoubleClick(object sender, EventArgs e)
                {
                        // Hit-testing at the click point limits adding to double-clicks on a row
                        // or cell, so clicks on headers, the footer or empty space do nothing.
                        DevExpress.Utils.DXMouseEventArgs mouse = e as DevExpress.Utils.DXMouseEventArgs;
                        DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hitinfo = (sender as DevExpress.XtraGrid.Views.Grid.GridView).CalcHitInfo(mouse.Location);
                        if (hitinfo.InRow || hitinfo.InRowCell)
                        {
                                AddProduct();
                        }
                }

                private void SourceView_KeyDown(object sender, KeyEventArgs e)
                {
                        // Return in the source grid does the same as double-click and the select
                        // button.
                        if (e.KeyCode == Keys.Return)
                        {
                                AddProduct();
                        }
                }

                /// <summary>
                /// Replaces the blank text of an Average footer that has no value (for example when
                /// the grid is empty) with a zero average.
                /// </summary>
                private void DataView_CustomDrawFooterCell(object sender, DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventArgs e)
                {
                        if (e.Column.SummaryItem.SummaryType == DevExpress.Data.SummaryItemType.Average && e.Column.SummaryItem.SummaryValue == null)
                        {
                                e.Info.DisplayText = "平均值:0.00";
                        }
                }

                /// <summary>
                /// Asks for confirmation, then removes the focused line from the right grid's list.
                /// If it was the last line, RowCountChanged disables delete and make again.
                /// </summary>
                private void bitDeleteRow_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
                {
                        if (DataView.FocusedRowHandle >= 0)
                        {
                                if (DataView.GetFocusedRow() is Db.Model.View.CustomerStorageListInfo info)
                                {
                                        if (!this.ShowQuestionMessage("数据删除后将无法恢复，是否继续删除?")) return;
                                        (DataGrid?.DataSource as BindingList<Db.Model.View.CustomerStorageListInfo>)?.Remove(info);
                                }
                        }
                }

                /// <summary>
                /// Validates and submits the order. It returns true only when the server accepts
                /// it. Every validation failure, rejection or out-of-stock reply returns false, and
                /// the page keeps its lines.
                /// </summary>
                private bool Save()
                {
                        List<Control> controls = new List<Control>();
                        controls.Add(TxtDepartment);
                        controls.Add(TxtCustomer);
                        controls.Add(AgentId);
                        // Warehouse, customer and agent are checked together. Save stops when
                        // InvalidInput returns false.
                        if (!InvalidInput(controls)) return false;

                        // Ends any in-progress cell edit and commits it to the row, so the sums
                        // below see the latest quantities.
                        DataView.CloseEditor();
                        DataView.UpdateCurrentRow();

                        if (_Order.Order.Date == null)
                        {
                                this.ShowMessage("请输入单据日期!");
                                return false;
                        }
                        // Only the calendar day is compared, so a different time on the same day
                        // needs no confirmation.
                        if (_Order.Order.Date.Value.Date != Limit.Com.Date.Date)
                        {
                                if (!this.ShowQuestionMessage("单据日期与今天日期不相等，是否确定使用该日期作为本单据日期？")) return false;
                        }

                        // List stays in scope after this if statement, and is definitely assigned
                        // there because the else branch returns.
                        if (DataGrid?.DataSource is BindingList<Db.Model.View.CustomerStorageListInfo> List && List.Any())
                        {
                                _Order.OrderList = List.castTo<Db.Model.Input.ProductQty>();
                        }
                        else
                        {
                                this.ShowMessage("请添加出库商品！");
                                return false;
                        }

                        try
                        {
                                // Totals: Qty sums the product lines. Amount, Preferential and
                                // Payment each sum unit price times Qty. For example, lines of 2
                                // at CostPrice 10 and 1 at 5.5 give Payment 25.5.
                                _Order.Order.Qty = _Order.OrderList.Sum(x => x.Qty);
                                _Order.Order.Amount = List.Sum(x => x.AmountPrice * x.Qty);
                                _Order.Order.Preferential = List.Sum(x => x.PreferentialPrice * x.Qty);
                                _Order.Order.Payment = List.Sum(x => x.CostPrice * x.Qty);
                        }
                        catch (Exception ex)
                        {
                                // HandleException decides whether the error propagates. Otherwise
                                // Save just fails.
                                if (ex.HandleException(Enums.PellelorExceptionType.业务异常)) throw;
                                return false;
                        }

                        var response = new Db.Data.StorageOutOrder().CreateOutOrder(_Order);
                        if (!response.Succeed)
                        {
                                // A Tips reply carries out-of-stock details. Any other failure
                                // just shows its message.
                                if (response.Code.Equals(Enums.PellelorWebError.Tips))
                                {
                                        if (!this.ShowQuestionMessage(response.Message + "是否查看缺货商品信息?")) return false;
                                        var OutOfStockInfo = response.Value.deserializeObject<List<Db.Model.View.OutOfStockInfo>>();
                                        if (OutOfStockInfo != null && OutOfStockInfo.Any())
                                        {
                                                // Joins the order lines with the shortage entries on
                                                // ProductCodeId to list, per product, the requested
                                                // Qty beside OutOfStockQty.
                                                var product = List.SelectMany(a => OutOfStockInfo, (a, b) => new { a, b })
                                                        .Where(a => a.a.ProductCodeId == a.b.ProductCodeId)
                                                        .Select(a => new { a.a.No, a.a.Band, a.a.Commodity, a.a.Specs, a.a.Model, a.a.Qty, a.b.OutOfStockQty, a.a.CostPrice }).ToList();
                                                try
                                                {
                                                        using (var view = new QtyView("缺货商品列表", product))
                                                        {
                                                                if (view.ShowDialog() == DialogResult.OK)
                                                                {
                                                                        // After the user confirms the dialog, each matching
                                                                        // line is reduced by its shortage. For example, Qty
                                                                        // 5 with OutOfStockQty 2 becomes 3. A line can reach
                                                                        // 0, and SaveCache later skips such lines.
                                                                        foreach (var item in OutOfStockInfo)
                                                                        {
                                                                                var temp = List.ToList().Find(x => x.ProductCodeId == item.ProductCodeId);
                                                                                if (temp != null)
                                                                                {
                                                                                        temp.Qty = temp.Qty - item.OutOfStockQty;
                                                                                }
                                                                        }
                                                                }
                                                        }
                                                        OutOfStockInfo = null;
                                                }
                                                catch (ObjectDisposedException) { }
                                                catch (Exception ex)
                                                {
                                                        if (ex.HandleException(Enums.PellelorExceptionType.窗体异常)) throw;
                                                }
                                        }
                                        // Returns false even after adjusting, so the user must
                                        // make the order again with the reduced quantities.
                                        return false;
                                }
                                else
                                {
                                        response.showMessage();
                                        return false;
                                }
                        }
                        return true;
                }

                /// <summary>
                /// Writes the just-saved order as a printable ticket into the user's encrypted
                /// cache file and returns the whole cache. It reads the live controls and _Order,
                /// so it has to run before SetDefault clears them.
                /// </summary>
                private Model.PellelorCache SaveCache(BindingList<Db.Model.View.CustomerStorageListInfo> source)
                {
                        if (_Order.Order.Date == null)
                        {
                                this.ShowMessage("请输入单据日期!");
                                return null;
                        }

                        // An unreadable or absent cache yields null, and a new empty cache is used
                        // instead.
                        var cache = new Helper.PellelorSerializeHelper().JsonDeserialize<Model.PellelorCache>(Limit.Com.User.CachePath, Enums.PellelorEncryptType.PellelorSecurity) ?? new Model.PellelorCache();
                        // When there are no lines, any ticket already in the cache is kept, and
                        // the file is still rewritten below.
                        if (source != null && source.Any())
                        {
                                // Address and telephone come from the selected warehouse object.
                                // WorkId falls back to 0 when the agent value is not a
                                // PersonnelSelectInfo. Amount is recomputed from the lines as
                                // AmountPrice times Qty, the same as in Save.
                                var model = new Class.PellelorStorageOutOrder
                                {
                                        OrderInfo = new Reports.Data.StorageOutTicketOrderInfo()
                                        {
                                                Code = _Order.Order.Code,
                                                Date = _Order.Order.Date.Value.ToString("yyyy/MM/dd"),
                                                Company = Limit.Com.User.Company,
                                                Address = (TxtDepartment.Value as Db.Model.View.DepartmentSelectInfo)?.Address,
                                                Telephone = (TxtDepartment.Value as Db.Model.View.DepartmentSelectInfo)?.Telephone,
                                                Saler = AgentId.Text,
                                                WorkId = (AgentId.Value is Db.Model.View.PersonnelSelectInfo) ? (AgentId.Value as Db.Model.View.PersonnelSelectInfo).WorkId : 0,
                                                Store = TxtDepartment.Text,
                                                Agent = AgentId.Text,
                                                Payment = _Order.Order.Payment,
                                                Customer = TxtCustomer.Text,
                                                Amount = source.Sum(x => x.AmountPrice * x.Qty),
                                                Preferential = _Order.Order.Preferential,
                                                Remark = txtRemark.Text,
                                           },
                                        SourceList = source.Where(x => x.Qty > 0).castTo<Reports.Data.StorageOutTicketProductInfo>()
                                };
                                cache.StorageOutOrder = model;
                        }
                        new Helper.PellelorSerializeHelper().JsonSerialize(cache, Limit.Com.User.CachePath, Enums.PellelorEncryptType.PellelorSecurity);
                        return cache;
                }
                #endregion

                #region Print

                /// <summary>
                /// Make order: needs the edit permission and a confirmation. Save must succeed
                /// before the ticket is cached and the page reset.
                /// </summary>
                private void bitMade_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
                {
                        if (Limit.Com.Limit.StorageOutOrder.Edited)
                        {
                                if (!this.ShowQuestionMessage("单据制单后将无法修改，是否确定执行?")) return;
                                if (Save())
                                {
                                        // Save has already rejected a null date and an empty line
                                        // list, so SaveCache returns a cache whose StorageOutOrder
                                        // is this order's ticket.
                                        Model.PellelorCache cache = SaveCache(DataGrid.DataSource as BindingList<Db.Model.View.CustomerStorageListInfo>);
                                        SetDefault();
                                        // Prints the ticket straight away when the report
                                        // setting's IsEnabledPrint flag is false.
                                        if (!Limit.Com.Setting.ReportPath.StorageOutTicket.IsEnabledPrint) PrintStorageOrder(cache.StorageOutOrder);
                                }
                        }
                }

                private void bitNew_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
                {
                        // Confirmation is only asked when the right grid has lines that would be
                        // discarded.
                        if (DataView.RowCount > 0 && !this.ShowQuestionMessage("新建单据将造成当前内容废弃，是否确定继续?")) return;
                        SetDefault();
                }

                /// <summary>
                /// Prints a cached ticket with the configured report template. Nothing happens if
                /// the ticket has no lines, and a missing template file or any print error is shown
                /// as a message.
                /// </summary>
                private void PrintStorageOrder(Class.PellelorStorageOutOrder ticket)
                {
                        if (ticket.SourceList != null && ticket.SourceList.Any())
                        {
                                var model = new Reports.Input.StorageOutTicket();
                                ticket.OrderInfo.copyTo(model.OrderInfo);
                                // The company name on the printed ticket is the report setting's
                                // title, which replaces the company copied from the cached order
                                // info.
                                model.OrderInfo.Company = Limit.Com.Setting.ReportPath.StorageOutTicket.Title;
                                model.OrderInfo.CompanyImage = Limit.Com.User.MerchantLogo;

                                model.SourceList = ticket.SourceList.castTo<Reports.Data.StorageOutTicketProductInfo>();
                                string Path = Limit.Com.Setting.ReportPath.StorageOutTicket.Path;
                                if (!File.Exists(Path))
                                {
                                        this.ShowMessage("报表模板文件不存在,打印无法继续!");
                                        return;
                                }
                                try
                                {
                                        // The report layout is loaded from the template file each
                                        // time, so changes to the file apply at the next print.
                                        var report = DevExpress.XtraReports.UI.XtraReport.FromFile(Path, true);
                                        new Helper.PellelorPrintHelper().Print
                                                (report, System.Drawing.Printing.PaperKind.Custom, Limit.Com.Setting.ReportPath.StorageOutTicket, model, Limit.Com.Setting.Printer.RetailTicketPrinter, Limit.Com.Setting.ReportPath.StorageOutTicket.PrintCopies);
                                }
                                catch (Exception ex)
                                {
                                        this.ShowMessage(ex.Message);
                                }
                        }
                }

                /// <summary>
                /// Reprints the last ticket saved by SaveCache. A missing cache, missing order info
                /// or an empty line list each show the same cache-cleared message.
                /// </summary>
                private void bitPrint_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
                {
                        var caches = new Helper.PellelorSerializeHelper().JsonDeserialize<Model.PellelorCache>(Limit.Com.User.CachePath, Enums.PellelorEncryptType.PellelorSecurity);
                        var ticket = caches?.StorageOutOrder;
                        if (ticket == null || ticket.OrderInfo == null) { this.ShowMessage("系统缓存已被清理，无法执行打印操作！"); return; }
                        if (ticket.SourceList != null && ticket.SourceList.Any())
                        {
                                if (!this.ShowQuestionMessage("是否确定要重新打印上次的票据?")) return;
                                PrintStorageOrder(ticket);
                        }
                        else
                        {
                                this.ShowMessage("系统缓存已被清理，无法执行打印操作！");
                        }
                }

                #endregion

                /// <summary>
                /// Wired to the right grid only. CostPrice and Amount cells always show two
                /// decimals, e.g. 12.5 displays as "12.50". A null cell shows "0.00", because
                /// Convert.ToDecimal turns null into 0.
                /// </summary>
                private void GridView_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
                {
                        if (e.Column.FieldName.Equals("CostPrice", StringComparison.OrdinalIgnoreCase) || e.Column.FieldName.Equals("Amount", StringComparison.OrdinalIgnoreCase))
                        {
                                e.DisplayText = Convert.ToDecimal(e.CellValue).ToString("0.00");
                        }
                }
        }
}
