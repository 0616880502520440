/*
 * Shows a supplier list: a category tree on the left narrows a grid of UpDealerInfo rows that is
 * loaded from the data layer, and toolbar buttons open a NewUpDealer dialog to create, copy, edit
 * or view a row, or delete, print and export. OnLoad has to run first, because it builds _Filter,
 * and the search box, the tree and the delete handler all work through that filter helper. Button
 * states follow the grid's row count together with permission flags. The cell drawer hides contact
 * fields from users who lack the matching rights.
 */
using Pellelor.Db.Data;
using Pellelor.Db.Model.View;
using Pellelor.Enums;
using Pellelor.Extensions;
using Pellelor.Form;
using Pellelor.GridView;
using Pellelor.Helper;
using Pellelor.Web;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.UI;
using DevExpress.XtraSplashScreen;
using Pellelor.Controls.PellelorControls.Pages;
using Pellelor.Db.Utils;
using Pellelor.Business.Supplier.UpDealer;
using Pellelor.Db.Model.Db;

namespace Pellelor.Business.Supplier
{
    using static Pellelor.Limit.Com;

    public partial class UpDealerPage : Pellelor.Controls.PellelorControls.Pages.TabPage
    {
        /// <summary>
        /// Holds gridControl1 and the loaded list. It stays null until OnLoad's tree query
        /// succeeds, so the search and delete handlers check it for null before use.
        /// </summary>
        PellelorFilterHelper<UpDealerInfo> _Filter;

        public UpDealerPage()
        {
            InitializeComponent();
            this.gridView1.CustomDrawRowIndicator += new RowIndicatorCustomDrawEventHandler(gridView_CustomDrawRowIndicator);
            this.CrateColumns();
            // The handler is attached to the repository item, so any search editor built from it
            // raises this event with that SearchControl as sender.
            this.repositoryItemSearchControl1.EditValueChanged += RepositoryItemSearchControl1_EditValueChanged;
        }

        private void RepositoryItemSearchControl1_EditValueChanged(object sender, EventArgs e)
        {
            var control = sender as SearchControl;
            if (control != null && _Filter != null)
            {
                // Text that is blank or only whitespace clears the filter. Otherwise the untrimmed
                // text is matched as typed against Company and Code, which is case-sensitive, and
                // uppercased against Pym. For example, "abc" matches a Pym of "XABCY", but matches
                // a Code only if the Code contains lowercase "abc".
                if (!string.IsNullOrWhiteSpace(control.Text.Trim()))
                {
                    this._Filter.Filter(x => x.Company.Contains(control.Text) || x.Code.Contains(control.Text) ||
                         x.Pym.Contains(control.Text.ToUpper()));
                }
                else
                {
                    _Filter.Filter(null);
                }
            }
        }

        /// <summary>
        /// Reuses the current Columns layout if one exists. Otherwise it builds the default
        /// Supplier layout and stores it, so later rebuilds reuse it. Formatted editors are
        /// attached only when their column is in the layout. The PurchaseAgio lookup is
        /// case-sensitive, while the BalanceAmount lookup ignores case.
        /// </summary>
        void CrateColumns()
        {
            if (this.Columns != null)
                PellelorGridViewHelper.CreateColumns(gridView1, this.Columns);
            else
                this.Columns = PellelorGridViewHelper.CreateColumns(gridView1, PellelorFormType.Supplier);

            if (this.Columns.Find(x => x.Name == "PurchaseAgio") != null)
            {
                gridView1.Columns["PurchaseAgio"].ColumnEdit = PellelorGridViewHelper.CreateRepositoryItem<RepositoryItemTextEdit>(gridView1, PellelorTextDisplay.Agio, false);
            }

            if (this.Columns.Find(x => x.Name.Equals("BalanceAmount", StringComparison.OrdinalIgnoreCase)) !=
                null)
            {
                gridView1.Columns["BalanceAmount"].ColumnEdit =
                    PellelorGridViewHelper.CreateRepositoryItem<RepositoryItemTextEdit>(gridView1,
                        PellelorTextDisplay.Amount, false);
            }
        }


        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Processes pending window messages so the page can paint before the blocking queries
            // start.
            Application.DoEvents();

