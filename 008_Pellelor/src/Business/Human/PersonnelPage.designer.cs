namespace Pellelor.Business.Human
{
  partial class PersonnelPage : Pellelor.Controls.PellelorControls.Pages.TabPage
  {
    /// <summary> 
    /// 必需的设计器变量。
    /// </summary>
    private System.ComponentModel.IContainer components = null;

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
    /// 设计器支持所需的方法 - 不要修改
    /// 使用代码编辑器修改此方法的内容。
    /// </summary>
    private void InitializeComponent() {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PersonnelPage));
      this.MenuImage16 = new DevExpress.Utils.ImageCollection(this.components);
      this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
      this.barmenu = new DevExpress.XtraBars.Bar();
      this.bitEdit = new DevExpress.XtraBars.BarLargeButtonItem();
      this.bitQuery = new DevExpress.XtraBars.BarLargeButtonItem();
      this.bitQuit = new DevExpress.XtraBars.BarLargeButtonItem();
      this.bitPrint = new DevExpress.XtraBars.BarLargeButtonItem();
      this.prtMenu = new DevExpress.XtraBars.PopupMenu(this.components);
      this.meuPrint = new DevExpress.XtraBars.BarLargeButtonItem();
      this.meuOutExcel = new DevExpress.XtraBars.BarLargeButtonItem();
      this.meuOutPdf = new DevExpress.XtraBars.BarLargeButtonItem();
      this.bitFilter = new DevExpress.XtraBars.BarEditItem();
      this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
      this.bitView = new DevExpress.XtraBars.BarLargeButtonItem();
      this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
      this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
      this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
      this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
      this.MenuImage24 = new DevExpress.Utils.ImageCollection(this.components);
      this.trlList = new DevExpress.XtraTreeList.TreeList();
      this.treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
      this.col1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
      this.gridControl1 = new DevExpress.XtraGrid.GridControl();
      this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
      ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.MenuImage16)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.prtMenu)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.MenuImage24)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.trlList)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
      this.SuspendLayout();
      // 
      // barAndDockingController1
      // 
      this.barAndDockingController1.PropertiesBar.ScaleIcons = false;
      // 
      // MenuImage16
      // 
      this.MenuImage16.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("MenuImage16.ImageStream")));
      this.MenuImage16.Images.SetKeyName(0, "Menu16-05.png");
      this.MenuImage16.Images.SetKeyName(1, "Menu16-06.png");
      this.MenuImage16.Images.SetKeyName(2, "Menu16-07.png");
      this.MenuImage16.Images.SetKeyName(3, "Menu16-11.png");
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
            this.bitEdit,
            this.bitQuery,
            this.bitPrint,
            this.bitQuit,
            this.meuPrint,
            this.meuOutExcel,
            this.meuOutPdf,
            this.bitFilter,
            this.bitView});
      this.barManager1.LargeImages = this.MenuImage24;
      this.barManager1.MainMenu = this.barmenu;
      this.barManager1.MaxItemId = 40;
      this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemComboBox1});
      // 
      // barmenu
      // 
      this.barmenu.BarName = "Main menu";
      this.barmenu.DockCol = 0;
      this.barmenu.DockRow = 0;
      this.barmenu.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
      this.barmenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bitEdit),
            new DevExpress.XtraBars.LinkPersistInfo(this.bitQuit),
            new DevExpress.XtraBars.LinkPersistInfo(this.bitPrint, true),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Width, this.bitFilter, "", false, true, true, 178),
            new DevExpress.XtraBars.LinkPersistInfo(this.bitQuery),
            new DevExpress.XtraBars.LinkPersistInfo(this.bitView)});
      this.barmenu.OptionsBar.AllowQuickCustomization = false;
      this.barmenu.OptionsBar.AutoPopupMode = DevExpress.XtraBars.BarAutoPopupMode.OnlyMenu;
      this.barmenu.OptionsBar.DrawDragBorder = false;
      this.barmenu.OptionsBar.UseWholeRow = true;
      this.barmenu.Text = "Main menu";
      // 
      // bitEdit
      // 
      this.bitEdit.Caption = "修改";
      this.bitEdit.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Bottom;
      this.bitEdit.Enabled = false;
      this.bitEdit.Id = 1;
      this.bitEdit.ImageOptions.LargeImageIndex = 3;
      this.bitEdit.Name = "bitEdit";
      this.bitEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bitEdit_ItemClick);
      // 
      // bitQuery
      // 
      this.bitQuery.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
      this.bitQuery.Caption = "查询";
      this.bitQuery.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Bottom;
      this.bitQuery.Id = 2;
      this.bitQuery.ImageOptions.LargeImageIndex = 1;
      this.bitQuery.Name = "bitQuery";
      this.bitQuery.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bitQuery_ItemClick);
      // 
      // bitQuit
      // 
      this.bitQuit.Caption = "离职";
      this.bitQuit.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Bottom;
      this.bitQuit.Enabled = false;
      this.bitQuit.Id = 14;
      this.bitQuit.ImageOptions.LargeImageIndex = 0;
      this.bitQuit.Name = "bitQuit";
      this.bitQuit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bitQuit_ItemClick);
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
      this.meuPrint.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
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
      // bitFilter
      // 
      this.bitFilter.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
      this.bitFilter.Caption = "过滤";
      this.bitFilter.Edit = this.repositoryItemComboBox1;
      this.bitFilter.EditValue = "仅显示在职人员";
      this.bitFilter.Id = 37;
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
            "仅显示在职人员",
            "仅显示离职人员"});
      this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
      this.repositoryItemComboBox1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
      // 
      // bitView
      // 
      this.bitView.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
      this.bitView.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Bottom;
      this.bitView.Id = 38;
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
      // MenuImage24
      // 
      this.MenuImage24.ImageSize = new System.Drawing.Size(24, 24);
      this.MenuImage24.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("MenuImage24.ImageStream")));
      this.MenuImage24.Images.SetKeyName(0, "24all-02.png");
      this.MenuImage24.Images.SetKeyName(1, "24all-03.png");
      this.MenuImage24.Images.SetKeyName(2, "24all-10.png");
      this.MenuImage24.Images.SetKeyName(3, "24all-26.png");
      this.MenuImage24.Images.SetKeyName(4, "24all-34.png");
      this.MenuImage24.Images.SetKeyName(5, "24all-28.png");
      this.MenuImage24.Images.SetKeyName(6, "商品图片.png");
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
      this.trlList.RowHeight = 24;
      this.trlList.Size = new System.Drawing.Size(221, 560);
      this.trlList.TabIndex = 41;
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
      this.col1.FieldName = "dDepartment";
      this.col1.MinWidth = 16;
      this.col1.Name = "col1";
      this.col1.Visible = true;
      this.col1.VisibleIndex = 0;
      this.col1.Width = 206;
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
      this.gridControl1.TabIndex = 40;
      this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
      // 
      // gridView1
      // 
      this.gridView1.ColumnPanelRowHeight = 24;
      this.gridView1.DetailHeight = 280;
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
      this.gridView1.FocusedRowObjectChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowObjectChangedEventHandler(this.gridView1_FocusedRowObjectChanged);
      this.gridView1.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
      this.gridView1.RowCountChanged += new System.EventHandler(this.gridView1_RowCountChanged);
      // 
      // PersonnelPage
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
      this.Name = "PersonnelPage";
      ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.MenuImage16)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.prtMenu)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.MenuImage24)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.trlList)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion

    internal DevExpress.Utils.ImageCollection MenuImage16;
    private DevExpress.XtraBars.BarManager barManager1;
    private DevExpress.XtraBars.Bar barmenu;
    private DevExpress.XtraBars.BarLargeButtonItem bitEdit;
    private DevExpress.XtraBars.BarLargeButtonItem bitQuery;
    private DevExpress.XtraBars.BarLargeButtonItem bitQuit;
    private DevExpress.XtraBars.BarLargeButtonItem bitPrint;
    private DevExpress.XtraBars.PopupMenu prtMenu;
    private DevExpress.XtraBars.BarLargeButtonItem meuPrint;
    private DevExpress.XtraBars.BarLargeButtonItem meuOutExcel;
    private DevExpress.XtraBars.BarLargeButtonItem meuOutPdf;
    private DevExpress.XtraBars.BarEditItem bitFilter;
    private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
    private DevExpress.XtraBars.BarLargeButtonItem bitView;
    private DevExpress.XtraBars.BarDockControl barDockControlTop;
    private DevExpress.XtraBars.BarDockControl barDockControlBottom;
    private DevExpress.XtraBars.BarDockControl barDockControlLeft;
    private DevExpress.XtraBars.BarDockControl barDockControlRight;
    internal DevExpress.Utils.ImageCollection MenuImage24;
    internal DevExpress.XtraTreeList.TreeList trlList;
    private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
    private DevExpress.XtraTreeList.Columns.TreeListColumn col1;
    internal DevExpress.XtraGrid.GridControl gridControl1;
    internal DevExpress.XtraGrid.Views.Grid.GridView gridView1;
  }
}
