/*
 * Shows distributor records in a grid, with a tree of distributor classes beside it that narrows
 * the grid by class. OnLoad builds the tree first and loads the list only if the tree query
 * succeeded. The list is wrapped in a PellelorFilterHelper stored in _Filter, which the tree's
 * focus handler either filters by ClassId or rebuilds from a fresh query. Toolbar buttons open
 * NewDownDealer dialogs in different edit modes and merge the result into the grid's BindingList.
 * A row-count handler then enables each button from the row count and the flags under
 * Limit.Com.Limit.DownDealer.
 */
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Controls;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraTreeList.Nodes;
using Pellelor.Base;
using Pellelor.Business.Customer.DownDealer;
using Pellelor.Db.Data;
using Pellelor.Db.Model.Db;
using Pellelor.Db.Model.View;
using Pellelor.Db.Utils;
using Pellelor.Enums;
using Pellelor.Extensions;
using Pellelor.Form;
using Pellelor.FormBase;
using Pellelor.GridView;
using Pellelor.Helper;
using static Pellelor.Limit.Com;
using Pellelor.Limit.Base;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Pellelor.Business.Customer
{
    public partial class DownDealerPage : Pellelor.Controls.PellelorControls.Pages.TabPage
    {
        /// <summary>
        /// Bound to gridControl1 and the loaded list; set in OnLoad and replaced whenever the root
        /// tree node gains focus, so it stays null if the first tree load fails.
        /// </summary>
        PellelorFilterHelper<DownDealerInfo> _Filter;

        public DownDealerPage()
        {
            InitializeComponent();
            // The indicator column is drawn by a handler outside the designer; the designer only
            // reserves its width of 52.
            gridView1.CustomDrawRowIndicator += new RowIndicatorCustomDrawEventHandler(this.gridView_CustomDrawRowIndicator);
            CreateColumns();
        }

        /// <summary>
        /// Applies the current Columns to gridView1 if a layout is already held, otherwise builds
        /// the default DownDealer layout and stores it, so a layout chosen in mView is reused on
        /// later calls.
        /// </summary>
        private void CreateColumns()
        {
            if (Columns != null)
            {
                PellelorGridViewHelper.CreateColumns(this.gridView1, Columns);
            }
            else
            {
                Columns = PellelorGridViewHelper.CreateColumns(this.gridView1, PellelorFormType.DownDealer);
            }

            // Only when the layout contains BalanceAmount does that column get a text editor with
            // the Float2 display format; a layout without it skips this step.
            if (this.Columns.Find(x => x.Name.Equals("BalanceAmount", StringComparison.OrdinalIgnoreCase)) != null)
            {
                this.gridView1.Columns["BalanceAmount"].ColumnEdit = PellelorGridViewHelper.CreateRepositoryItem<RepositoryItemTextEdit>(this.gridView1, PellelorTextDisplay.Float2);
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Lets pending window messages run before the wait form appears and the blocking
            // queries start.
            Application.DoEvents();
            using (var waitFormManager = new SplashScreenManager((System.Windows.Forms.Form)null, typeof(PellelorWaitForm), true, true))
            {
                waitFormManager.ShowWaitForm();
                // The list is loaded only after the tree was built; on failure the grid stays
                // unbound and _Filter stays null.
                if(this.CreateTree(false))
                {
                    // A failed query yields null, so an empty list is bound instead and the grid
                    // still gets a data source.
                    this._Filter = new PellelorFilterHelper<DownDealerInfo>(this.gridControl1, this.GetData(false) ?? new BindingList<DownDealerInfo>());
                }
            }
        }
        /// <summary>
        /// Queries the class list, then adds a root node with Id -1 and the classes as its children
        /// with their Id and Class values, expanding the whole tree. Returns false after showing
        /// the server message if the query failed.
        /// </summary>
        private bool CreateTree(bool showSplash)
        {
            var response = new Pellelor.Db.Data.DownDealer().QueryClassList(showSplash);
            if (!response.Succeed)
            {
                response.showMessage(MessageBoxIcon.Asterisk);
                return false;
            }

            var list = response.Value.deserializeObject<List<DownDealerClass>>();
            // The root's Id of -1 is what trlList_FocusedNodeChanged treats as show all and
            // reload.
            var node = this.trlList.AppendNode(new object[] { -1, "快速导航" }, null);
            node.appendChilds(list, new[] { "Id", "Class" });
            this.trlList.ExpandAll();
            list?.Clear();
            list = null;
            return true;
        }

        /// <summary>
        /// Returns the deserialized distributor list, or null after showing the message when the
        /// query fails; callers substitute an empty list.
        /// </summary>
        private BindingList<DownDealerInfo> GetData(bool showSplash)
        {
            var response = new Pellelor.Db.Data.DownDealer().QueryList(showSplash);
            if (!response.Succeed)
            {
                response.showMessage(MessageBoxIcon.Asterisk);
                return null;
            }

            return response.Value.deserializeObject<BindingList<DownDealerInfo>>();
        }

        private void bitSetDepot_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Does nothing when no row is focused.
            DownDealerInfo model = gridView1.GetFocusedRow() as DownDealerInfo;
            if (model != null)
            {
                try
                {
                    // Opens the depot settings dialog for the focused distributor's Id; nothing on
                    // this page is refreshed afterwards.
                    using (Pellelor.Business.Customer.DownDealer.SetDepot setDepot = new Pellelor.Business.Customer.DownDealer.SetDepot("分销商仓库设置", model.Id))
                    {
                        setDepot.ShowDialog();
                    }
                }
                catch (ObjectDisposedException)
                {
                    return;
                }
                catch (System.Exception exception)
                {
                    if (PellelorExceptionHelper.HandleException(exception))
                    {
                        throw;
                    }
                }
            }
        }

        private void mView_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // The dialog receives the current layout; on OK with a GridViewColumns value the
                // layout is replaced and rebuilt, otherwise the grid is left as it was.
                using (ViewForm viewForm = new ViewForm(PellelorFormType.DownDealer, this.Columns))
                {
                    if (viewForm.ShowDialog() == DialogResult.OK)
                    {
                        GridViewColumns columns = viewForm.Value as GridViewColumns;
                        if (columns != null)
                        {
                            this.Columns = columns;
                            this.CreateColumns();
                        }
                    }
                }
            }
            catch (ObjectDisposedException)
            {
                return;
            }
            catch (System.Exception exception)
            {
                if (PellelorExceptionHelper.HandleException(exception))
                {
                    throw;
                }
            }
        }

        private void bitNew_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // A blank dialog with no source row; an accepted result is appended to the bound
                // list, which stays unchanged if the grid is not bound.
                using (NewDownDealer newDownDealer = new NewDownDealer(PellelorFormEditType.New, null))
                {
                    if (newDownDealer.ShowDialog() == DialogResult.OK)
                    {
                        DownDealerInfo dd = newDownDealer.Value as DownDealerInfo;
                        if (dd != null)
                        {
                            (gridControl1.DataSource as BindingList<DownDealerInfo>)?.Add(dd);
                        }
                    }
                }
            }
            catch (ObjectDisposedException)
            {
                return;
            }
            catch (System.Exception exception)
            {
                if (PellelorExceptionHelper.HandleException(exception))
                {
                    throw;
                }
            }
        }

        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            DXMouseEventArgs ea = e as DXMouseEventArgs;
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            // Only a double-click on a row or cell opens the dialog; headers and empty space are
            // ignored.
            GridHitInfo info = view.CalcHitInfo(ea.Location);
            if (info.InRow || info.InRowCell)
            {
                try
                {
                    DownDealerInfo model = view.GetFocusedRow() as DownDealerInfo;
                    // Opens the focused row read-only; if the dialog still returns OK with a
                    // value, that value is copied back onto the row object.
                    using (NewDownDealer newDownDealer = new NewDownDealer(PellelorFormEditType.ReadOnly, model))
                    {
                        if (newDownDealer.ShowDialog() == DialogResult.OK)
                        {
                            DownDealerInfo dd = newDownDealer.Value as DownDealerInfo;
                            if (dd != null)
                            {
                                dd.copyTo(model);
                            }
                        }
                    }
                }
                catch (ObjectDisposedException)
                {
                    return;
                }
                catch (System.Exception exception)
                {
                    if (PellelorExceptionHelper.HandleException(exception))
                    {
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Each action needs at least one row plus its flag; bitNew needs only its flag. Example:
        /// with 0 rows, copy, delete, edit, print and both exports are off, and bitNew follows the
        /// Created flag.
        /// </summary>
        private void gridView1_RowCountChanged(object sender, EventArgs e)
        {
            bitCopyNew.Enabled = this.gridView1.RowCount > 0 && Limit.Com.Limit.DownDealer.Edit.Created;
            bitDelete.Enabled = this.gridView1.RowCount > 0 && Limit.Com.Limit.DownDealer.Edit.Deleted;
            bitEdit.Enabled = this.gridView1.RowCount > 0 && Limit.Com.Limit.DownDealer.Edit.Edited;
            bitPrint.Enabled = this.gridView1.RowCount > 0 && Limit.Com.Limit.DownDealer.Print.AllowPrint;
            bitNew.Enabled = Limit.Com.Limit.DownDealer.Edit.Created;
            meuOutExcel.Enabled = this.gridView1.RowCount > 0 && Limit.Com.Limit.DownDealer.Print.AllowExport;
            meuOutPdf.Enabled = this.gridView1.RowCount > 0 && Limit.Com.Limit.DownDealer.Print.AllowExport;
        }

        private void bitCopyNew_ItemClick(object sender, ItemClickEventArgs e)
        {
            DownDealerInfo model = gridView1.GetFocusedRow() as DownDealerInfo;
            if (model != null)
            {
                try
                {
                    using (NewDownDealer newDownDealer = new NewDownDealer(PellelorFormEditType.CopyNew, model))
                    {
                        if (newDownDealer.ShowDialog() == DialogResult.OK)
                        {
                            DownDealerInfo dd = newDownDealer.Value as DownDealerInfo;
                            if (dd != null)
                            {
                                // The dialog result is copied into a new object, so the grid holds
                                // its own instance rather than the dialog's.
                                DownDealerInfo item = new DownDealerInfo();
                                dd.copyTo(item);
                                (gridControl1.DataSource as BindingList<DownDealerInfo>)?.Add(item);
                            }
                        }
                    }
                }
                catch (ObjectDisposedException)
                {
                    return;
                }
                catch (System.Exception exception)
                {
                    if (PellelorExceptionHelper.HandleException(exception))
                    {
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// 删除分销商
        /// </summary>
        private void bitDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            DownDealerInfo model = gridView1.GetFocusedRow() as DownDealerInfo;
            if (model != null)
            {
                if (!ShowQuestionMessage("数据删除后将无法恢复，是否确定需要删除?"))
                    return;
                // The server receives the row's Id and TimeStamp; the grid row is removed only
                // after a successful response, so a failed delete leaves the list intact.
                var response = new Pellelor.Db.Data.DownDealer().Delete(new Pellelor.Db.Model.Input.NormalDelete<int> { Id = model.Id, TimeStamp = model.TimeStamp }, true);
                if (!response.Succeed)
                {
                    response.showMessage(MessageBoxIcon.Asterisk);
                    return;
                }
                gridView1.DeleteRow(gridView1.FocusedRowHandle);
            }
        }

        private void bitEdit_ItemClick(object sender, ItemClickEventArgs e)
        {
            DownDealerInfo model = gridView1.GetFocusedRow() as DownDealerInfo;
            if (model != null)
            {
                try
                {
                    using (NewDownDealer newDownDealer = new NewDownDealer(PellelorFormEditType.Edit, model))
                    {
                        if (newDownDealer.ShowDialog() == DialogResult.OK)
                        {
                            DownDealerInfo dd = newDownDealer.Value as DownDealerInfo;
                            if (dd != null)
                            {
                                // Puts the row's current IsConnection on the result before
                                // copying, so this flag on the row is not changed by the edit.
                                dd.IsConnection = model.IsConnection;
                                dd.copyTo(model);
                            }
                        }
                    }
                }
                catch (ObjectDisposedException)
                {
                    return;
                }
                catch (System.Exception exception)
                {
                    if (PellelorExceptionHelper.HandleException(exception))

                    {
                        throw;
                    }
                }
            }
        }

        private void trlList_FocusedNodeChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e)
        {
            // A class node (Id above 0) filters the loaded list in place, e.g. Id 3 shows only
            // rows with ClassId 3. The root (Id -1) re-queries the server and rebinds the full
            // list.
            if (Convert.ToInt32(e.Node.GetValue("Id")) > 0)
            {
                this._Filter.Filter(x => x.ClassId == Convert.ToInt32(e.Node.GetValue("Id")));
            }
            else
            {
                this._Filter = new PellelorFilterHelper<DownDealerInfo>(this.gridControl1, this.GetData(false) ?? new BindingList<DownDealerInfo>());
            }
        }

        private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            DownDealerInfo model = gridView1.GetFocusedRow() as DownDealerInfo;
            // With no focused row the depot button keeps its previous state.
            if (model == null)
            {
                return;
            }
            // Depot settings are allowed only for a real row that is neither connected nor
            // invalid; the designer also sets this item's Visibility to Never.
            bitSetDepot.Enabled = this.gridView1.FocusedRowHandle >= 0 && !model.IsConnection && !model.Invalid;
           
        }

        private void bitPrint_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Prints the grid as shown, with the list title and the printer from the report
            // printer setting.
            this.PrintGrid(this.gridView1, "分销商列表", Pellelor.Limit.Com.Setting.Printer.ReportPrinter);
        }

        private void meuOutExcel_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Exports the grid with the user's company name and list title; meuOutPdf uses the
            // same call with the Pdf extension.
            this.ExpExportGrid(this.gridView1, Pellelor.Limit.Com.User.Company, "分销商列表", PellelorExportExt.Xls);
        }

        private void meuOutPdf_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.ExpExportGrid(this.gridView1, Pellelor.Limit.Com.User.Company, "分销商列表", PellelorExportExt.Pdf);
        }

        private void gridView1_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            DownDealerInfo model = (sender as DevExpress.XtraGrid.Views.Grid.GridView).GetRow(e.RowHandle) as DownDealerInfo;
            // Rows whose IsConnection is true get every cell painted with the background RGB
            // 248,181,81; other rows keep the default appearance.
            if (model != null && model.IsConnection)
            {
                e.Appearance.BackColor = Color.FromArgb(248, 181, 81);
            }
        }
    }
}
