/*
 * Shows employee contracts by category and runs the contract actions and printouts for the focused
 * contract. OnLoad builds a navigation tree. Picking a category node, or a value in the filter
 * combo, calls QueryData, which binds a BindingList<ContractInfo> to the grid. Changes in focus
 * and row count call SetEnabled and gridView1_RowCountChanged, which enable toolbar and print-menu
 * items from the focused row's state and the Limit.Com.Limit.Contract permissions. Each printout
 * first gathers its values, often as key/value pairs from a dialog, then loads the report template
 * named in Limit.Com.Setting.ReportPath, attaches the data and opens a print preview. The Columns
 * layout is shared between CreateColumns and the column-view dialog.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraReports.UI;
using Pellelor.Business.Human.Contract;
using Pellelor.Controls.PellelorControls.Pages;
using Pellelor.Db.Data;
using Pellelor.Db.Model.Db;
using Pellelor.Db.Model.Input;
using Pellelor.Db.Model.View;
using Pellelor.Db.Utils;
using Pellelor.Enums;
using Pellelor.Extensions;
using Pellelor.Form;
using Pellelor.GridView;
using Pellelor.Helper;
using TorsaZo.Class;
using TorsaZo.Input;
using Pellelor.Web;

namespace Pellelor.Business.Human
{
    public partial class ContractPage : Pellelor.Controls.PellelorControls.Pages.TabPage
    {
        /// <summary>
        /// InitializeComponent must run first, because it creates gridView1, which the next two
        /// lines use. The designer reserves an indicator column 52 pixels wide, and
        /// gridView_CustomDrawRowIndicator is hooked up to paint it.
        /// </summary>
        public ContractPage()
        {
            InitializeComponent();
            gridView1.CustomDrawRowIndicator += gridView_CustomDrawRowIndicator;
            CreateColumns();
        }

        /// <summary>
        /// Builds the grid columns. When Columns is already set, as it is after the column-view
        /// dialog returns, the stored layout is reapplied. Otherwise the default layout for
        /// PellelorFormType.ContractForm is created and kept in Columns, so the view dialog later
        /// opens with the current layout.
        /// </summary>
        private void CreateColumns()
        {
            if (Columns != null)
            {
                PellelorGridViewHelper.CreateColumns(gridView1, Columns);
                return;
            }
            Columns = PellelorGridViewHelper.CreateColumns(gridView1, PellelorFormType.ContractForm);

        }

        #region CreateTree 创建合同目录

        /// <summary>
        /// Each node's value array follows the designer's column order: the hidden column bound to
        /// "Id", then the visible "Caption" column. The root gets Id 0, and each child stores a
        /// boxed PellelorContractType, which trlList_FocusedNodeChanged and bitPrint_ItemClick read
        /// back through "Id". Children appear in the order they are appended.
        /// </summary>
        private void CreateTree()
        {
            var parentNode = trlList.AppendNode(new object[] { 0, "快速导航" }, null);
            //未签订合同
            trlList.AppendNode(new object[] { PellelorContractType.Sign, PellelorContractType.Sign.getDescription() }, parentNode);
            //待续签合同
            trlList.AppendNode(new object[] { PellelorContractType.Continue, PellelorContractType.Continue.getDescription() }, parentNode);

            //履约合同
            trlList.AppendNode(new object[] { PellelorContractType.Perform, PellelorContractType.Perform.getDescription() }, parentNode);

            //即将生效合同
            trlList.AppendNode(new object[] { PellelorContractType.Coming, PellelorContractType.Coming.getDescription() }, parentNode);
            //失效合同
            trlList.AppendNode(new object[] { PellelorContractType.Finished, PellelorContractType.Finished.getDescription() }, parentNode);
            // The designer turns off expanding on double-click, so the tree is fully expanded here
            // to keep every category visible.
            trlList.ExpandAll();
        }

        #endregion

        /// <summary>
        /// The tree is built at load rather than in the constructor. Application.DoEvents first
        /// processes any pending window messages.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            Application.DoEvents();
            CreateTree();
        }

        #region QueryData 查询员工合同

        /// <summary>
        /// On failure the server's message is shown and the grid keeps its previous data source. On
        /// success the serialized Value becomes a BindingList, so the later list.Remove calls in
        /// the signing handlers update the grid directly. Replacing the data source also changes
        /// the row count, which raises gridView1_RowCountChanged.
        /// </summary>
        private void QueryData(PellelorContractType type)
        {
            var response = new Db.Data.Contract().QueryList(type,true);
            if (!response.Succeed)
            {
                response.showMessage(MessageBoxIcon.Information);
                return;
            }

            gridControl1.DataSource = response.Value.deserializeObject<BindingList<ContractInfo>>();
        }

        #endregion

        /// <summary>
        /// Opens the column-layout dialog with the current Columns. Only an OK result carrying a
        /// GridViewColumns value replaces the layout, and CreateColumns then takes its "already
        /// set" branch. An ObjectDisposedException is swallowed silently. Any other exception goes
        /// to PellelorExceptionHelper.HandleException and is rethrown only when that returns true.
        /// The handlers below follow the same pattern.
        /// </summary>
        private void bitView_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                using (var dialog = new ViewForm(PellelorFormType.ContractForm, Columns))
                {

                    if (dialog.ShowDialog() == DialogResult.OK)
                    {
                        if (dialog.Value is GridViewColumns column)
                        {
                            Columns = column;
                            CreateColumns();
                        }
                    }
                }
            }
            catch (ObjectDisposedException)
            {
            }

            catch (Exception ex)
            {
                if (PellelorExceptionHelper.HandleException(ex, PellelorExceptionType.WinForm))
                {
                    throw;
                }
            }
        }

        #region 按记录数设置打印与导出按钮

        /// <summary>
        /// Print and export items are tied to the row count and to permissions, not to the focused
        /// row. This handler and SetEnabled both write meuPrintContract.Enabled under different
        /// rules, so whichever runs last decides. For example, a freshly loaded list of Sign rows
        /// enables it here, but a focus change onto a Sign row turns it off again.
        /// </summary>
        private void gridView1_RowCountChanged(object sender, EventArgs e)
        {
            bitPrint.Enabled = gridView1.RowCount > 0 && Limit.Com.Limit.Contract.Print.AllowPrint;
            meuOutExcel.Enabled = gridView1.RowCount > 0 && Limit.Com.Limit.Contract.Print.AllowExport;
            meuOutPdf.Enabled = gridView1.RowCount > 0 && Limit.Com.Limit.Contract.Print.AllowExport;
            meuPrint.Enabled = gridView1.RowCount > 0 && Limit.Com.Limit.Contract.Print.AllowPrint;
            meuPrintContract.Enabled = gridView1.RowCount > 0 && Limit.Com.Limit.Contract.Print.AllowPrint;
        }

        #endregion

        private void trlList_FocusedNodeChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e)
        {
            // The header node has Id 0 and runs no query. Category nodes carry positive enum
            // values, which are unboxed straight back to PellelorContractType. SetEnabled still
            // runs, so the buttons follow the grid's current row.
            if (Convert.ToInt32(e.Node.GetValue("Id")) > 0)
            {
                QueryData((PellelorContractType) e.Node.GetValue("Id"));
            }

            SetEnabled();
        }

        /// <summary>
        /// The hit test on the mouse location makes sure the double-click landed on a row or row
        /// cell. Clicks on headers or on empty space are ignored.
        /// </summary>
        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            var args = e as DevExpress.Utils.DXMouseEventArgs;
            GridHitInfo info = (sender as DevExpress.XtraGrid.Views.Grid.GridView)?.CalcHitInfo(args.Location);
            if (info != null)
            {
                if (info.InRow || info.InRowCell)
                {
                    try
                    {
                        #region 弹出合同内容对话框

                        if (gridView1.GetFocusedRow() is ContractInfo row)
                        {
                            // The dialog opens editable (InAdd) only for an employee who has not
                            // quit and whose row is Sign or Continue. Every other case opens
                            // read-only. For example, a Perform row opens InView, and so does a
                            // Sign row for an employee who has quit.
                            var type = PellelorFormEditType.InView;
                            if (!row.IsQuited)
                            {
                                if (row.ContractType == PellelorContractType.Sign || row.ContractType == PellelorContractType.Continue)
                                {
                                    type = PellelorFormEditType.InAdd;
                                }
                                else
                                {
                                    type = PellelorFormEditType.InView;
                                }
                            }
                            else
                            {
                                type = PellelorFormEditType.InView;
                            }

                            using (var dialog = new NewContract(type, row))
                            {
                                if (dialog.ShowDialog() == DialogResult.OK)
                                {
                                    if (dialog.Value is ContractInfo view)
                                    {
                                        #region 编辑成功只刷新列表的一行记录

                                        // Only the InAdd path changes the list. The dialog's
                                        // result is copied into the existing row object, the grid
                                        // refreshes, and then the row is removed from the bound
                                        // list, so it leaves the current listing. A read-only view
                                        // changes nothing.
                                        ContractInfo item = row;
                                        if (type == PellelorFormEditType.InAdd)
                                        {
                                            view.copyTo(item);
                                            gridControl1.RefreshDataSource();
                                            if (gridControl1.DataSource is BindingList<ContractInfo> list)
                                            {
                                                list.Remove(item);
                                            }
                                        }

                                        #endregion

                                    }
                                }
                            }

                        }

                        #endregion

                    }
                    catch (ObjectDisposedException)
                    {
                    }
                    catch (Exception ex)
                    {
                        if (PellelorExceptionHelper.HandleException(ex, PellelorExceptionType.WinForm))
                        {
                            throw;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Does the same as the double-click's editable path, but always opens InAdd. SetEnabled
        /// enables this button only for Sign or Continue rows of employees who have not quit, and
        /// only with the Created permission.
        /// </summary>
        private void bitSigning_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (gridView1.FocusedRowHandle >= 0)
            {
                try
                {
                    if (gridView1.GetFocusedRow() is ContractInfo row)
                    {
                        using (var dialog = new NewContract(PellelorFormEditType.InAdd, row))
                        {
                            if (dialog.ShowDialog() == DialogResult.OK)
                            {
                                if (dialog.Value is ContractInfo view)
                                {
                                    #region 签订合同成功只刷新列表的一行记录

                                    // Here the data is copied and the row removed before
                                    // RefreshData runs, while the double-click path refreshes
                                    // first and removes afterwards.
                                    view.copyTo(row);
                                    if (gridControl1.DataSource is BindingList<ContractInfo> list)
                                    {
                                        list.Remove(row);
                                    }

                                    gridView1.RefreshData();

                                    #endregion

                                }
                            }
                        }

                    }

                }

                catch (ObjectDisposedException)
                {
                }
                catch (Exception ex)
                {
                    if (PellelorExceptionHelper.HandleException(ex, PellelorExceptionType.WinForm))
                    {
                        throw;
                    }
                }

            }
        }

        /// <summary>
        /// Whenever focus moves to another row, the toolbar and menu state are recomputed.
        /// </summary>
        private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            SetEnabled();
        }

        /// <summary>
        /// When no row is focused, or the focused object is not a ContractInfo, every item handled
        /// here is disabled. For a Perform row of an employee who has not quit, with every
        /// permission granted: signing is off, delete is on, dissolve is on, print contract is on,
        /// the sign and continue notices are off, and the dissolve notice is on.
        /// </summary>
        private void SetEnabled()
        {
            var row = gridView1.GetFocusedRow() as ContractInfo;
            bitSigning.Enabled = row != null && !row.IsQuited && (row.ContractType == PellelorContractType.Sign || row.ContractType == PellelorContractType.Continue) && Limit.Com.Limit.Contract.Created;
            // Deleting is allowed for every type except Sign, whether or not the employee has
            // quit.
            bitDelete.Enabled = row != null && row.ContractType != PellelorContractType.Sign && Limit.Com.Limit.Contract.Deleted;
            bitDissolve.Enabled = row != null && row.ContractType == PellelorContractType.Perform && Limit.Com.Limit.Contract.Aborted;

            // The bitwise tests treat PellelorContractType as flags. Printing the contract needs
            // neither the Sign nor the Continue bit. The dissolve notice below needs the Perform
            // or the Coming bit.
            meuPrintContract.Enabled = row != null && (row.ContractType & (PellelorContractType.Sign | PellelorContractType.Continue)) == PellelorContractType.None && Limit.Com.Limit.Contract.Print.AllowPrint;
            meuPrintSignNotice.Enabled = row != null && !row.IsQuited && row.ContractType == PellelorContractType.Sign && Limit.Com.Limit.Contract.Print.AllowPrint;
            meuPrintContinue.Enabled = row != null && !row.IsQuited && row.ContractType == PellelorContractType.Continue && Limit.Com.Limit.Contract.Print.AllowPrint;
            meuPrintDissolve.Enabled = row != null && !row.IsQuited && (row.ContractType & (PellelorContractType.Perform | PellelorContractType.Coming)) != PellelorContractType.None && Limit.Com.Limit.Contract.Print.AllowPrint;


        }

        private void bitDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!(gridView1.GetFocusedRow() is ContractInfo row))
            {
                return;
            }
            // Nothing is deleted unless the user confirms; the row goes only when the server delete succeeds.
            if (!ShowQuestionMessage("数据删除后将无法恢复，是否确定需要删除?"))
            {
                return;
            }
            // The row's TimeStamp is sent together with its Id in the delete request.
            var response = new Db.Data.Contract().Delete(new NormalDelete<int> { Id = row.Id, TimeStamp = row.TimeStamp });
            if (!response.Succeed)
            {
                response.showMessage(MessageBoxIcon.Asterisk);
                return;
            }
            // The grid removes the focused row only after the server reports success. The
            // confirmation dialog is modal, so the focused row is still the one checked above.
            gridView1.DeleteRow(gridView1.FocusedRowHandle);
        }

        /// <summary>
        /// Passes the focused row to DissolveContract, or null if it is not a ContractInfo. The
        /// dialog's result is ignored, and the grid is not requeried afterwards.
        /// </summary>
        private void bitDissolve_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (gridView1.FocusedRowHandle >= 0)
            {
                try
                {
                    using (var view = new DissolveContract(gridView1.GetFocusedRow() as ContractInfo))
                    {
                        view.ShowDialog();
                    }

                }
                catch (ObjectDisposedException)
                {
                }
                catch (Exception ex)
                {
                    if (PellelorExceptionHelper.HandleException(ex, PellelorExceptionType.WinForm))
                    {
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Exports the grid in its current view under the given title. The designer keeps both
        /// export items hidden (Visibility Never), so they can only be reached if code shows them.
        /// </summary>
        private void meuOutExcel_ItemClick(object sender, ItemClickEventArgs e)
        {
            ExpExportGrid(gridView1, "", "员工合同列表", PellelorExportExt.Excel);
        }

        private void meuOutPdf_ItemClick(object sender, ItemClickEventArgs e)
        {
            ExpExportGrid(gridView1, "", "员工合同列表", PellelorExportExt.PDF);
        }

        /// <summary>
        /// The case strings must match the combo items set in the designer exactly. The combo hides
        /// its text editor, so only those five values can be chosen. The designer sets the first
        /// item as EditValue before it attaches this handler, so the initial value runs no query.
        /// </summary>
        private void bitFilter_EditValueChanged(object sender, EventArgs e)
        {
            switch (bitFilter.EditValue.ToString())
            {
                case "仅显示未签订项":
                    {
                        QueryData(PellelorContractType.Sign);
                        break;
                    }
                case "仅显示待续签项":
                    {
                        QueryData(PellelorContractType.Continue);
                        break;
                    }
                case "仅显示履约项":
                    {
                        QueryData(PellelorContractType.Perform);
                        break;
                    }
                case "仅显示失效项":
                    {
                        QueryData(PellelorContractType.Finished);
                        break;
                    }
                case "仅显示即将生效项":
                    {
                        QueryData(PellelorContractType.Coming);
                        break;
                    }
            }
        }

        private void meuPrintContinue_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (gridView1.FocusedRowHandle >= 0)
            {
                try
                {
                    if (gridView1.GetFocusedRow() is ContractInfo row)
                    {
                        // ContracContinue receives the row's begin and end dates through .Value. A
                        // row missing either date makes .Value throw, and the generic catch below
                        // handles it.
                        using (var dialog = new ContracContinue(row.BeginDate.Value, row.EndDate.Value))
                        {
                            if (dialog.ShowDialog() == DialogResult.OK)
                            {
                                if (dialog.Value is List<object[]> list)
                                {
                                    #region 打印续签通知书                            

                                    // The dialog returns {key, value} pairs. Name is added to the
                                    // same list so that PrintContractContinue can look up every
                                    // field in one place.
                                    list.Add(new[] { "Name", row.Name });

                                    PrintContractContinue(list);

                                    #endregion

                                }
                            }
                        }

                    }


                }
                catch (ObjectDisposedException)
                {
                }
                catch (Exception ex)
                {
                    if (PellelorExceptionHelper.HandleException(ex, PellelorExceptionType.WinForm))
                    {
                        throw;
                    }
                }
            }
        }

        #region PrintContractContinue 打印续签合同通知书

        /// <summary>
        /// 打印续签合同通知书
        /// </summary>
        private void PrintContractContinue(List<object[]> list)
        {
            // The template setting supplies the file path, page size, margins, title and copy
            // count. A missing file shows a message and returns without throwing.
            var template = Limit.Com.Setting.ReportPath.ContractContinue;
            var filename = template.Path; //整体模板样式文件
            if (!File.Exists(filename))
            {
                this.ShowMessage("报表模板文件不存在,打印无法继续!", MessageBoxIcon.Information);
                return;
            }

            try
            {
                var report = XtraReport.FromFile(filename, true); //读模板状态文件
                // Fields are found by comparing the first element of each pair with a key. Name
                // uses ?. and becomes null when it is absent. A missing date key throws a
                // NullReferenceException, which the catch below turns into a plain Exception.
                var data = new ContractContinue()
                {
                    Name = list.Find(x => x[0].Equals("Name"))?[1].ToString()
                    , BeginDate = list.Find(x => x[0].Equals("BeginDate"))[1].getValue<DateTime>()
                    , EndDate = list.Find(x => x[0].Equals("EndDate"))[1].getValue<DateTime>()
                    , NewBeginDate = list.Find(x => x[0].Equals("NewBeginDate"))[1].getValue<DateTime>()
                    , NewEndDate = list.Find(x => x[0].Equals("NewEndDate"))[1].getValue<DateTime>()
                    , PrintDate = list.Find(x => x[0].Equals("PrintDate"))[1].getValue<DateTime>()
                };
                // The report receives its data through Tag, not DataSource.
                report.Tag = data;
                report.PageSize = new Size(template.Width, template.Height);
                report.PrinterName = Limit.Com.Setting.Printer.DocumentPrinter;
                report.Margins = new Margins(template.Left, template.Right, template.Top, template.Bottom);
                new PellelorPrintHelper().PrintPreview(report, PaperKind.A4, template.PrintCopies);
            }
            catch (Exception ex)
            {
                // Only the message is carried into the new exception. The original type and stack
                // trace are dropped before it reaches the caller's HandleException.
                throw new Exception(ex.Message);
            }
        }

        #endregion

        private void meuPrintSignNotice_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (gridView1.FocusedRowHandle >= 0)
            {
                try
                {
                    if (gridView1.GetFocusedRow() is ContractInfo row)
                    {
                        // The sign-notice dialog opens with its default title. meuPrintDissolve
                        // reuses the same dialog with a different title.
                        using (var dialog = new Contract.ContractSignNotice())
                        {
                            if (dialog.ShowDialog() == DialogResult.OK)
                            {
                                if (dialog.Value is List<object[]> list)
                                {
                                    #region 打印签订通知书

                                    list.Add(new[] { "Name", row.Name });

                                    PrintSignNotice(list);

                                    #endregion

                                }
                            }
                        }

                    }

                }


                catch (ObjectDisposedException)
                {
                }
                catch (Exception ex)
                {
                    if (PellelorExceptionHelper.HandleException(ex, PellelorExceptionType.WinForm))
                    {
                        throw;
                    }
                }
            }
        }

        #region PrintSignNotice 打印签订合同通知书

        /// <summary>
        /// 打印签订合同通知书
        /// </summary>
        private void PrintSignNotice(List<object[]> list)
        {
            // Follows the same steps as PrintContractContinue. The keys read here are Name,
            // HandOverDate and PrintDate.
            var template = Limit.Com.Setting.ReportPath.ContractSignNotice;
            var filename = template.Path; //整体模板样式文件
            if (!File.Exists(filename))
            {
                this.ShowMessage("报表模板文件不存在,打印无法继续!", MessageBoxIcon.Information);
                return;
            }
            try
            {
                var report = XtraReport.FromFile(filename, true); //读模板状态文件

                var data = new Reports.Input.ContractSignNotice()
                {
                     Name = list.Find(x => x[0].Equals("Name"))?[1].ToString()
                    , HandOverDate = list.Find(x => x[0].Equals("HandOverDate"))[1].getValue<DateTime>()
                    , PrintDate = list.Find(x => x[0].Equals("PrintDate"))[1].getValue<DateTime>()
                };
                report.PrinterName = Limit.Com.Setting.Printer.DocumentPrinter;
                report.Tag = data;
                report.PageSize = new Size(template.Width, template.Height);
                report.Margins = new Margins(template.Left, template.Right, template.Top, template.Bottom);
                new PellelorPrintHelper().PrintPreview(report, PaperKind.A4, template.PrintCopies);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        #endregion

        /// <summary>
        /// Sign rows are rejected again here, not only through SetEnabled. Errors from printing are
        /// shown as a message, not passed to HandleException.
        /// </summary>
        private void meuPrintContract_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (gridView1.FocusedRowHandle < 0)
            {
                return;
            }
            var row = gridView1.GetFocusedRow() as ContractInfo;
            if (row != null && row.ContractType == PellelorContractType.Sign)
            {
                return;
            }

            try
            {

                #region 打印员工合同

                PrintContract(row);

                #endregion

            }
            catch (Exception ex)
            {
                this.ShowMessage(ex.Message, MessageBoxIcon.Information);
            }
        }

        #region PrintContract 打印合同

        /// <summary>
        /// 打印合同信息
        /// </summary>
        /// <param name="info">合同信息</param>
        private void PrintContract(ContractInfo info)
        {
            // The row is copied into data.OrderInfo. Its Company is then replaced by the
            // template's title, and the merchant logo, the user name and Limit.Com.Date are added.
            // Only OrderInfo is put in Tag, not the wrapper object.
            var template = Limit.Com.Setting.ReportPath.Contract;
            var filename = template.Path; //整体模板样式文件
            if (!File.Exists(filename))
            {
                this.ShowMessage("报表模板文件不存在,打印无法继续!", MessageBoxIcon.Information);
                return;
            }
            try
            {
                var report = XtraReport.FromFile(filename, true); //读模板状态文件
                var data = new Reports.Input.Contract();

                #region 合同信息

                info.copyTo(data.OrderInfo);
                data.OrderInfo.Company = template.Title;

                #endregion

                #region 公共参数

                data.OrderInfo.CompanyImage = Limit.Com.User.MerchantLogo;
                data.OrderInfo.PrintUserName = Limit.Com.User.UserName;
                data.OrderInfo.PrintDateTime = Limit.Com.Date;

                #endregion

                report.PrinterName = Limit.Com.Setting.Printer.DocumentPrinter;
                report.Tag = data.OrderInfo;
                report.PageSize = new Size(template.Width, template.Height);
                // Lets report scripts reference TorsaZo.dll, through a path relative to the
                // report's working location.
                report.ScriptReferencesString = "../TorsaZo.dll";
                report.Margins = new Margins(template.Left, template.Right, template.Top, template.Bottom);
                new PellelorPrintHelper().PrintPreview(report, PaperKind.A4, template.PrintCopies);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        #endregion

        private void meuPrintDissolve_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (gridView1.FocusedRowHandle < 0)
            {
                return;
            }
            try
            {
                if (!(gridView1.GetFocusedRow() is ContractInfo row))
                {
                    return;
                }

                // The returned list is expected to hold HandOverDate and PrintDate pairs. An empty
                // list prints nothing.
                using (var dialog = new Contract.ContractSignNotice("打印劳动合同解除通知书"))
                {

                    if (dialog.ShowDialog() == DialogResult.OK)
                    {
                        if (dialog.Value is List<object[]> list)
                        {
                            if (list != null && list.Any())
                            {
                                #region 打印解除通知书

                                PrintDissolve(row, list);

                                #endregion

                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                this.ShowMessage(ex.Message, MessageBoxIcon.Information);
            }
        }
        #region PrintDissolve 打印解除合同通知书

        /// <summary>
        /// 打印解除合同通知书
        /// </summary>
        /// <param name="info">合同信息</param>
        private void PrintDissolve(ContractInfo info, List<object[]> list)
        {
            // ContractMonths is the contract length in months. It defaults to 1 and is computed
            // only when both dates are present.
            var template = Limit.Com.Setting.ReportPath.ContractRelieve;
            var filename = template.Path; //整体模板样式文件
            if (!File.Exists(filename))
            {
                this.ShowMessage("报表模板文件不存在,打印无法继续!", MessageBoxIcon.Information);
                return;
            }
            try
            {
                var report = XtraReport.FromFile(filename, true); //读模板状态文件
                int m = 1;
                if (info.BeginDate.HasValue)
                {
                    if (info.EndDate.HasValue)
                    {
                        var ts = (info.EndDate.Value - info.BeginDate.Value);
                        // Days are scaled by 12/365 and rounded by Convert.ToInt32, which rounds
                        // halves to the nearest even number. Any result of 0 or less falls back to
                        // 1. For example, 730 days gives 24, 46 days gives 1.51, which rounds to
                        // 2, and 15 days gives 0.49, which rounds to 0 and becomes 1.
                        m = Convert.ToInt32(Convert.ToInt32(ts.TotalDays / 365 * 12).ToString()) > 0 ? Convert.ToInt32(Convert.ToInt32(ts.TotalDays / 365 * 12).ToString()) : 1;
                    }
                }

                // Most fields come from the row. HandOverDate and PrintDate come from the dialog's
                // key/value list, and a missing key throws.
                var data = new ContractRelieve
                {
                    Content = info.Content
                    ,
                    ContractMonths = m
                    ,
                    DissolveDate = info.DissolveDate
                    ,
                    Duty = info.Duty
                    ,
                    EntryDate = info.EntryDate
                    ,
                    HandOverDate = list.Find(x => x[0].Equals("HandOverDate"))[1].getValue<DateTime>()
                    ,
                    Name = info.Name
                    ,
                    PrintDate = list.Find(x => x[0].Equals("PrintDate"))[1].getValue<DateTime>()
                    ,
                    SigningDate = info.SigningDate
                };
                report.PrinterName = Limit.Com.Setting.Printer.DocumentPrinter;
                report.Tag = data;
                report.PageSize = new Size(template.Width, template.Height);
                report.Margins = new Margins(template.Left, template.Right, template.Top, template.Bottom);
                new PellelorPrintHelper().PrintPreview(report, PaperKind.A4, template.PrintCopies);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        #endregion

        /// <summary>
        /// Prints the whole bound list, not just the focused row. Each ContractInfo is mapped to a
        /// ContractListInfo, with its type written as description text. Company comes from the
        /// logged-in user and PrintDateTime from DateTime.Now, while PrintContract uses
        /// Limit.Com.Date. An empty list prints nothing.
        /// </summary>
        private void meuPrint_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (gridControl1.DataSource is BindingList<ContractInfo> list)
            {
                if (list != null && list.Any())
                {
                    var contract = new Reports.Input.Contract()
                    {
                        OrderInfo = new Reports.Data.ContractInfo()
                        {
                            Company = Limit.Com.User.Company,
                            CompanyImage = Limit.Com.User.MerchantLogo,
                            PrintDateTime = DateTime.Now,
                            PrintUserName = Limit.Com.User.UserName
                        }
                    };

                    list.ToList().ForEach(x =>
                    {
                        contract.SourceList.Add(new Reports.Data.ContractListInfo()
                        {
                            BeginDate = x.BeginDate,
                            Content = x.Content,
                            ContractType = x.ContractType.getDescription(),
                            CreateDateTime = x.CreateDateTime,
                            CurrentDepartment = x.CurrentDepartment,
                            Department = x.Department,
                            DissolveDate = x.DissolveDate,
                            Duty = x.Duty,
                            WorkAddress = x.WorkAddress,
                            EndDate = x.EndDate,
                            EntryDate = x.EntryDate,
                            Name = x.Name,
                            No = x.No,
                            Remark = x.Remark,
                            SigningDate = x.SigningDate,
                            TrialEndDate = x.TrialEndDate,
                            TrialWages = x.TrialWages,
                            Wages = x.Wages,
                            WorkId = x.WorkId
                        });
                    });

                    if (contract.SourceList != null)
                    {
                        try
                        {
                            #region 打印合同列表                            

                            PrintList(contract);

                            #endregion

                        }
                        catch (Exception ex)
                        {
                            this.ShowMessage(ex.Message, MessageBoxIcon.Information);
                        }
                    }

                }
            }
        }

        #region PrintList 打印合同列表

        /// <summary>
        /// 打印系统员工合同合同列表
        /// </summary>
        /// <param name="contract">当前实例</param>
        private void PrintList(Reports.Input.Contract contract)
        {
            // When the list template is missing, this falls back to printing the grid itself. The
            // other print paths stop with a message instead. The report gets the whole Contract
            // through DataSource, with Company replaced by the template title, and is previewed
            // with PaperKind.Custom rather than A4.
            var template = Limit.Com.Setting.ReportPath.ContractListReport;
            var filename = template.Path; //整体模板样式文件
            if (!File.Exists(filename))
            {
                PrintGrid(gridView1, "合同列表", Limit.Com.Setting.Printer.DocumentPrinter);
                return;
            }
            try
            {
                var report = XtraReport.FromFile(filename, true); //读模板状态文件
                contract.OrderInfo.Company = template.Title;
                report.DataSource = contract;
                report.PrinterName = Limit.Com.Setting.Printer.DocumentPrinter;
                report.PageSize = new Size(template.Width, template.Height);
                report.Margins = new Margins(template.Left, template.Right, template.Top, template.Bottom);
                new PellelorPrintHelper().PrintPreview(report, PaperKind.Custom, template.PrintCopies);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        #endregion

        /// <summary>
        /// Clicking the main part of the drop-down button prints the grid, titled with the focused
        /// category's caption. On the root node (Id 0) it does nothing. The button's Enabled state
        /// comes from gridView1_RowCountChanged.
        /// </summary>
        private void bitPrint_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (Convert.ToInt32(trlList.FocusedNode.GetValue("Id")) > 0)
            {
                var title = (trlList.FocusedNode.GetValue("Caption")).getValue<string>();
                PrintGrid(gridView1, title + "合同列表", Limit.Com.Setting.Printer.DocumentPrinter);
            }
        }

    }
}