            // The wait form covers both queries. Each query is passed false for showSplash,
            // because this wait form is already on screen.
            using (var mgr = new SplashScreenManager(null, typeof(PellelorWaitForm), true, true))
            {
                mgr.ShowWaitForm();
           
                if (CreateTree(false))
                {
                    // If the list query fails, an empty BindingList is used instead, so _Filter is
                    // still created. If the tree query fails, no list is loaded and _Filter stays
                    // null.
                    _Filter = new PellelorFilterHelper<UpDealerInfo>(gridControl1, GetData(false) ??
                                                                               new BindingList<UpDealerInfo>());
                }
            }
        }

        /// <summary>
        /// Shows the error message and returns false when the class query fails. On success it
        /// fills the tree and expands every node.
        /// </summary>
        bool CreateTree(bool showSplash)
        {
            var response = new Pellelor.Db.Data.UpDealer().QueryClassList(showSplash);
            if (!response.Succeed)
            {
                response.showMessage();
                return false;
            }
            var data = response.Value.deserializeObject<List<UpDealerClass>>();

            // The root node's Id of -1 is what trlList_FocusedNodeChanged treats as "all
            // suppliers", because only positive Ids filter the list. The children take their
            // values from the Id and Class fields, which the two tree columns bind to.
            trlList.AppendNode(new object[] { -1, "快速导航" }, null).appendChilds(data, new[] { "Id", "Class" });

            trlList.ExpandAll();

            data?.Clear();
            data = null;
            return true;
        }

        /// <summary>
        /// Returns null after showing the error message, and each caller replaces null with an
        /// empty list.
        /// </summary>
        BindingList<UpDealerInfo> GetData(bool showSplash)
        {
            var response = new Pellelor.Db.Data.UpDealer().QueryList(showSplash);
            if (!response.Succeed)
            {
                response.showMessage();
                return null;
            }

            return response.Value.deserializeObject<BindingList<UpDealerInfo>>();
        }

        /// <summary>
        /// Every button except New needs at least one visible row plus its own permission. New
        /// depends only on Created. For example, after selecting a class that has no suppliers,
        /// RowCount becomes 0, so Edit turns off even for a user allowed to edit.
        /// </summary>
        private void gridView1_RowCountChanged(object sender, EventArgs e)
        {
            this.bitCopyNew.Enabled = this.gridView1.RowCount > 0 && Limit.Updealer.Edit.Created;
            this.bitEdit.Enabled = this.gridView1.RowCount > 0 && Limit.Updealer.Edit.Edited;
            this.bitDelete.Enabled = this.gridView1.RowCount > 0 && Limit.Updealer.Edit.Deleted;
            this.bitPrint.Enabled = this.gridView1.RowCount > 0 && Limit.Updealer.Print.AllowPrint;
            this.bitNew.Enabled = Limit.Updealer.Edit.Created;
            this.meuOutExcel.Enabled = this.gridView1.RowCount > 0 && Limit.Updealer.Print.AllowExport;
            this.meuOutPdf.Enabled = this.gridView1.RowCount > 0 && Limit.Updealer.Print.AllowExport;
        }

