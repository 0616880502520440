/*
 * Shows customer promotions in a grid, with a tree of promotion types on the left that chooses
 * which rows to load. Each load goes through QueryData and wraps the returned BindingList in a new
 * PellelorFilterHelper stored in _Filter; the toolbar combo then narrows those rows by calling
 * _Filter.Filter, without calling QueryData again. New, copy-new, edit, view and delete open
 * EditPromotion or call the data layer, then change the bound list or grid rows directly instead
 * of reloading them. Toolbar buttons are enabled from the row count and permission flags each time
 * the row count changes.
 */
using DevExpress.Data;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList.Nodes;
using Pellelor.Business.Common;
using Pellelor.Business.Customer.CustomerPromo;
using Pellelor.Class;
using Pellelor.Db.Data;
using Pellelor.Db.Model.Db;
using Pellelor.Db.Model.Input;
using Pellelor.Db.Model.View;
using Pellelor.Db.Utils;
using Pellelor.Enums;
using Pellelor.Extensions;
using Pellelor.GridView;
using Pellelor.Helper;
using static Pellelor.Limit.Com;
using Pellelor.Web;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Pellelor.Business.Customer
{
    /// <summary>
    /// 客户推广活动界面
    /// </summary>
    public partial class PromotionPage : Controls.PellelorControls.Pages.TabPage
    {
        /// <summary>
        /// 自动过滤助手
        /// </summary>
        private PellelorFilterHelper<PromotionListInfo> _Filter;

        /// <summary>
        /// The components container owns prtMenu, barManager1 and both image collections, so
        /// Dispose releases them together.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.PopupMenu prtMenu;
        private DevExpress.XtraBars.BarLargeButtonItem meuOutExcel;
        private DevExpress.XtraBars.BarLargeButtonItem meuOutPdf;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar barmenu;
        private DevExpress.XtraBars.BarLargeButtonItem bitNew;
        private DevExpress.XtraBars.BarLargeButtonItem bitEdit;
        private DevExpress.XtraBars.BarLargeButtonItem bitDelete;
        private DevExpress.XtraBars.BarLargeButtonItem bitPrint;
        private DevExpress.XtraBars.BarEditItem bitFilter;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        internal DevExpress.Utils.ImageCollection MenuImage16;
        internal DevExpress.Utils.ImageCollection MenuImage24;
        private DevExpress.XtraEditors.Repository.RepositoryItemSearchControl repositoryItemSearchControl1;
        internal DevExpress.XtraGrid.GridControl gridControl1;
        internal DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        internal DevExpress.XtraTreeList.TreeList trlList;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn col1;
        private DevExpress.XtraBars.BarLargeButtonItem bitQuery;
        private DevExpress.XtraBars.BarLargeButtonItem bitCopyNew;

        /// <summary>
        /// 构造
        /// </summary>
        public PromotionPage()
        {
            // Must run first, because it creates gridView1 and trlList, which the next lines use.
            InitializeComponent();

            // The handler is attached in code rather than in InitializeComponent;
            // gridView1.IndicatorWidth is set to 42 in the designer settings below.
            gridView1.CustomDrawRowIndicator += gridView_CustomDrawRowIndicator;

            // Nothing in the constructor calls QueryData, so the grid gets rows only when trlList
            // raises FocusedNodeChanged or a query is run.
            CreateColumns();
            CreateTree();
        }

        /// <summary>
        /// 创建字段列表
        /// </summary>
        private void CreateColumns()
        {
            // Field names must match PromotionListInfo properties for binding, and BeginDateTime
            // and EndDateTime are looked up by these exact names just below.
            var columns = new GridViewColumns
             {
                    new GridViewColumnStyle("Code", "编号", true, true, false, false, 220, 100, SummaryItemType.None, "", FixedStyle.None),
                    new GridViewColumnStyle("Type", "类型", true, true, false, false, 160, 100, SummaryItemType.None, "", FixedStyle.None),
                    new GridViewColumnStyle("Title", "标题", true, true, false, false, 215, 120, SummaryItemType.None, "", FixedStyle.None),
                    new GridViewColumnStyle("Circulation", "发行量", true, true, false, false, 120, 120, SummaryItemType.None, "", FixedStyle.None),
                    new GridViewColumnStyle("Used", "使用量", true, true, false, false, 120, 100, SummaryItemType.None, "", FixedStyle.None),
                    new GridViewColumnStyle("BeginDateTime", "有效开始日期", true, true, false, false, 180, 150, SummaryItemType.None, "", FixedStyle.None),
                    new GridViewColumnStyle("EndDateTime", "有效结束日期", true, true, false, false, 180, 120, SummaryItemType.None, "", FixedStyle.None),
                    new GridViewColumnStyle("ReturnStrategy", "退货策略", true, true, false, false, 120, 120, SummaryItemType.None, "", FixedStyle.None),
             };
            PellelorGridViewHelper.CreateColumns(gridView1, columns);
            // Has to come after CreateColumns: before that, Columns["BeginDateTime"] does not
            // exist, and setting ColumnEdit on it would throw.
            gridView1.Columns["BeginDateTime"].ColumnEdit = PellelorGridViewHelper.CreateRepositoryItem<DevExpress.XtraEditors.Repository.RepositoryItemTextEdit>(gridView1, PellelorTextDisplay.DateTime);
            gridView1.Columns["EndDateTime"].ColumnEdit = PellelorGridViewHelper.CreateRepositoryItem<DevExpress.XtraEditors.Repository.RepositoryItemTextEdit>(gridView1, PellelorTextDisplay.DateTime);
        }

        /// <summary>
        /// 创建树形
        /// </summary>
        private void CreateTree()
        {
            // The root node's Id is 0, which trlList_FocusedNodeChanged treats as "load
            // everything". The child nodes store the enum values, so selecting them filters by
            // type.
            var node = trlList.AppendNode(new object[] { 0, "推广类型" }, null);
            trlList.AppendNode(new object[] { PellelorPromotionType.Deposit, PellelorPromotionType.Deposit.getDescription() }, node);
            trlList.AppendNode(new object[] { PellelorPromotionType.Sale, PellelorPromotionType.Sale.getDescription() }, node);
            // Expands the root so that both type nodes can be seen and clicked.
            trlList.ExpandAll();
        }

        /// <summary>
        /// 查询数据
        /// </summary>
        /// <param name="condition">查询条件</param>
        private BindingList<PromotionListInfo> QueryData(VoucherCondition condition)
        {
            // On failure, the message is shown and null is returned; callers pass that null
            // straight to the PellelorFilterHelper constructor.
            var response = new Db.Data.Promotion().QueryList(condition);
            if (!response.Succeed)
            {
                response.showMessage();
                return null;
            }
            // Deserialising into a BindingList matters, because the add handlers only insert rows
            // when gridControl1.DataSource is a BindingList<PromotionListInfo>.
            return response.Value.deserializeObject<BindingList<PromotionListInfo>>();
        }

        /// <summary>
        /// 新增
        /// </summary>
        private void bitNew_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The using block disposes the dialog once its result has been read.
            using (var edit = new EditPromotion())
            {
                if (edit.ShowDialog() == DialogResult.OK)
                {
                    if (edit.Value is PromotionListInfo record)
                    {
                        // The row added to the grid is a new instance filled by copyTo, not
                        // edit.Value itself.
                        var value = new Db.Model.View.PromotionListInfo();
                        record.copyTo(value);

                        // If no query has bound a list yet, DataSource is not a BindingList and
                        // the new row does not appear in the grid.
                        if (gridControl1.DataSource is BindingList<PromotionListInfo> dataSource)
                            dataSource.Add(value);

                        gridView1.RefreshData();
                    }
                }
            }
        }

        /// <summary>
        /// 类型结点改变时触发
        /// </summary>
        private void trlList_FocusedNodeChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e)
        {
            // Reads the hidden "Id" column (treeListColumn1). For example, the root node gives 0
            // and takes the All branch, while a type node gives its enum's integer value and takes
            // the Type-equals branch.
            var id = Convert.ToInt32(e.Node.GetValue("Id"));
            if (id > 0)
            {
                // Each node change replaces _Filter with a new helper. The combo's current
                // selection is not applied again here.
                _Filter = new PellelorFilterHelper<PromotionListInfo>(gridControl1, QueryData(new VoucherCondition
                {
                    Conditions = new System.Collections.Generic.List<PellelorCondition>() {
                        new PellelorCondition {
                            // A single Equal condition on Type. Value is the raw node value, which
                            // is the enum itself and not the converted integer.
                            Actor =  PellelorActor.Equal,
                            FieldName = nameof(Db.Model.Db.Promotion.Type),
                            Operator = PellelorOperator.And,
                            Value = e.Node.GetValue("Id")
                        }
                    }
                }));
            }
            else
            {
                _Filter = new PellelorFilterHelper<PromotionListInfo>(gridControl1, QueryData(new VoucherCondition() { All = true }));
            }
        }

        /// <summary>
        /// 编辑
        /// </summary>
        private void bitEdit_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Needs a focused row. ObjectDisposedException is swallowed silently; any other
            // exception is passed to HandleException and re-thrown only when that returns true.
            if (gridView1.GetFocusedRow() is PromotionListInfo record)
            {
                try
                {
                    using (var edit = new EditPromotion(PellelorFormEditType.Edit, record.Id))
                    {
                        if (edit.ShowDialog() == DialogResult.OK)
                        {
                            if (edit.Value is PromotionListInfo value)
                            {
                                // The edited values are copied onto the object already bound to
                                // the grid, so RefreshData shows them without a new query.
                                value.copyTo(record);
                            }
                            // Runs after any OK result, even when Value is not a
                            // PromotionListInfo.
                            gridView1.RefreshData();
                        }
                    }
                }
                catch (ObjectDisposedException) { }
                catch (Exception ex)
                {
                    if (ex.HandleException())
                        throw;
                }
            }
        }

        /// <summary>
        /// 结果集改变时触发
        /// </summary>
        private void gridView1_RowCountChanged(object sender, EventArgs e)
        {
            // Edit, Delete, Print and the two export items need at least one row plus their
            // permission. For example, 0 rows with Created permission leaves New enabled and Copy
            // New disabled. The designer starts Edit, Delete and Print disabled until the first
            // row-count change.
            bitEdit.Enabled = gridView1.RowCount > 0 && Limit.Com.Limit.Promotion.Edit.Edited;
            bitDelete.Enabled = gridView1.RowCount > 0 && Limit.Com.Limit.Promotion.Edit.Deleted;
            bitPrint.Enabled = gridView1.RowCount > 0 && Limit.Com.Limit.Promotion.Print.AllowPrint;
            meuOutExcel.Enabled = gridView1.RowCount > 0 && Limit.Com.Limit.Promotion.Print.AllowExport;
            meuOutPdf.Enabled = gridView1.RowCount > 0 && Limit.Com.Limit.Promotion.Print.AllowExport;

            bitNew.Enabled = Limit.Com.Limit.Promotion.Edit.Created;
            bitCopyNew.Enabled = gridView1.RowCount > 0 && Limit.Com.Limit.Promotion.Edit.Created;
        }

        /// <summary>
        /// 高级查询
        /// </summary>
        private void bitQuery_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Only a List<PellelorCondition> result starts a new query; any other Value leaves
                // the grid and _Filter unchanged.
                using (var query = new FindForm(PellelorFormType.PromotionQuery))
                {
                    if (query.ShowDialog() == DialogResult.OK)
                    {
                        if (query.Value is System.Collections.Generic.List<PellelorCondition> condition)
                        {
                            _Filter = new PellelorFilterHelper<PromotionListInfo>(gridControl1, QueryData(new VoucherCondition { Conditions = condition }));
                        }
                    }
                }
            }
            catch (ObjectDisposedException) { }
            catch (Exception ex)
            {
                if (ex.HandleException())
                    throw;
            }
        }

        /// <summary>
        /// 过滤条件改变时发生
        /// </summary>
        private void bitFilter_EditValueChanged(object sender, EventArgs e)
        {
            // Does nothing until a query has created _Filter. The case labels must match the
            // repositoryItemComboBox1 item texts exactly, and any other text falls through without
            // filtering.
            if (_Filter != null)
                switch (bitFilter.EditValue.ToString())
                {
                    case "显示全部":
                        _Filter.Filter(null);
                        break;
                    case "仅显示停止项":
                        // A row counts as stopped when IsInvalid is false or its usage has reached
                        // circulation. For example, IsInvalid true with Used 100 and Circulation
                        // 100 is stopped.
                        _Filter.Filter(x => !x.IsInvalid || x.Used >= x.Circulation);
                        break;
                    case "仅显示启用项":
                        // This is the exact complement of the previous case. For example,
                        // IsInvalid true with Used 30 and Circulation 100 is shown here.
                        _Filter.Filter(x => x.IsInvalid && x.Used < x.Circulation);
                        break;
                }
        }

        /// <summary>
        /// 双击查看明细资料
        /// </summary>
        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            if (gridView1.GetFocusedRow() is PromotionListInfo record)
            {
                try
                {
                    // Read-only mode, so the grid is not updated after the dialog closes.
                    using (var view = new EditPromotion(PellelorFormEditType.ReadOnly, record.Id))
                    {
                        view.ShowDialog();
                    }
                }
                catch (ObjectDisposedException) { }
                catch (Exception ex)
                {
                    if (ex.HandleException())
                        throw;
                }
            }
        }

        /// <summary>
        /// 删除
        /// </summary>
        private void bitDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (gridView1.GetFocusedRow() is PromotionListInfo record)
            {
                // The user must confirm before anything is sent to the data layer.
                if (!ShowQuestionMessage("数据删除后将无法恢复，是否确定需要删除?"))
                    return;
                PellelorResponse response = new Db.Data.Promotion().Delete(new NormalDelete<long> { Id = record.Id }, true);
                if (!response.Succeed)
                {
                    response.showMessage(MessageBoxIcon.Asterisk);
                    return;
                }
                // The focused row is removed locally only after the delete succeeds. On failure,
                // the grid keeps the row and the message is shown.
                gridView1.DeleteRow(gridView1.FocusedRowHandle);
            }
        }

        /// <summary>
        /// 复制新增
        /// </summary>
        private void bitCopyNew_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (gridView1.GetFocusedRow() is PromotionListInfo record)
            {
                try
                {
                    // The dialog is seeded from the focused record's Id. The result is added as a
                    // separate new row, and the source row is left as it was.
                    using (var edit = new EditPromotion(PellelorFormEditType.CopyNew, record.Id))
                    {
                        if (edit.ShowDialog() == DialogResult.OK)
                        {
                            if (edit.Value is PromotionListInfo value)
                            {
                                var newRecord = new Db.Model.View.PromotionListInfo();
                                value.copyTo(newRecord);

                                if (gridControl1.DataSource is BindingList<PromotionListInfo> dataSource)
                                    dataSource.Add(newRecord);

                                gridView1.RefreshData();
                            }
                        }
                    }
                }
                catch (ObjectDisposedException) { }
                catch (Exception ex)
                {
                    if (ex.HandleException())
                        throw;
                }
            }
        }

        /// <summary>
        /// 打印或导出
        /// </summary>
        private void bitPrint_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Prints whatever gridView1 currently shows, so the active combo filter affects the
            // output. The title is passed as text, and the printer comes from the report printer
            // setting.
            PrintGrid(gridView1, "客户推广列表", Limit.Com.Setting.Printer.ReportPrinter);
        }

        /// <summary>
        /// Releases the components container's contents before the base page is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires events: the tree is docked at x=4 with width 221, and the
        /// grid at x=230, both below the top bar. BeginInit/EndInit bracket the setup so that
        /// controls apply their properties together.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PromotionPage));
            this.prtMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.meuOutExcel = new DevExpress.XtraBars.BarLargeButtonItem();
            this.meuOutPdf = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barmenu = new DevExpress.XtraBars.Bar();
            this.bitNew = new DevExpress.XtraBars.BarLargeButtonItem();
            this.bitCopyNew = new DevExpress.XtraBars.BarLargeButtonItem();
            this.bitEdit = new DevExpress.XtraBars.BarLargeButtonItem();
            this.bitDelete = new DevExpress.XtraBars.BarLargeButtonItem();
            this.bitFilter = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.bitQuery = new DevExpress.XtraBars.BarLargeButtonItem();
            this.bitPrint = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.MenuImage16 = new DevExpress.Utils.ImageCollection(this.components);
            this.MenuImage24 = new DevExpress.Utils.ImageCollection(this.components);
            this.repositoryItemSearchControl1 = new DevExpress.XtraEditors.Repository.RepositoryItemSearchControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.trlList = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.col1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prtMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MenuImage16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MenuImage24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trlList)).BeginInit();
            this.SuspendLayout();
            // 
            // barAndDockingController1
            // 
            this.barAndDockingController1.PropertiesBar.ScaleIcons = false;
            // 
            // prtMenu
            // 
            this.prtMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.meuOutExcel, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.meuOutPdf)});
            this.prtMenu.Manager = this.barManager1;
            this.prtMenu.Name = "prtMenu";
            // 
            // meuOutExcel
            // 
            this.meuOutExcel.Caption = "导出Excel文件";
            this.meuOutExcel.Id = 13;
            this.meuOutExcel.ImageOptions.ImageIndex = 1;
            this.meuOutExcel.Name = "meuOutExcel";
            // 
            // meuOutPdf
            // 
            this.meuOutPdf.Caption = "导出Word文件";
            this.meuOutPdf.Id = 14;
            this.meuOutPdf.ImageOptions.ImageIndex = 2;
            this.meuOutPdf.Name = "meuOutPdf";
            // 
            // barManager1
            // 
            this.barManager1.AllowCustomization = false;
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.barmenu});
            this.barManager1.Controller = this.barAndDockingController1;
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Images = this.MenuImage16;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.bitNew,
            this.bitEdit,
            this.bitDelete,
            this.bitPrint,
            this.meuOutExcel,
            this.meuOutPdf,
            this.bitFilter,
            this.bitQuery,
            this.bitCopyNew});
            this.barManager1.LargeImages = this.MenuImage24;
            this.barManager1.MainMenu = this.barmenu;
            this.barManager1.MaxItemId = 37;
            this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemSearchControl1,
            this.repositoryItemComboBox1});
            // 
            // barmenu
            // 
            this.barmenu.BarName = "Main menu";
            this.barmenu.DockCol = 0;
            this.barmenu.DockRow = 0;
            this.barmenu.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.barmenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bitNew),
            new DevExpress.XtraBars.LinkPersistInfo(this.bitCopyNew),
            new DevExpress.XtraBars.LinkPersistInfo(this.bitEdit),
            new DevExpress.XtraBars.LinkPersistInfo(this.bitDelete),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Width, this.bitFilter, "", false, true, true, 187),
            new DevExpress.XtraBars.LinkPersistInfo(this.bitQuery, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.bitPrint, true)});
            this.barmenu.OptionsBar.AllowQuickCustomization = false;
            this.barmenu.OptionsBar.AutoPopupMode = DevExpress.XtraBars.BarAutoPopupMode.None;
            this.barmenu.OptionsBar.DrawDragBorder = false;
            this.barmenu.OptionsBar.UseWholeRow = true;
            this.barmenu.Text = "Main menu";
            // 
            // bitNew
            // 
            this.bitNew.Caption = "新增";
            this.bitNew.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
            this.bitNew.Id = 0;
            this.bitNew.ImageOptions.LargeImageIndex = 5;
            this.bitNew.Name = "bitNew";
            this.bitNew.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bitNew_ItemClick);
            // 
            // bitCopyNew
            // 
            this.bitCopyNew.Caption = "复制新增";
            this.bitCopyNew.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
            this.bitCopyNew.Id = 36;
            this.bitCopyNew.ImageOptions.LargeImageIndex = 1;
            this.bitCopyNew.Name = "bitCopyNew";
            this.bitCopyNew.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bitCopyNew_ItemClick);
            // 
            // bitEdit
            // 
            this.bitEdit.Caption = "编辑";
            this.bitEdit.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
            this.bitEdit.Enabled = false;
            this.bitEdit.Id = 2;
            this.bitEdit.ImageOptions.LargeImageIndex = 3;
            this.bitEdit.Name = "bitEdit";
            this.bitEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bitEdit_ItemClick);
            // 
            // bitDelete
            // 
            this.bitDelete.Caption = "删除";
            this.bitDelete.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
            this.bitDelete.Enabled = false;
            this.bitDelete.Id = 3;
            this.bitDelete.ImageOptions.LargeImageIndex = 2;
            this.bitDelete.Name = "bitDelete";
            this.bitDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bitDelete_ItemClick);
            // 
            // bitFilter
            // 
            this.bitFilter.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.bitFilter.Caption = "过滤";
            this.bitFilter.Edit = this.repositoryItemComboBox1;
            this.bitFilter.EditValue = "显示全部";
            this.bitFilter.Id = 34;
            this.bitFilter.Name = "bitFilter";
            this.bitFilter.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.bitFilter.EditValueChanged += new System.EventHandler(this.bitFilter_EditValueChanged);
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.AutoHeight = false;
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox1.Items.AddRange(new object[] {
            "显示全部",
            "仅显示停止项",
            "仅显示启用项"});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            this.repositoryItemComboBox1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // bitQuery
            // 
            this.bitQuery.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.bitQuery.Caption = "查询";
            this.bitQuery.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
            this.bitQuery.Id = 35;
            this.bitQuery.ImageOptions.LargeImageIndex = 0;
            this.bitQuery.Name = "bitQuery";
            this.bitQuery.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bitQuery_ItemClick);
            // 
            // bitPrint
            // 
            this.bitPrint.Caption = "打印";
            this.bitPrint.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
            this.bitPrint.DropDownControl = this.prtMenu;
            this.bitPrint.Enabled = false;
            this.bitPrint.Id = 10;
            this.bitPrint.ImageOptions.LargeImageIndex = 4;
            this.bitPrint.Name = "bitPrint";
            this.bitPrint.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.bitPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bitPrint_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Margin = new System.Windows.Forms.Padding(2);
            this.barDockControlTop.Size = new System.Drawing.Size(800, 32);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 600);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Margin = new System.Windows.Forms.Padding(2);
            this.barDockControlBottom.Size = new System.Drawing.Size(800, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 32);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Margin = new System.Windows.Forms.Padding(2);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 568);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(800, 32);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Margin = new System.Windows.Forms.Padding(2);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 568);
            // 
            // MenuImage16
            // 
            this.MenuImage16.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("MenuImage16.ImageStream")));
            this.MenuImage16.Images.SetKeyName(0, "Menu16-05.png");
            this.MenuImage16.Images.SetKeyName(1, "Menu16-06.png");
            this.MenuImage16.Images.SetKeyName(2, "Menu16-07.png");
            this.MenuImage16.Images.SetKeyName(3, "Menu16-11.png");
            // 
            // MenuImage24
            // 
            this.MenuImage24.ImageSize = new System.Drawing.Size(24, 24);
            this.MenuImage24.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("MenuImage24.ImageStream")));
            this.MenuImage24.Images.SetKeyName(0, "24all-03.png");
            this.MenuImage24.Images.SetKeyName(1, "24all-04.png");
            this.MenuImage24.Images.SetKeyName(2, "24all-10.png");
            this.MenuImage24.Images.SetKeyName(3, "24all-26.png");
            this.MenuImage24.Images.SetKeyName(4, "24all-34.png");
            this.MenuImage24.Images.SetKeyName(5, "24all-41.png");
            this.MenuImage24.Images.SetKeyName(6, "24all-28.png");
            // 
            // repositoryItemSearchControl1
            // 
            this.repositoryItemSearchControl1.AutoHeight = false;
            this.repositoryItemSearchControl1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Repository.ClearButton()});
            this.repositoryItemSearchControl1.FilterCondition = DevExpress.Data.Filtering.FilterCondition.Contains;
            this.repositoryItemSearchControl1.FindDelay = 100;
            this.repositoryItemSearchControl1.ImmediatePopup = false;
            this.repositoryItemSearchControl1.MaxLength = 30;
            this.repositoryItemSearchControl1.Name = "repositoryItemSearchControl1";
            this.repositoryItemSearchControl1.NullValuePrompt = "请输入编号或拼音码...";
            this.repositoryItemSearchControl1.ShowDefaultButtonsMode = DevExpress.XtraEditors.Repository.ShowDefaultButtonsMode.Always;
            this.repositoryItemSearchControl1.ShowSearchButton = false;
            // 
            // gridControl1
            // 
            this.gridControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl1.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2);
            this.gridControl1.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.gridControl1.Location = new System.Drawing.Point(230, 36);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Margin = new System.Windows.Forms.Padding(2);
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(568, 560);
            this.gridControl1.TabIndex = 48;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridView1.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView1.ColumnPanelRowHeight = 19;
            this.gridView1.DetailHeight = 280;
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.IndicatorWidth = 42;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.FocusLeaveOnTab = true;
            this.gridView1.OptionsCustomization.AllowColumnMoving = false;
            this.gridView1.OptionsCustomization.AllowFilter = false;
            this.gridView1.OptionsCustomization.AllowGroup = false;
            this.gridView1.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridView1.OptionsMenu.EnableColumnMenu = false;
            this.gridView1.OptionsMenu.EnableFooterMenu = false;
            this.gridView1.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView1.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowOnlyInEditor;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.RowHeight = 19;
            this.gridView1.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
            this.gridView1.RowCountChanged += new System.EventHandler(this.gridView1_RowCountChanged);
            // 
            // trlList
            // 
            this.trlList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.trlList.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn1,
            this.col1});
            this.trlList.Cursor = System.Windows.Forms.Cursors.Default;
            this.trlList.Location = new System.Drawing.Point(4, 36);
            this.trlList.Margin = new System.Windows.Forms.Padding(2);
            this.trlList.MinWidth = 16;
            this.trlList.Name = "trlList";
            this.trlList.OptionsBehavior.AllowExpandOnDblClick = false;
            this.trlList.OptionsBehavior.Editable = false;
            this.trlList.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.trlList.OptionsView.FocusRectStyle = DevExpress.XtraTreeList.DrawFocusRectStyle.None;
            this.trlList.OptionsView.ShowColumns = false;
            this.trlList.OptionsView.ShowHorzLines = false;
            this.trlList.OptionsView.ShowIndentAsRowStyle = true;
            this.trlList.OptionsView.ShowIndicator = false;
            this.trlList.OptionsView.ShowVertLines = false;
            this.trlList.RowHeight = 19;
            this.trlList.Size = new System.Drawing.Size(221, 560);
            this.trlList.TabIndex = 49;
            this.trlList.TreeLevelWidth = 14;
            this.trlList.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.trlList_FocusedNodeChanged);
            // 
            // treeListColumn1
            // 
            this.treeListColumn1.Caption = "treeListColumn1";
            this.treeListColumn1.FieldName = "Id";
            this.treeListColumn1.MinWidth = 16;
            this.treeListColumn1.Name = "treeListColumn1";
            this.treeListColumn1.Width = 60;
            // 
            // col1
            // 
            this.col1.Caption = "treeListColumn1";
            this.col1.FieldName = "Title";
            this.col1.MinWidth = 16;
            this.col1.Name = "col1";
            this.col1.Visible = true;
            this.col1.VisibleIndex = 0;
            this.col1.Width = 206;
            // 
            // PromotionPage
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.trlList);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Margin = new System.Windows.Forms.Padding(3);
            this.Name = "PromotionPage";
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prtMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MenuImage16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MenuImage24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trlList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
