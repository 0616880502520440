namespace Pellelor.Business.Human
{
    partial class RewardPage
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        internal DevExpress.Utils.ImageCollection MenuImage24;
        private DevExpress.XtraBars.PopupMenu prtMenu;
        private DevExpress.XtraBars.BarLargeButtonItem meuPrint;
        private DevExpress.XtraBars.BarLargeButtonItem meuOutExcel;
        private DevExpress.XtraBars.BarLargeButtonItem meuOutPdf;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar barmenu;
        private DevExpress.XtraBars.BarLargeButtonItem bitNew;
        private DevExpress.XtraBars.BarLargeButtonItem bitEdit;
        private DevExpress.XtraBars.BarLargeButtonItem bitDelete;
        private DevExpress.XtraBars.BarLargeButtonItem bitDisposaled;
        private DevExpress.XtraBars.BarLargeButtonItem bitPrint;
        private DevExpress.XtraBars.BarEditItem bitFilter;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox cmbFilter;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        internal DevExpress.Utils.ImageCollection MenuImage16;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        internal DevExpress.XtraGrid.GridControl gridControl1;
        internal DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        internal DevExpress.XtraTreeList.TreeList trlList;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn col1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraBars.BarLargeButtonItem bitQuery;
        private Controls.PellelorControls.Editors.PellelorDateEdit Month;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraBars.BarLargeButtonItem bitView;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RewardPage));
            this.MenuImage24 = new DevExpress.Utils.ImageCollection(this.components);
            this.prtMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.meuPrint = new DevExpress.XtraBars.BarLargeButtonItem();
            this.meuOutExcel = new DevExpress.XtraBars.BarLargeButtonItem();
            this.meuOutPdf = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barmenu = new DevExpress.XtraBars.Bar();
            this.bitNew = new DevExpress.XtraBars.BarLargeButtonItem();
            this.bitEdit = new DevExpress.XtraBars.BarLargeButtonItem();
            this.bitDelete = new DevExpress.XtraBars.BarLargeButtonItem();
            this.bitDisposaled = new DevExpress.XtraBars.BarLargeButtonItem();
            this.bitQuery = new DevExpress.XtraBars.BarLargeButtonItem();
            this.bitPrint = new DevExpress.XtraBars.BarLargeButtonItem();
            this.bitFilter = new DevExpress.XtraBars.BarEditItem();
            this.cmbFilter = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.bitView = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.MenuImage16 = new DevExpress.Utils.ImageCollection(this.components);
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.Month = new Pellelor.Controls.PellelorControls.Editors.PellelorDateEdit();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.trlList = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.col1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MenuImage24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prtMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFilter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MenuImage16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Month.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Month.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trlList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            this.SuspendLayout();
            // 
            // barAndDockingController1
            // 
            this.barAndDockingController1.PropertiesBar.ScaleIcons = false;
            // 
            // MenuImage24
            // 
            this.MenuImage24.ImageSize = new System.Drawing.Size(24, 24);
            this.MenuImage24.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("MenuImage24.ImageStream")));
            this.MenuImage24.Images.SetKeyName(0, "24all-01.png");
            this.MenuImage24.Images.SetKeyName(1, "24all-06.png");
            this.MenuImage24.Images.SetKeyName(2, "24all-10.png");
            this.MenuImage24.Images.SetKeyName(3, "24all-26.png");
            this.MenuImage24.Images.SetKeyName(4, "24all-34.png");
            this.MenuImage24.Images.SetKeyName(5, "24all-28.png");
            this.MenuImage24.Images.SetKeyName(6, "24all-03.png");
            // 
            // prtMenu
            // 
            this.prtMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.meuPrint),
            new DevExpress.XtraBars.LinkPersistInfo(this.meuOutExcel, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.meuOutPdf)});
            this.prtMenu.Manager = this.barManager1;
            this.prtMenu.Name = "prtMenu";
            // 
            // meuPrint
            // 
            this.meuPrint.Caption = "打印";
            this.meuPrint.Id = 15;
            this.meuPrint.ImageOptions.ImageIndex = 0;
            this.meuPrint.Name = "meuPrint";
            this.meuPrint.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            this.meuPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.meuPrint_ItemClick);
            // 
            // meuOutExcel
            // 
            this.meuOutExcel.Caption = "导出Excel文件";
            this.meuOutExcel.Id = 21;
            this.meuOutExcel.ImageOptions.ImageIndex = 1;
            this.meuOutExcel.Name = "meuOutExcel";
            this.meuOutExcel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.meuOutExcel_ItemClick);
            // 
            // meuOutPdf
            // 
            this.meuOutPdf.Caption = "导出Pdf文件";
            this.meuOutPdf.Id = 22;
            this.meuOutPdf.ImageOptions.ImageIndex = 2;
            this.meuOutPdf.Name = "meuOutPdf";
            this.meuOutPdf.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.meuOutPdf_ItemClick);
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
            this.bitPrint,
            this.bitDelete,
            this.meuPrint,
            this.meuOutExcel,
            this.meuOutPdf,
            this.bitFilter,
            this.bitDisposaled,
            this.bitQuery,
            this.bitView});
            this.barManager1.LargeImages = this.MenuImage24;
            this.barManager1.MainMenu = this.barmenu;
            this.barManager1.MaxItemId = 41;
            this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.cmbFilter});
            // 
            // barmenu
            // 
            this.barmenu.BarName = "Main menu";
            this.barmenu.DockCol = 0;
            this.barmenu.DockRow = 0;
            this.barmenu.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.barmenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bitNew),
            new DevExpress.XtraBars.LinkPersistInfo(this.bitEdit),
            new DevExpress.XtraBars.LinkPersistInfo(this.bitDelete),
            new DevExpress.XtraBars.LinkPersistInfo(this.bitDisposaled, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.bitPrint, true),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Width, this.bitFilter, "", false, true, true, 173),
            new DevExpress.XtraBars.LinkPersistInfo(this.bitQuery),
            new DevExpress.XtraBars.LinkPersistInfo(this.bitView)});
            this.barmenu.OptionsBar.AllowQuickCustomization = false;
            this.barmenu.OptionsBar.AutoPopupMode = DevExpress.XtraBars.BarAutoPopupMode.None;
            this.barmenu.OptionsBar.DrawDragBorder = false;
            this.barmenu.OptionsBar.UseWholeRow = true;
            this.barmenu.Text = "Main menu";
            // 
            // bitNew
            // 
            this.bitNew.Caption = "新建单据";
            this.bitNew.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Bottom;
            this.bitNew.Id = 1;
            this.bitNew.ImageOptions.LargeImageIndex = 0;
            this.bitNew.Name = "bitNew";
            this.bitNew.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bitNew_ItemClick);
            // 
            // bitEdit
            // 
            this.bitEdit.Caption = "编辑";
            this.bitEdit.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Bottom;
            this.bitEdit.Enabled = false;
            this.bitEdit.Id = 2;
            this.bitEdit.ImageOptions.LargeImageIndex = 3;
            this.bitEdit.Name = "bitEdit";
            this.bitEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bitEdit_ItemClick);
            // 
            // bitDelete
            // 
            this.bitDelete.Caption = "删除";
            this.bitDelete.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Bottom;
            this.bitDelete.Enabled = false;
            this.bitDelete.Id = 13;
            this.bitDelete.ImageOptions.LargeImageIndex = 2;
            this.bitDelete.Name = "bitDelete";
            this.bitDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bitDelete_ItemClick);
            // 
            // bitDisposaled
            // 
            this.bitDisposaled.Caption = "处理";
            this.bitDisposaled.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Bottom;
            this.bitDisposaled.Enabled = false;
            this.bitDisposaled.Id = 38;
            this.bitDisposaled.ImageOptions.LargeImageIndex = 1;
            this.bitDisposaled.Name = "bitDisposaled";
            this.bitDisposaled.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            this.bitDisposaled.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bitDisposaled_ItemClick);
            // 
            // bitQuery
            // 
            this.bitQuery.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.bitQuery.Caption = "查询";
            this.bitQuery.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Bottom;
            this.bitQuery.Id = 39;
            this.bitQuery.ImageOptions.LargeImageIndex = 6;
            this.bitQuery.Name = "bitQuery";
            this.bitQuery.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bitQuery_ItemClick);
            // 
            // bitPrint
            // 
            this.bitPrint.Caption = "打印";
            this.bitPrint.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Bottom;
            this.bitPrint.DropDownControl = this.prtMenu;
            this.bitPrint.Enabled = false;
            this.bitPrint.Id = 10;
            this.bitPrint.ImageOptions.LargeImageIndex = 4;
            this.bitPrint.Name = "bitPrint";
            this.bitPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bitPrint_ItemClick);
            // 
            // bitFilter
            // 
            this.bitFilter.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.bitFilter.Caption = "过滤";
            this.bitFilter.Edit = this.cmbFilter;
            this.bitFilter.EditValue = "仅显示未处理项";
            this.bitFilter.Id = 37;
            this.bitFilter.Name = "bitFilter";
            this.bitFilter.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            this.bitFilter.EditValueChanged += new System.EventHandler(this.bitFilter_EditValueChanged);
            // 
            // cmbFilter
            // 
            this.cmbFilter.AutoHeight = false;
            this.cmbFilter.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbFilter.Items.AddRange(new object[] {
            "仅显示未处理项",
            "仅显示已处理项",
            "显示全部"});
            this.cmbFilter.Name = "cmbFilter";
            this.cmbFilter.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // bitView
            // 
            this.bitView.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.bitView.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Bottom;
            this.bitView.Id = 40;
            this.bitView.ImageOptions.LargeImageIndex = 5;
            this.bitView.Name = "bitView";
            this.bitView.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bitView_ItemClick);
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
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomization = false;
            this.layoutControl1.Controls.Add(this.Month);
            this.layoutControl1.Controls.Add(this.gridControl1);
            this.layoutControl1.Controls.Add(this.trlList);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 32);
            this.layoutControl1.Margin = new System.Windows.Forms.Padding(2);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(800, 568);
            this.layoutControl1.TabIndex = 48;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // Month
            // 
            this.Month.EditValue = null;
            this.Month.Location = new System.Drawing.Point(55, 5);
            this.Month.MaximumSize = new System.Drawing.Size(160, 0);
            this.Month.MenuManager = this.barManager1;
            this.Month.MinimumSize = new System.Drawing.Size(160, 0);
            this.Month.Name = "Month";
            this.Month.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Month.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Month.Properties.CalendarView = DevExpress.XtraEditors.Repository.CalendarView.Vista;
            this.Month.Properties.DisplayFormat.FormatString = "yyyy-MM";
            this.Month.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.Month.Properties.EditFormat.FormatString = "yyyy-MM";
            this.Month.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.Month.Properties.Mask.EditMask = "yyyy-MM";
            this.Month.Properties.ShowMonthHeaders = false;
            this.Month.Properties.ShowMonthNavigationButtons = DevExpress.Utils.DefaultBoolean.False;
            this.Month.Properties.VistaCalendarInitialViewStyle = DevExpress.XtraEditors.VistaCalendarInitialViewStyle.YearView;
            this.Month.Properties.VistaCalendarViewStyle = DevExpress.XtraEditors.VistaCalendarViewStyle.YearView;
            this.Month.Properties.VistaDisplayMode = DevExpress.Utils.DefaultBoolean.False;
            this.Month.Size = new System.Drawing.Size(160, 20);
            this.Month.StyleController = this.layoutControl1;
            this.Month.TabIndex = 46;
            this.Month.EditValueChanged += new System.EventHandler(this.Month_EditValueChanged);
            // 
            // gridControl1
            // 
            this.gridControl1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.gridControl1.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2);
            this.gridControl1.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.gridControl1.Location = new System.Drawing.Point(222, 2);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Margin = new System.Windows.Forms.Padding(2);
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(576, 564);
            this.gridControl1.TabIndex = 44;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.ColumnPanelRowHeight = 24;
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.IndicatorWidth = 52;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsBehavior.FocusLeaveOnTab = true;
            this.gridView1.OptionsCustomization.AllowColumnMoving = false;
            this.gridView1.OptionsCustomization.AllowGroup = false;
            this.gridView1.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridView1.OptionsMenu.EnableColumnMenu = false;
            this.gridView1.OptionsMenu.EnableFooterMenu = false;
            this.gridView1.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView1.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowOnlyInEditor;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.RowHeight = 24;
            this.gridView1.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView1_CustomDrawCell);
            this.gridView1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView1_FocusedRowChanged);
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
            this.trlList.Location = new System.Drawing.Point(2, 38);
            this.trlList.Margin = new System.Windows.Forms.Padding(2);
            this.trlList.MaximumSize = new System.Drawing.Size(216, 0);
            this.trlList.MinimumSize = new System.Drawing.Size(216, 0);
            this.trlList.MinWidth = 216;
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
            this.trlList.RowHeight = 24;
            this.trlList.Size = new System.Drawing.Size(216, 528);
            this.trlList.TabIndex = 45;
            this.trlList.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.trlList_FocusedNodeChanged);
            // 
            // treeListColumn1
            // 
            this.treeListColumn1.Caption = "treeListColumn1";
            this.treeListColumn1.FieldName = "Id";
            this.treeListColumn1.Name = "treeListColumn1";
            // 
            // col1
            // 
            this.col1.Caption = "treeListColumn1";
            this.col1.FieldName = "Department";
            this.col1.Name = "col1";
            this.col1.Visible = true;
            this.col1.VisibleIndex = 0;
            this.col1.Width = 258;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.OptionsItemText.TextToControlDistance = 4;
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(800, 568);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.gridControl1;
            this.layoutControlItem1.Location = new System.Drawing.Point(220, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(580, 568);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.trlList;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 36);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(220, 0);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(220, 26);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(220, 532);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.Month;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(220, 36);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(220, 36);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(220, 36);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.Spacing = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.layoutControlItem3.Text = "日期(&D):";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(46, 14);
            // 
            // RewardPage
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Margin = new System.Windows.Forms.Padding(3);
            this.Name = "RewardPage";
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MenuImage24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prtMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFilter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MenuImage16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Month.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Month.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trlList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
