/*
 * Shows customer categories: a tree on the left lists the root plus the Customer and DownDealer
 * types, and a grid on the right shows CustomerCategory records. The records are loaded once in
 * OnLoad and filtered in memory by the focused tree node through PellelorFilterHelper. Toolbar
 * buttons open NewCategory, CategoryAutoCondition or ViewForm dialogs and write their results
 * straight into the bound BindingList rather than reloading. Delete removes the record on the
 * server first, then the grid row. Button states are recomputed on row-count and focus changes,
 * combining the grid's row count with permission flags from Limit.
 */
using Pellelor.Business.Customer.Category;
using Pellelor.Db.Model.Db;
using Pellelor.Db.Utils;
using Pellelor.Enums;
using Pellelor.Extensions;
using Pellelor.Helper;
using static Pellelor.Limit.Com;
using Pellelor.Web;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Base;
using Pellelor.GridView;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.Utils;
using Pellelor.Form;

namespace Pellelor.Business.Customer
{
    /// <summary>
    /// 客户分类
    /// </summary>
    public partial class CategoryPage : Controls.PellelorControls.Pages.TabPage
    {
        /// <summary>
        /// Created in OnLoad, or lazily the first time a non-root tree node gets focus while it is
        /// still null; until then the focus handler skips filtering.
        /// </summary>
        private PellelorFilterHelper<CustomerCategory> _Fileter;

        public CategoryPage()
        {
            InitializeComponent();
            // Hooks gridView_CustomDrawRowIndicator to the indicator column, which the designer
            // makes 42 pixels wide.
            gridView1.CustomDrawRowIndicator += gridView_CustomDrawRowIndicator;
            // Grid columns are built here, before OnLoad binds any data, so the Agio/Rebate
            // editors are attached when rows arrive.
            CreateColumns();
        }
      
        /// <summary>
        /// 创建组织架构
        /// </summary>
        private void CreateTree()
        {
            // Each node's values go, in order, to the "Id" and "Value" tree columns. Id holds a
            // PellelorOrganType, which the focus and enable handlers cast back.
            TreeListNode parent = trlList.AppendNode(new object[] { PellelorOrganType.None, "客户等级" }, null);
            trlList.AppendNode(new object[] { PellelorOrganType.Customer, PellelorOrganType.Customer.getDescription() }, parent);
            trlList.AppendNode(new object[] { PellelorOrganType.DownDealer, PellelorOrganType.DownDealer.getDescription() }, parent);
            trlList.ExpandAll();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // The tree is built before _Fileter exists, so any FocusedNodeChanged raised while
            // nodes are appended finds it null and takes the null branches.
            CreateTree();
            // A failed load returns null, and an empty list is used instead, so the grid is still
            // bound and _Fileter is never null after this line.
            _Fileter = new PellelorFilterHelper<CustomerCategory>(gridControl1, GetData() ?? new BindingList<CustomerCategory>());
        }

        /// <summary>
        /// 创建列表
        /// </summary>
        private void CreateColumns()
        {
            // Columns, from the base page, is null on the first call, which loads the default
            // layout for PellelorFormType.CustomerCategory and keeps it. After mView it holds the
            // user's chosen layout, which is applied as given.
            if(Columns!=null)
                PellelorGridViewHelper.CreateColumns(this.gridView1, this.Columns);
            else
                Columns = PellelorGridViewHelper.CreateColumns(gridView1, PellelorFormType.CustomerCategory);
            // One shared repository item with Float2 display serves the four numeric columns
            // below.
            RepositoryItemTextEdit fj = PellelorGridViewHelper.CreateRepositoryItem<RepositoryItemTextEdit>(gridView1, PellelorTextDisplay.Float2, true);
            // Each assignment is guarded by Find because the layout may leave a column out, and
            // then gridView1.Columns["Agio"] would have nothing to set.
            if (Columns.Find(x => x.Name == "Agio") != null)
                this.gridView1.Columns["Agio"].ColumnEdit = fj;
            if (Columns.Find(x => x.Name == "Rebate") != null)
                this.gridView1.Columns["Rebate"].ColumnEdit = fj;
            if (Columns.Find(x => x.Name == "ScoreAgio") != null)
                this.gridView1.Columns["ScoreAgio"].ColumnEdit = fj;
            if (Columns.Find(x => x.Name == "ScoreConvertAgio") != null)
                this.gridView1.Columns["ScoreConvertAgio"].ColumnEdit = fj;
       }

