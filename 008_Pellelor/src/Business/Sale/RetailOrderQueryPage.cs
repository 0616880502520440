/*
 * Runs the retail-order query tab. The constructor builds the grid columns and loads the store
 * list into the lookup. A query comes either from the toolbar's FindForm or from the quick-query
 * panel. Both paths build a list of PellelorCondition, send it to SaleManager.QueryRetailOrder,
 * and bind the returned BindingList<RetailOrderQueryInfo> to gridControl1. A change in grid row
 * count re-enables the toolbar items, each combined with its permission flag. The focused row
 * feeds opening the original order, opening its voucher and copying its code. The Columns layout
 * is shared by CreateColumns and the view-settings dialog.
 */
using Pellelor.Business.Common;
using Pellelor.Business.Financial;
using Pellelor.Class;
using Pellelor.Db.Data;
using Pellelor.Db.Model.Input;
using Pellelor.Db.Model.View;
using Pellelor.Db.Utils;
using Pellelor.Enums;
using Pellelor.Extensions;
using Pellelor.Form;
using Pellelor.Helper;
using Pellelor.Limit;
using TorsaZo;
using Pellelor.Web;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Pellelor.Business.Sale
{
    public partial class RetailOrderQueryPage : Controls.PellelorControls.Pages.TabPage
    {
        public RetailOrderQueryPage()
        {
            // Must run first, because every SetStyle call and handler hookup below uses controls
            // created here.
            InitializeComponent();

            BeginDate.SetStyle(Enums.PellelorTextDisplay.Date, true);
            EndDate.SetStyle(Enums.PellelorTextDisplay.Date, true);
            No.SetStyle(Enums.PellelorTextDisplay.Code, false);
            DepartmentId.SetStyle(false);

            // Row-indicator drawing is attached in code; the designer's IndicatorWidth of 52 gives
            // it room.
            gridView1.CustomDrawRowIndicator += gridView_CustomDrawRowIndicator;

            //冻结与列顺序调整
            CreateColumns();

            //获取系统信息
            GetSystemData();
        }


        #region 列设置

        /// <summary>
        /// 创建列
        /// </summary>
        private void CreateColumns()
        {
            // A layout already stored in Columns (for example one returned by ViewForm) is
            // reapplied. Otherwise the default RetailOrderQuery columns are created and kept, so
            // later calls and ViewForm start from them.
            if (Columns != null)
            {
                gridView1.CreateColumns(Columns);
            }
            else
            {
                Columns = gridView1.CreateColumns(PellelorFormType.RetailOrderQuery);
            }


            // Any field whose name contains "Amount" gets the two-decimal editor. CashAmount
            // matches here and is also assigned a fresh item further down, with the same display.
            var columns = gridView1.Columns.ToList().Where(x => x.FieldName.Contains("Amount")).ToList();

            if (columns != null && columns.Any())
            {
                columns.ForEach(x =>
                {
                    x.ColumnEdit = gridView1.CreateRepositoryItem<DevExpress.XtraEditors.Repository.RepositoryItemTextEdit>(PellelorTextDisplay.Float2);
                });
            }

            // Each check guards the column indexer. A field missing from the current layout gives
            // a null column, and setting ColumnEdit on it would throw.
            if (gridView1.Columns.ToList().Find(x => x.FieldName == "Preferential") != null)
            {
                gridView1.Columns["Preferential"].ColumnEdit = gridView1.CreateRepositoryItem<DevExpress.XtraEditors.Repository.RepositoryItemTextEdit>(PellelorTextDisplay.Float2);
            }

            if (gridView1.Columns.ToList().Find(x => x.FieldName == "CashAmount") != null)
            {
                gridView1.Columns["CashAmount"].ColumnEdit = gridView1.CreateRepositoryItem<DevExpress.XtraEditors.Repository.RepositoryItemTextEdit>(PellelorTextDisplay.Float2);
            }

            if (gridView1.Columns.ToList().Find(x => x.FieldName == "OtherGathering") != null)
            {
                gridView1.Columns["OtherGathering"].ColumnEdit = gridView1.CreateRepositoryItem<DevExpress.XtraEditors.Repository.RepositoryItemTextEdit>(PellelorTextDisplay.Float2);
            }

            if (gridView1.Columns.ToList().Find(x => x.FieldName == "Deposit") != null)
            {
                gridView1.Columns["Deposit"].ColumnEdit = gridView1.CreateRepositoryItem<DevExpress.XtraEditors.Repository.RepositoryItemTextEdit>(PellelorTextDisplay.Float2);
            }

            if (gridView1.Columns.ToList().Find(x => x.FieldName == "Gathering") != null)
            {
                gridView1.Columns["Gathering"].ColumnEdit = gridView1.CreateRepositoryItem<DevExpress.XtraEditors.Repository.RepositoryItemTextEdit>(PellelorTextDisplay.Float2);
            }

            if (gridView1.Columns.ToList().Find(x => x.FieldName == "AverageRetailPrice") != null)
            {
                gridView1.Columns["AverageRetailPrice"].ColumnEdit = gridView1.CreateRepositoryItem<DevExpress.XtraEditors.Repository.RepositoryItemTextEdit>(PellelorTextDisplay.Float2);
            }

            if (gridView1.Columns.ToList().Find(x => x.FieldName == "AverageRetailAgio") != null)
            {
                // Discount averages use the Agio display instead of Float2. This matches the
                // three-decimal "平均值:0.000" footer text drawn for Agio fields.
                gridView1.Columns["AverageRetailAgio"].ColumnEdit = gridView1.CreateRepositoryItem<DevExpress.XtraEditors.Repository.RepositoryItemTextEdit>(PellelorTextDisplay.Agio);
            }
        }

        #endregion


        /// <summary>
        /// 获取系统数据
        /// </summary>
        private void GetSystemData()
        {
            // Both dates start at Com.Date, so the quick query begins limited to that single day.
            BeginDate.Text = Com.Date.ToString("yyyy-MM-dd");
            EndDate.Text = Com.Date.ToString("yyyy-MM-dd");

            //服务端获取数据
            PellelorResponse jr = new DbCommon().QueryDepartments(PellelorDepartmentType.Store, true);


            // On failure it returns before any binding, so the lookup has no data source and no
            // columns. Its EditValue stays at the designer's 0, which butQuery_Click reads as no
            // store selected.
            if (!jr.Succeed)
            {
                jr.showMessage();
                return;
            }

            //绑定数据
            DepartmentId.Properties.DataSource = jr.Value.deserializeObject<List<DepartmentSelectInfo>>();

            //创建View
            DepartmentId.Properties.View.Columns.Add(new DevExpress.XtraGrid.Columns.GridColumn { Caption = "Id", FieldName = "Id" });

            //创建ForColumn
            DepartmentId.Properties.View.Columns.Add(new DevExpress.XtraGrid.Columns.GridColumn { Caption = "拼音码", FieldName = "Pym", Visible = true });
            // The Id column added above is not made visible, so the popup lists only Pym and
            // Department.
            DepartmentId.Properties.View.Columns.Add(new DevExpress.XtraGrid.Columns.GridColumn { Caption = "仓库", FieldName = "Department", Visible = true });


            //设置绑定key
            DepartmentId.Properties.ValueMember = "Id";
            // EditValue carries the row's Id while the editor shows the Department text. That Id
            // is what butQuery_Click sends as the "Depot" value.
            DepartmentId.Properties.DisplayMember = "Department";
        }

        /// <summary>
        /// 检索数据
        /// </summary>
        private void QueryData(OrderCondition condition)
        {
            //服务端获取检索结果
            PellelorResponse jr = new SaleManager().QueryRetailOrder(condition);

            // On failure the old DataSource is left in place, so the grid keeps showing the
            // previous results.
            if (!jr.Succeed)
            {
                jr.showMessage();
                return;
            }

            // bitPrint_ItemClick casts DataSource back to exactly this BindingList type. When the
            // new list changes the row count, gridView1_RowCountChanged refreshes the toolbar.
            gridControl1.DataSource = jr.Value.deserializeObject<BindingList<RetailOrderQueryInfo>>();
        }

        #region 数据查询

        /// <summary>
        /// 数据查询
        /// </summary>
        private void bitQuery_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // ObjectDisposedException is ignored silently. Any other exception goes to
            // HandleException and is rethrown only when that call returns true.
            try
            {
                using (FindForm frm = new FindForm(PellelorFormType.RetailOrderQuery))
                {
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        // If the dialog's Value is not a List<PellelorCondition>, the as-cast
                        // yields null and QueryData is still called with null Conditions.
                        var value = frm.Value as List<PellelorCondition>;

                        QueryData(new OrderCondition
                        {
                            Conditions = value
                        });
                    }
                }
            }
            catch (System.ObjectDisposedException) { }
            catch (Exception ex)
            {
                if (PellelorExceptionHelper.HandleException(ex, PellelorExceptionType.Notice)) { throw; }
            }
        }

        #endregion


        #region 快速查询

        /// <summary>
        /// 快速查询
        /// </summary>
        private void butQuery_Click(object sender, EventArgs e)
        {
            // The query is refused only when all four inputs are empty. Convert.ToInt32 returns 0
            // for a null EditValue, so a cleared store lookup also counts as empty. Because both
            // dates are prefilled, this normally happens only after the user clears them.
            if (string.IsNullOrWhiteSpace(No.Text) && Convert.ToInt32(DepartmentId.EditValue) == 0 && string.IsNullOrWhiteSpace(BeginDate.Text) && string.IsNullOrWhiteSpace(EndDate.Text))
            {
                ShowMessage("请输入至少一个查询参数!", MessageBoxIcon.Asterisk); return;
            }

            // Dates are compared only when both are filled. A begin date one day after the end
            // date is rejected before any request is built.
            if (!string.IsNullOrWhiteSpace(BeginDate.Text) && !string.IsNullOrWhiteSpace(EndDate.Text) && Convert.ToDateTime(BeginDate.Text) > Convert.ToDateTime(EndDate.Text))
            {
                ShowMessage("查询开始日期不能在结束日期之后!", MessageBoxIcon.Asterisk); return;
            }

            // Each non-empty input adds one condition joined with And. Because of the check above,
            // at least one condition is always added.
            List<PellelorCondition> conditions = new List<PellelorCondition>();

            if (!string.IsNullOrWhiteSpace(No.Text))
            {
                conditions.Add(
                                 new PellelorCondition
                                 {
                                     Actor = PellelorActor.Equal,
                                     FieldName = "No",
                                     Operator = PellelorOperator.And,
                                     Value = No.Text
                                 });
            }

            // The selected store Id is sent under the field name "Depot".
            if (Convert.ToInt32(DepartmentId.EditValue) != 0)
            {
                conditions.Add(
                                 new PellelorCondition
                                 {
                                     Actor = PellelorActor.Equal,
                                     FieldName = "Depot",
                                     Operator = PellelorOperator.And,
                                     Value = DepartmentId.EditValue
                                 });
            }

            // The begin date becomes a GreaterEqual condition and the end date a LessEqual one, so
            // both bounds are inclusive. Both are passed as the editors' text, not as DateTime
            // values.
            if (!string.IsNullOrWhiteSpace(BeginDate.Text))
            {
                conditions.Add(
                                 new PellelorCondition
                                 {
                                     Actor = PellelorActor.GreaterEqual,
                                     FieldName = "BeginDate",
                                     Operator = PellelorOperator.And,
                                     Value = BeginDate.Text
                                 });
            }

            if (!string.IsNullOrWhiteSpace(EndDate.Text))
            {
                conditions.Add(
                                 new PellelorCondition
                                 {
                                     Actor = PellelorActor.LessEqual,
                                     FieldName = "EndDate",
                                     Operator = PellelorOperator.And,
                                     Value = EndDate.Text
                                 });
            }


            QueryData(
                        new OrderCondition
                        {
                            Conditions = conditions
                        });
        }

        #endregion


        #region 自定义列显示

        /// <summary>
        /// 列显示设置
        /// </summary>
        private void bitView_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // ViewForm receives the current Columns to edit. The layout changes only on OK
                // with a non-null result, after which CreateColumns reapplies it and attaches the
                // numeric editors again.
                using (ViewForm frm = new ViewForm(PellelorFormType.RetailOrderQuery, Columns))
                {
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        var columns = frm.Value as GridView.GridViewColumns;

                        if (columns != null)
                        {
                            Columns = columns;

                            //冻结与列顺序调整
                            CreateColumns();
                        }
                    }
                }
            }
            catch (System.ObjectDisposedException) { }
            catch (Exception ex)
            {
                if (PellelorExceptionHelper.HandleException(ex, PellelorExceptionType.Notice)) { throw; }
            }
        }

        #endregion


        #region 打开订单

        /// <summary>
        /// 打开零售单
        /// </summary>
        private void OpenRetailOrder(long orderId)
        {
            // Loads the full order by Id. On failure the message is shown with this page as owner
            // and nothing opens.
            PellelorResponse jr = new SaleManager().OpenRetailOrder(orderId);

            if (!jr.Succeed)
            {
                jr.showMessage(this);
                return;
            }

            //打开订单
            PellelorOpenOrderHelper<RetaiOriginalPage> jh = new PellelorOpenOrderHelper<RetaiOriginalPage>();
            // Parent.Parent is cast directly to XtraTabControl, so the page must sit in a tab page
            // inside such a control. Otherwise the cast throws InvalidCastException.
            jh.OpenOrder("零售单（原始单据）", jr.Value, (DevExpress.XtraTab.XtraTabControl)Parent.Parent);
        }

        #endregion


        #region 合计方式

        /// <summary>
        /// 自定义合计文本
        /// </summary>
        private void gridView1_CustomDrawFooterCell(object sender, DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventArgs e)
        {
            // A null SummaryValue occurs, for example, when the grid has no rows. Sum footers then
            // show "合计:0" for quantity fields and "合计:0.00" for the rest.
            if (e.Column.SummaryItem.SummaryType == DevExpress.Data.SummaryItemType.Sum && e.Column.SummaryItem.SummaryValue == null)
            {
                e.Info.DisplayText = e.Column.FieldName.Contains("Qty") ? "合计:0" : "合计:0.00";
            }

            // Average footers fall back the same way: "平均值:0.000" for Agio fields, "平均值:0.00" for
            // the rest.
            if (e.Column.SummaryItem.SummaryType == DevExpress.Data.SummaryItemType.Average && e.Column.SummaryItem.SummaryValue == null)
            {
                e.Info.DisplayText = e.Column.FieldName.Contains("Agio") ? "平均值:0.000" : "平均值:0.00";
            }
        }

        #endregion


        #region 按钮状态

        /// <summary>
        /// 数据改变
        /// </summary>
        private void gridView1_RowCountChanged(object sender, EventArgs e)
        {
            //设置按钮可用状态
            bitPrint.Enabled = gridView1.RowCount > 0 && Com.Limit.RetailOrderQuery.Print.AllowPrint;
            // The export items live in bitPrint's drop-down, popupMenu1. They need rows and the
            // export permission, independent of the print permission.
            menOutExcel.Enabled = gridView1.RowCount > 0 && Com.Limit.RetailOrderQuery.Print.AllowExport;
            menOutPdf.Enabled = gridView1.RowCount > 0 && Com.Limit.RetailOrderQuery.Print.AllowExport;
            // Opening the original order needs only rows. The voucher button also requires
            // AllowOpenAccountVoucher.
            bitDetail.Enabled = gridView1.RowCount > 0;
            bitAccountVoucher.Enabled = gridView1.RowCount > 0 && Com.Limit.RetailOrderQuery.AllowOpenAccountVoucher;
        }

        #endregion


        #region 打印

        /// <summary>
        /// 打印
        /// </summary>
        private void bitPrint_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Printing happens only when the grid holds a non-empty
            // BindingList<RetailOrderQueryInfo>; otherwise the click does nothing.
            var dataSource = gridControl1.DataSource as BindingList<RetailOrderQueryInfo>;

            if (dataSource != null && dataSource.Any())
            {
                //打印
                PrintGrid(gridView1, "零售单查询列表", Com.Setting.Printer.ReportPrinter);
            }
        }

        #endregion


        #region 导出Excel

        /// <summary>
        /// 导出Excel
        /// </summary>
        private void menOutExcel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            //导出Excel
            ExpExportGrid(gridView1, Com.User.Company, "零售单查询列表");
        }

        #endregion


        #region 导出Pdf

        /// <summary>
        /// 导出PDF
        /// </summary>
        private void menOutPdf_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            //导出Pdf
            ExpExportGrid(gridView1, Com.User.Company, "零售单查询列表", PellelorExportExt.Pdf);
        }

        #endregion


        #region 尺寸改变

        /// <summary>
        /// 尺寸改变时调整查询按钮位置
        /// </summary>    
        protected override void OnSizeChanged(EventArgs e)
        {
            // Keeps butQuery 30 px above the panel's bottom edge. For a 562 px panel and a 36 px
            // button, the top becomes 562 - 30 - 36 = 496. The null check covers size changes that
            // arrive before InitializeComponent has created these controls.
            base.OnSizeChanged(e);

            //查询
            if (panelControl1 != null && butQuery != null)
            {
                //查询按钮
                butQuery.Location = new System.Drawing.Point(butQuery.Left, panelControl1.Height - 30 - butQuery.Height);
            }
        }

        #endregion


        #region 双击打开

        /// <summary>
        /// 打开原始单据
        /// </summary>
        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            // A hit test limits opening to double-clicks on a row or cell. Double-clicks on
            // headers, the footer or empty space are ignored, and the order opened is the focused
            // row's.
            var view = (sender as DevExpress.XtraGrid.Views.Grid.GridView);
            DevExpress.Utils.DXMouseEventArgs ea = e as DevExpress.Utils.DXMouseEventArgs;
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = view.CalcHitInfo(ea.Location);
            if (info.InRow || info.InRowCell)
            {
                RetailOrderQueryInfo store = gridView1.GetFocusedRow() as RetailOrderQueryInfo;

                if (store != null)
                {
                    OpenRetailOrder(store.Id);
                }
            }
        }

        #endregion


        #region 复制单据号

        /// <summary>
        /// 复制单据号
        /// </summary>
        private void menuCopyCode_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            RetailOrderQueryInfo saleOrder = gridView1.GetFocusedRow() as RetailOrderQueryInfo;

            if (saleOrder != null)
            {
                try
                {
                    // The clipboard is cleared before the Code check, so a row with a blank Code
                    // leaves the clipboard empty. Clipboard errors, such as the clipboard being
                    // held by another process, are swallowed by the catch below.
                    Clipboard.Clear();

                    if (!string.IsNullOrWhiteSpace(saleOrder.Code))
                    {
                        Clipboard.SetText(saleOrder.Code);
                    }
                }
                catch { }
            }
        }

        private void gridView1_MouseDown(object sender, MouseEventArgs e)
        {
            // Only a right-click landing on a row or cell shows popupMenu2, the copy-code menu, at
            // the cursor. Other right-clicks show nothing.
            if (e.Button == MouseButtons.Right)
            {
                var view = (sender as DevExpress.XtraGrid.Views.Grid.GridView);
                DevExpress.Utils.DXMouseEventArgs ea = e as DevExpress.Utils.DXMouseEventArgs;
                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = view.CalcHitInfo(ea.Location);
                if (info.InRow || info.InRowCell)
                {
                    popupMenu2.ShowPopup(System.Windows.Forms.Cursor.Position);
                }
            }
        }

        #endregion


        #region 查看原始单据

        /// <summary>
        /// 查看原始单据
        /// </summary>
        private void bitDetail_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Opens the same original-order view as double-click and Enter, for the focused row.
            RetailOrderQueryInfo saleOrder = gridView1.GetFocusedRow() as RetailOrderQueryInfo;

            if (saleOrder != null)
            {
                OpenRetailOrder(saleOrder.Id);
            }
        }

        private void gridView1_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter on a focused row opens its original order. Keys.Enter and Keys.Return share
            // one value in WinForms.
            if (e.KeyCode == System.Windows.Forms.Keys.Enter || e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                RetailOrderQueryInfo store = gridView1.GetFocusedRow() as RetailOrderQueryInfo;

                if (store != null)
                {
                    OpenRetailOrder(store.Id);
                }
            }
        }

        #endregion


        #region 查看凭证

        /// <summary>
        /// 查看凭证
        /// </summary>
        private void bitAccountVoucher_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            RetailOrderQueryInfo registered = gridView1.GetFocusedRow() as RetailOrderQueryInfo;

            if (registered != null)
            {
                // The voucher is looked up by the order's Id, with order type RetailOrder and
                // state End, and opens in the same tab control as OpenRetailOrder.
                new PellelorOpenOrderHelper<AccountVoucherPage>()
                           .OpenAccountVoucher(registered.Id, PellelorOrderType.RetailOrder, PellelorOrderState.End,
                                                   (DevExpress.XtraTab.XtraTabControl)this.Parent.Parent);
            }
        }

        #endregion


        #region 日期处理

        /// <summary>
        /// 今天
        /// </summary>
        private void butToday_Click(object sender, EventArgs e)
        {
            // DateTime.Now includes the current time. The editors' date style shows only the day.
            BeginDate.EditValue = DateTime.Now;
            EndDate.EditValue = DateTime.Now;
        }

        /// <summary>
        /// 本月
        /// </summary>
        private void butMonth_Click(object sender, EventArgs e)
        {
            // The first day of the current month starts the range.
            BeginDate.EditValue = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            // The month end is the first day of next month minus one day. In February of a leap
            // year this gives the 29th. In December, AddMonths(1) rolls into January of the next
            // year, giving December 31.
            EndDate.EditValue = new DateTime(DateTime.Now.AddMonths(1).Year, DateTime.Now.AddMonths(1).Month, 1).AddDays(-1);
        }

        /// <summary>
        /// 本年
        /// </summary>
        private void butYear_Click(object sender, EventArgs e)
        {
            BeginDate.EditValue = new DateTime(DateTime.Now.Year, 1, 1);
            // January 1 of next year minus one day gives December 31 of the current year.
            EndDate.EditValue = new DateTime(DateTime.Now.AddYears(1).Year, 1, 1).AddDays(-1);
        }

        #endregion


        #region 首次加载

        /// <summary>
        /// 首次加载
        /// </summary>
        protected override void OnFirstLoad()
        {
            base.OnFirstLoad();

            // Matches the panel height to the grid's at first load, so the two columns line up;
            // butQuery is anchored to the panel bottom and follows it.
            panelControl1.Height = gridControl1.Height;
        }

        #endregion


        #region 文本回车查找切换

        private void DepartmentId_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                // With a store chosen, Enter is marked handled and focus moves to BeginDate with
                // its calendar open. With empty text, the store popup opens instead.
                if (!string.IsNullOrWhiteSpace(DepartmentId.Text))
                {
                    e.Handled = true;

                    BeginDate.Focus();
                    BeginDate.ShowPopup();
                }
                else
                {
                    DepartmentId.ShowPopup();
                }
            }
        }

        private void BeginDate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                // Same step for the begin date: a filled value moves on to EndDate's calendar, an
                // empty one reopens BeginDate's own popup.
                if (!string.IsNullOrWhiteSpace(BeginDate.Text))
                {
                    e.Handled = true;

                    EndDate.Focus();
                    EndDate.ShowPopup();
                }
                else
                {
                    BeginDate.ShowPopup();
                }
            }
        }


        #endregion
    }
}