        /// <summary>
        /// When the dialog returns OK with a GridViewColumns value, the layout is replaced and the
        /// columns are rebuilt from it. An ObjectDisposedException is ignored. Any other exception
        /// goes to HandleException and is rethrown when that call returns true.
        /// </summary>
        private void mView_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                using (var frmView = new ViewForm(PellelorFormType.Supplier, this.Columns))
                {
                    if (frmView.ShowDialog() == DialogResult.OK)
                    {
                        var value = frmView.Value as GridViewColumns;
                        if (value != null)
                        {
                            this.Columns = value;
                            this.CrateColumns();
                        }
                    }
                }
            }
            catch (ObjectDisposedException)
            { }
            catch (Exception ex)
            {
                if (ex.HandleException(PellelorExceptionType.Show)) throw;
            }
        }

        /// <summary>
        /// A positive Id filters the rows by ClassId. The root (-1), or any Id of 0 or below,
        /// reloads the full list from the server and builds a new filter helper in place of the old
        /// one.
        /// </summary>
        private void trlList_FocusedNodeChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e)
        {
            if (Convert.ToInt32(e.Node.GetValue("Id")) > 0)
            {
                _Filter.Filter(x=>x.ClassId==Convert.ToInt32(e.Node.GetValue("Id")));
            }
            else
            {
                _Filter = new PellelorFilterHelper<UpDealerInfo>(gridControl1, GetData(false) ??
                                                                           new BindingList<UpDealerInfo>());;
            }
        }

        /// <summary>
        /// The dialog is seeded with the focused row, and the new object it returns is appended to
        /// the grid's BindingList. If the grid's DataSource is not a
        /// BindingList&lt;UpDealerInfo&gt;, nothing is added.
        /// </summary>
        private void bitCopyNew_ItemClick(object sender, ItemClickEventArgs e)
        {
           
                var row = this.gridView1.GetFocusedRow() as UpDealerInfo;
                if (row != null)
                {
                    try
                    {
                        using (var frmNew_Edit = new NewUpDealer(PellelorFormEditType.Copy, row))
                        {
                            if (frmNew_Edit.ShowDialog() == DialogResult.OK)
                            {
                                var value = frmNew_Edit.Value as UpDealerInfo;
                                if (value != null)
                                {
                                (this.gridControl1.DataSource as BindingList<UpDealerInfo>)?.Add(value);
                                }
                            }
                        }
                    }
                    catch (ObjectDisposedException)
                    {
                    }
                    catch (Exception ex)
                    {
                        if (ex.HandleException(PellelorExceptionType.Show)) throw;
                    }

            }
        }


        /// <summary>
        /// The returned values are copied onto the existing row object, so the same instance stays
        /// in the list. RefreshDataSource then redraws the grid with the new values.
        /// </summary>
        private void bitEdit_ItemClick(object sender, ItemClickEventArgs e)
        {
           
                var row = this.gridView1.GetFocusedRow() as UpDealerInfo;
                if (row != null)
                {
                    try
                    {
                        using (var frmNew_Edit = new NewUpDealer(PellelorFormEditType.Edit, row))
                        {
                            if (frmNew_Edit.ShowDialog() == DialogResult.OK)
                            {
                                var value = frmNew_Edit.Value as UpDealerInfo;
                                if (value != null)
                                {
                                    value.IsConnection = row.IsConnection;//编辑不能修改关联关系，原值传入，防止页面展示是否是复制的控件
                                    value.copyTo(row);
                                    gridControl1.RefreshDataSource();
                                }
                            }
                        }
                    }
                    catch (ObjectDisposedException)
                    {
                    }
                    catch (Exception ex)
                    {
                        if (ex.HandleException(PellelorExceptionType.Show)) throw;
                    }

            }
        }

        /// <summary>
        /// Deletes the focused supplier after the user confirms. The row leaves the grid and the
        /// loaded list, so a later search does not bring it back.
        /// </summary>
        private void bitDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            var row = this.gridView1.GetFocusedRow() as UpDealerInfo;
            if (row != null)
            {
                if (!ShowQuestionMessage("数据删除后将无法恢复，是否确定需要删除?"))
                    return;
                // The row's TimeStamp is sent together with its Id. If the call fails, the message
                // is shown with an Asterisk icon and the row stays in place.
                var response = new Pellelor.Db.Data.UpDealer().Delete(new Pellelor.Db.Model.Input.NormalDelete<int> { Id = row.Id, TimeStamp = row.TimeStamp }, true);
                if (!response.Succeed)
                {
                    response.showMessage(MessageBoxIcon.Asterisk);
                    return;
                }
                // The row is removed from the view first, then from the filter helper's source
                // list.
                this.gridView1.DeleteRow(this.gridView1.FocusedRowHandle);
                _Filter?.DataSource?.Remove(row);
            }
        }

        /// <summary>
        /// Only a double-click that lands on a row or cell opens the dialog; clicks on headers or
        /// empty space are ignored. The dialog opens in View mode, and if it still returns OK with
        /// a value, that value is copied onto the row. Unlike Edit, no RefreshDataSource call
        /// follows.
        /// </summary>
        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            var mouseArgs = e as DevExpress.Utils.DXMouseEventArgs;
            var view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            var customHI = view.CalcHitInfo(mouseArgs.Location);
            if (customHI.InRow || customHI.InRowCell)
            {
                try
                {
                    var value = view.GetFocusedRow() as UpDealerInfo;
                    using (var frmNew_Edit = new NewUpDealer(PellelorFormEditType.View, value))
                    {
                        if (frmNew_Edit.ShowDialog() == DialogResult.OK)
                        {
                            var val = frmNew_Edit.Value as UpDealerInfo;
                            if (val != null)
                            {
                                    val.IsConnection = value.IsConnection;//编辑不能修改关联关系，原值传入，防止页面展示是否是复制的控件
                                val.copyTo(value);
                            }
                        }
                    }
                }
                catch (ObjectDisposedException)
                {
                }
                catch (Exception ex)
                {
                    if (ex.HandleException(PellelorExceptionType.Show)) throw;
                }
            }
        }


        private void bitNew_ItemClick(object sender, ItemClickEventArgs e)
        {

                try
                {
                // Created mode passes a null row, so the dialog starts empty. A confirmed result
                // is appended to the grid's list.
                using (var frmNew_Edit = new NewUpDealer(PellelorFormEditType.Created, null))
                    {
                        if (frmNew_Edit.ShowDialog() == DialogResult.OK)
                        {
                            var value = frmNew_Edit.Value as UpDealerInfo;
                            if (value != null)
                            {
                                (this.gridControl1.DataSource as BindingList<UpDealerInfo>)?.Add(value);
                            }
                        }
                    }
                }
                catch (ObjectDisposedException)
                {
                }
                catch (Exception ex)
                {
                    if (ex.HandleException(PellelorExceptionType.Show)) throw;
                }
            
        }

        private void bitPrint_ItemClick(object sender, ItemClickEventArgs e)
        {

            // Printing uses a fixed title and the report printer from the settings.
            // meuPrint_ItemClick below uses the same call.
            this.PrintGrid(gridView1, "供应商列表", Setting.Printer.ReportPrinter);
        }

        private void meuPrint_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.PrintGrid(gridView1, "供应商列表", Setting.Printer.ReportPrinter);
        }

        private void meuOutExcel_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The export puts the user's company and the list title into the file, in Xls format.
            // meuOutPdf_ItemClick differs only in using Pdf.
            this.ExpExportGrid(gridView1, User.Company, "供应商列表", PellelorExportExt.Xls);
        }

        private void meuOutPdf_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.ExpExportGrid(gridView1, User.Company, "供应商列表", PellelorExportExt.Pdf);
        }


        private void gridView1_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            var row = (sender as DevExpress.XtraGrid.Views.Grid.GridView).GetRow(e.RowHandle) as UpDealerInfo;
            // Rows marked IsConnection get an orange background, which shows which suppliers are
            // linked.
            if (row != null && row.IsConnection)
                e.Appearance.BackColor = Color.FromArgb(248, 181, 81);
        }

        private void gridView1_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            // Formats the discount to three decimals; for example, 0.85 is shown as "0.850". A
            // null cell value converts to 0 and is shown as "0.000".
            if (e.Column.FieldName.Equals("PurchaseAgio"))
            {
                e.DisplayText = Convert.ToDecimal(e.CellValue).ToString("0.000");
            }

            // Mobile, Contact and Company follow the same rule. A boss always sees the text. Other
            // users see it only when the matching Limit.Updealer flag is set, and otherwise get a
            // fixed mask whose length does not depend on the real value. Only the displayed text
            // changes; the cell value stays the same.
            if (e.Column.FieldName.Equals("Mobile"))
            {
                if (User.IsBoss)
                {
                    e.DisplayText = e.DisplayText.ToString();
                }
                else
                {
                    e.DisplayText = Limit.Updealer.ShowContactInfo ? e.DisplayText.ToString() : "***********".ToString();
                }
            }

            if (e.Column.FieldName.Equals("Contact"))
            {
                if (User.IsBoss)
                {
                    e.DisplayText = e.DisplayText.ToString();
                }
                else
                {
                    e.DisplayText = Limit.Updealer.ShowContact? e.DisplayText.ToString() : "*****";
                }
            }

            if (e.Column.FieldName.Equals("Company"))
            {
                if (User.IsBoss)
                {
                    e.DisplayText = e.DisplayText.ToString();
                }
                else
                {
                    e.DisplayText = Limit.Updealer.ShowCompany ? e.DisplayText.ToString() : "*******".ToString();
                }
            }
        }
    }
}