        private BindingList<CustomerCategory> GetData()
        {
            // The whole list is fetched once with PellelorOrganType.None. Choosing a tree node
            // later filters this list in memory instead of querying again.
            PellelorResponse response = new Pellelor.Db.Data.CustomerCategory().QueryList(PellelorOrganType.None, true);
            if (!response.Succeed)
            {
                response.showMessage(MessageBoxIcon.Asterisk);
                // Null tells OnLoad and the focus handler to fall back to an empty list after the
                // message is shown.
                return null;
            }
            // A BindingList is used so that rows added later by the New and CopyNew handlers
            // appear in the grid without rebinding.
            return response.Value.deserializeObject<BindingList<CustomerCategory>>();
        }
        /// <summary>
        /// 双击单元格事件
        /// </summary>     
        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            DXMouseEventArgs m = e as DXMouseEventArgs;
            // Hit-testing makes a double-click on the header, indicator or empty area do nothing.
            // Only a row opens the dialog.
            GridHitInfo hitInfo = (sender as DevExpress.XtraGrid.Views.Grid.GridView).CalcHitInfo(m.Location);
            if (hitInfo.InRow || hitInfo.InRowCell)
            {
                try
                {
                    CustomerCategory custCtg = gridView1.GetFocusedRow() as CustomerCategory;
                    if (custCtg != null)
                    {
                        // Opens a view-only dialog for the focused row's Id. Its result is not
                        // read.
                        using (NewCategory dlg = new NewCategory(PellelorFormEditType.ReadOnly, custCtg.Id))
                        {
                            dlg.ShowDialog();
                        }
                    }
                }
                catch (ObjectDisposedException)
                {
                }
                catch (Exception ex)
                {
                    // ObjectDisposedException is ignored above. Any other exception goes to
                    // HandleException and is rethrown only when that returns true.
                    if (PellelorExceptionHelper.HandleException(ex, PellelorExceptionType.WinFormActionException, ""))
                        throw;
                }
            }
        }

        /// <summary>
        /// 会员等级-新增事件
        /// </summary>
        private void bitNew_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // A tree node must be focused. Its Id value is converted to int, and a negative value
            // ends the handler before any dialog opens.
            if (trlList.FocusedNode == null)
                return;
            int value = Convert.ToInt32(trlList.FocusedNode.GetValue("Id"));
            if (value < 0)
                return;
            try
            {
                // Id 0 with New mode opens an empty form.
                using (NewCategory node = new NewCategory(PellelorFormEditType.New, 0))
                {
                    if (node.ShowDialog() == DialogResult.OK)
                    {
                        CustomerCategory ctg = node.Value as CustomerCategory;
                        if (ctg != null)
                        {
                            BindingList<CustomerCategory> categories = gridControl1.DataSource as BindingList<CustomerCategory>;
                            if (categories != null)
                            {
                                // When the new record is the default, every existing row's
                                // IsDefault is cleared first, so the added record is the only
                                // default in the list.
                                if (ctg.IsDefault)
                                    categories.ToList().ForEach(x => x.IsDefault = false);
                                // A clone of the dialog's value is added, not the object the
                                // disposed dialog returned.
                                categories.Add(ctg.Clone<CustomerCategory>());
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
                if (PellelorExceptionHelper.HandleException(ex, PellelorExceptionType.WinFormActionException, ""))
                    throw;
            }

        }

        /// <summary>
        /// 会员等级-复制新增
        /// </summary>
        private void bitCopyNew_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // CopyNew passes the focused row's Id so the dialog starts from that record. The
            // result is added as a new row, as in bitNew.
            CustomerCategory ctgs = gridView1.GetFocusedRow() as CustomerCategory;
            if (ctgs != null)
            {
                try
                {
                    using (NewCategory node = new NewCategory(PellelorFormEditType.CopyNew, ctgs.Id))
                    {
                        if (node.ShowDialog() == DialogResult.OK)
                        {
                            CustomerCategory ctg = node.Value as CustomerCategory;
                            if (ctg != null)
                            {
                                BindingList<CustomerCategory> categories = gridControl1.DataSource as BindingList<CustomerCategory>;
                                if (categories != null)
                                {
                                    if (ctg.IsDefault)
                                        categories.ToList().ForEach(x => x.IsDefault = false);
                                    categories.Add(ctg.Clone<CustomerCategory>());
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
                    if (PellelorExceptionHelper.HandleException(ex, PellelorExceptionType.WinFormActionException, ""))
                        throw;
                }
            }
        }
        /// <summary>
        /// 会员等级-修改事件
        /// </summary>
        private void bitEdit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            CustomerCategory ctgs = gridView1.GetFocusedRow() as CustomerCategory;
            if (ctgs != null)
            {
                try
                {
                    // Edit mode loads the focused record by Id. On OK its values are written back
                    // onto the same row object.
                    using (NewCategory node = new NewCategory(PellelorFormEditType.Edit, ctgs.Id))
                    {
                        if (node.ShowDialog() == DialogResult.OK)
                        {
                            CustomerCategory ctg = node.Value as CustomerCategory;
                            if (ctg != null)
                            {
                                // Setting this record as default clears IsDefault on every row,
                                // this row included, before copyTo restores this row's value.
                                if (ctg.IsDefault)
                                {
                                    BindingList<CustomerCategory> categories = gridView1.DataSource as BindingList<CustomerCategory>;
                                    if (categories != null)
                                        categories.ToList().ForEach(x => x.IsDefault = false);
                                }
                                // Copying onto the existing object keeps the row in place in the
                                // list instead of adding or replacing an entry.
                                ctg.copyTo(ctgs);
                            }
                        }
                    }
                }
                catch (ObjectDisposedException)
                {
                }
                catch (Exception ex)
                {
                    if (PellelorExceptionHelper.HandleException(ex, PellelorExceptionType.WinFormActionException, ""))
                        throw;
                }
            }
        }
        /// <summary>
        /// 客户分类的显示改变
        /// </summary>
        private void gridView1_RowCountChanged(object sender, EventArgs e)
        {
            // New depends only on the Created permission. The other actions also need at least one
            // row, e.g. RowCount 0 leaves only New enabled.
            bitNew.Enabled = Pellelor.Limit.Com.Limit.CustomerCategory.Edit.Created;
            bitCopyNew.Enabled = this.gridView1.RowCount > 0 && Pellelor.Limit.Com.Limit.CustomerCategory.Edit.Created;
            bitEdit.Enabled = this.gridView1.RowCount > 0 && Pellelor.Limit.Com.Limit.CustomerCategory.Edit.Edited;
            bitDelete.Enabled = this.gridView1.RowCount > 0 && Pellelor.Limit.Com.Limit.CustomerCategory.Edit.Deleted;
            // The up/down button needs the focused tree node to be DownDealer and rows present.
            // The designer also hides this button, with Visibility set to Never.
            bitUpDown.Enabled = trlList.FocusedNode != null && (PellelorOrganType)trlList.FocusedNode.GetValue("Id") == PellelorOrganType.DownDealer && this.gridView1.RowCount > 0;
            bitPrint.Enabled = this.gridView1.RowCount > 0 && Pellelor.Limit.Com.Limit.CustomerCategory.Print.AllowPrint;
            meuOutExcel.Enabled = this.gridView1.RowCount > 0 && Pellelor.Limit.Com.Limit.CustomerCategory.Print.AllowExport;
            meuOutPdf.Enabled = this.gridView1.RowCount > 0 && Pellelor.Limit.Com.Limit.CustomerCategory.Print.AllowExport;
        }
        /// <summary>
        /// 客户分类-焦点改变
        /// </summary>
        private void trlList_FocusedNodeChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e)
        {
            // The Id cell holds the enum that CreateTree stored. Customer or DownDealer narrows
            // the list to rows whose Type matches.
            PellelorOrganType value = (PellelorOrganType)e.Node.GetValue("Id");
            if (value != PellelorOrganType.None)
            {
                if (_Fileter != null)
                {
                    _Fileter.Filter(x => x.Type == value);
                }
                else
                {
                    // On this first-time path the helper is created with the full list, and no
                    // type filter is applied on this focus change.
                    _Fileter = new PellelorFilterHelper<CustomerCategory>(gridControl1, GetData() ?? new BindingList<CustomerCategory>());
                }
            }
            else if (_Fileter != null)
            {
                // The root node shows every type again.
                _Fileter.Filter(x => true);
            }
        }
        /// <summary>
        /// 升降级条件
        /// </summary>
        private void bitUpDown_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            CustomerCategory ctgs = gridView1.GetFocusedRow() as CustomerCategory;
            if (ctgs != null)
            {
                try
                {
                    // Opens the auto-condition dialog for the focused record. On OK the returned
                    // values are copied onto the same row, and IsDefault on other rows is left
                    // unchanged.
                    using (CategoryAutoCondition node = new CategoryAutoCondition(PellelorFormEditType.Edit, ctgs.Id))
                    {
                        if (node.ShowDialog() == DialogResult.OK)
                        {
                            CustomerCategory ctg = node.Value as CustomerCategory;
                            if (ctg != null)
                            {
                                ctg.copyTo(ctgs);
                            }
                        }
                    }
                }
                catch (ObjectDisposedException)
                {
                }
                catch (Exception ex)
                {
                    if (PellelorExceptionHelper.HandleException(ex, PellelorExceptionType.WinFormActionException, ""))
                        throw;
                }
            }
        }
        /// <summary>
        /// 删除客户分类
        /// </summary>        
        private void bitDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            CustomerCategory ctgs = gridView1.GetFocusedRow() as CustomerCategory;
            if (ctgs != null)
            {
                // Asks for confirmation first. Declining leaves both the server and the grid
                // unchanged.
                if (!ShowQuestionMessage("数据删除后将无法恢复，是否确定需要删除?"))
                    return;
                // The server delete runs before the grid changes, so a failure shows the message
                // and keeps the row.
                PellelorResponse response = new Pellelor.Db.Data.CustomerCategory().Delete(ctgs.Id, true);
                if (!response.Succeed)
                {
                    response.showMessage(MessageBoxIcon.Asterisk);
                    return;
                }
                // The focused row is removed from the bound list, which raises RowCountChanged and
                // re-evaluates every button.
                gridView1.DeleteRow(gridView1.FocusedRowHandle);
                gridView1.UpdateCurrentRow();
            }
        }
        /// <summary>
        /// 焦点改变
        /// </summary>
        private void gridView1_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // Here the condition uses the focused row's own Type, while RowCountChanged uses the
            // type of the focused tree node.
            bitUpDown.Enabled = trlList.FocusedNode != null && gridView1.GetFocusedRow() is CustomerCategory &&
                                (gridView1.GetFocusedRow() as CustomerCategory).Type == PellelorOrganType.DownDealer && gridView1.RowCount > 0;
        }
        /// <summary>
        /// 打印数据
        /// </summary>
        private void bitPrint_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Prints the grid as currently filtered, using the report printer from the shared
            // settings.
            PrintGrid(gridView1, "客户分类列表", Pellelor.Limit.Com.Setting.Printer.ReportPrinter);
        }
        /// <summary>
        /// 导出Excel
        /// </summary>
        private void meuOutExcel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Exports the grid's rows as Xls, with the user's company and the list title passed
            // along.
            ExpExportGrid(this.gridView1, Pellelor.Limit.Com.User.Company, "客户分类列表", PellelorExportExt.Xls);
        }
        /// <summary>
        /// 导出到Word
        /// </summary>
        private void meuOutPdf_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Same export as meuOutExcel, but with PellelorExportExt.Pdf.
            ExpExportGrid(this.gridView1, Pellelor.Limit.Com.User.Company, "客户分类列表", PellelorExportExt.Pdf);
        }
        /// <summary>
        /// 表格设置
        /// </summary>
        private void mView_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // The dialog receives the current Columns. On OK the returned layout replaces
                // Columns, and CreateColumns rebuilds the grid through its Columns != null path.
                using (ViewForm node = new ViewForm(PellelorFormType.CustomerCategory, Columns))
                {
                    if (node.ShowDialog() == DialogResult.OK)
                    {
                        GridViewColumns gridView = node.Value as GridViewColumns;
                        if (gridView != null)
                        {
                            Columns = gridView;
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
                if (PellelorExceptionHelper.HandleException(ex, PellelorExceptionType.WinFormActionException, ""))
                    throw;
            }
        }
    }
}
