namespace Pellelor.Business.Depot
{
    partial class ProductImportPage
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProductImportPage));
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.bitNew = new DevExpress.XtraBars.BarLargeButtonItem();
            this.bitImport = new DevExpress.XtraBars.BarLargeButtonItem();
            this.bitReplaceUpDealer = new DevExpress.XtraBars.BarLargeButtonItem();
            this.bitBatchEdit = new DevExpress.XtraBars.BarLargeButtonItem();
            this.bitEditTTM = new DevExpress.XtraBars.BarLargeButtonItem();
            this.bitReplaceCustomClass = new DevExpress.XtraBars.BarLargeButtonItem();
            this.bitMade = new DevExpress.XtraBars.BarLargeButtonItem();
            this.bitPrint = new DevExpress.XtraBars.BarLargeButtonItem();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.meuOutExcel = new DevExpress.XtraBars.BarLargeButtonItem();
            this.meuOutPdf = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.MenuImage16 = new DevExpress.Utils.ImageCollection(this.components);
            this.MenuImage24 = new DevExpress.Utils.ImageCollection(this.components);
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.chkUseFactoryCode = new DevExpress.XtraEditors.CheckEdit();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.DepartmentId = new Pellelor.Controls.PellelorControls.Editors.PellelorButtonEdit();
            this.AgentId = new Pellelor.Controls.PellelorControls.Editors.PellelorButtonEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MenuImage16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MenuImage24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseFactoryCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DepartmentId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AgentId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // barAndDockingController1
            // 
            this.barAndDockingController1.PropertiesBar.ScaleIcons = false;
            // 
            // barManager1
            // 
            this.barManager1.AllowCustomization = false;
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
            this.barManager1.Controller = this.barAndDockingController1;
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Images = this.MenuImage16;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.bitMade,
            this.bitPrint,
            this.bitNew,
            this.bitImport,
            this.meuOutExcel,
            this.meuOutPdf,
            this.bitBatchEdit,
            this.bitEditTTM,
            this.bitReplaceUpDealer,
            this.bitReplaceCustomClass});
            this.barManager1.LargeImages = this.MenuImage24;
            this.barManager1.MainMenu = this.bar1;
            this.barManager1.MaxItemId = 43;
            // 
            // bar1
            // 
            this.bar1.BarName = "Main menu";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bitNew),
            new DevExpress.XtraBars.LinkPersistInfo(this.bitImport),
            new DevExpress.XtraBars.LinkPersistInfo(this.bitReplaceUpDealer),
            new DevExpress.XtraBars.LinkPersistInfo(this.bitBatchEdit),
            new DevExpress.XtraBars.LinkPersistInfo(this.bitEditTTM),
            new DevExpress.XtraBars.LinkPersistInfo(this.bitReplaceCustomClass),
            new DevExpress.XtraBars.LinkPersistInfo(this.bitMade, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.bitPrint, true)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.AutoPopupMode = DevExpress.XtraBars.BarAutoPopupMode.OnlyMenu;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Main menu";
            // 
            // bitNew
            // 
            this.bitNew.Caption = "新建";
            this.bitNew.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
            this.bitNew.Id = 26;
            this.bitNew.ImageOptions.LargeImageIndex = 0;
            this.bitNew.Name = "bitNew";
            this.bitNew.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bitNew_ItemClick);
            // 
            // bitImport
            // 
            this.bitImport.Caption = "导入数据";
            this.bitImport.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
            this.bitImport.Enabled = false;
            this.bitImport.Id = 27;
            this.bitImport.ImageOptions.LargeImageIndex = 5;
            this.bitImport.Name = "bitImport";
            this.bitImport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bitImport_ItemClick);
            // 
            // bitReplaceUpDealer
            // 
            this.bitReplaceUpDealer.Caption = "批量替换供应商";
            this.bitReplaceUpDealer.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
            this.bitReplaceUpDealer.Enabled = false;
            this.bitReplaceUpDealer.Id = 41;
            this.bitReplaceUpDealer.ImageOptions.LargeImageIndex = 6;
            this.bitReplaceUpDealer.Name = "bitReplaceUpDealer";
            this.bitReplaceUpDealer.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bitReplaceUpDealer_ItemClick);
            // 
            // bitBatchEdit
            // 
            this.bitBatchEdit.Caption = "批量替换商品类别";
            this.bitBatchEdit.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
            this.bitBatchEdit.Enabled = false;
            this.bitBatchEdit.Id = 39;
            this.bitBatchEdit.ImageOptions.LargeImageIndex = 6;
            this.bitBatchEdit.Name = "bitBatchEdit";
            this.bitBatchEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bitBatchEdit_ItemClick);
            // 
            // bitEditTTM
            // 
            this.bitEditTTM.Caption = "批量替换年份";
            this.bitEditTTM.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
            this.bitEditTTM.Enabled = false;
            this.bitEditTTM.Id = 40;
            this.bitEditTTM.ImageOptions.LargeImageIndex = 6;
            this.bitEditTTM.Name = "bitEditTTM";
            this.bitEditTTM.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bitEditTTM_ItemClick);
            // 
            // bitReplaceCustomClass
            // 
            this.bitReplaceCustomClass.Caption = "批量替换自定义标识";
            this.bitReplaceCustomClass.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
            this.bitReplaceCustomClass.Enabled = false;
            this.bitReplaceCustomClass.Id = 42;
            this.bitReplaceCustomClass.ImageOptions.LargeImageIndex = 6;
            this.bitReplaceCustomClass.Name = "bitReplaceCustomClass";
            this.bitReplaceCustomClass.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BitReplaceCustomClass_ItemClick);
            // 
            // bitMade
            // 
            this.bitMade.Caption = "上传";
            this.bitMade.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
            this.bitMade.Enabled = false;
            this.bitMade.Id = 3;
            this.bitMade.ImageOptions.LargeImageIndex = 4;
            this.bitMade.Name = "bitMade";
            this.bitMade.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bitMade_ItemClick);
            // 
            // bitPrint
            // 
            this.bitPrint.Caption = "打印";
            this.bitPrint.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
            this.bitPrint.DropDownControl = this.popupMenu1;
            this.bitPrint.Enabled = false;
            this.bitPrint.Id = 16;
            this.bitPrint.ImageOptions.LargeImageIndex = 7;
            this.bitPrint.Name = "bitPrint";
            this.bitPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bitPrint_ItemClick);
            // 
            // popupMenu1
            // 
            this.popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.meuOutExcel, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.meuOutPdf)});
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.Name = "popupMenu1";
            // 
            // meuOutExcel
            // 
            this.meuOutExcel.Caption = "导出Excel文件";
            this.meuOutExcel.Id = 37;
            this.meuOutExcel.ImageOptions.ImageIndex = 1;
            this.meuOutExcel.Name = "meuOutExcel";
            // 
            // meuOutPdf
            // 
            this.meuOutPdf.Caption = "导出Pdf文件";
            this.meuOutPdf.Id = 38;
            this.meuOutPdf.ImageOptions.ImageIndex = 2;
            this.meuOutPdf.Name = "meuOutPdf";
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
            this.MenuImage16.Images.SetKeyName(4, "Menu16-12.png");
            // 
            // MenuImage24
            // 
            this.MenuImage24.ImageSize = new System.Drawing.Size(24, 24);
            this.MenuImage24.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("MenuImage24.ImageStream")));
            this.MenuImage24.Images.SetKeyName(0, "24all-01.png");
            this.MenuImage24.Images.SetKeyName(1, "24all-10.png");
            this.MenuImage24.Images.SetKeyName(2, "24all-12.png");
            this.MenuImage24.Images.SetKeyName(3, "24all-17.png");
            this.MenuImage24.Images.SetKeyName(4, "24all-18.png");
            this.MenuImage24.Images.SetKeyName(5, "24all-50.png");
            this.MenuImage24.Images.SetKeyName(6, "24all-25.png");
            this.MenuImage24.Images.SetKeyName(7, "24all-34.png");
            this.MenuImage24.Images.SetKeyName(8, "24all-46.png");
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.chkUseFactoryCode);
            this.layoutControl1.Controls.Add(this.gridControl1);
            this.layoutControl1.Controls.Add(this.DepartmentId);
            this.layoutControl1.Controls.Add(this.AgentId);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 32);
            this.layoutControl1.Margin = new System.Windows.Forms.Padding(2);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(800, 568);
            this.layoutControl1.TabIndex = 4;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // chkUseFactoryCode
            // 
            this.chkUseFactoryCode.Location = new System.Drawing.Point(272, 4);
            this.chkUseFactoryCode.Margin = new System.Windows.Forms.Padding(2);
            this.chkUseFactoryCode.MenuManager = this.barManager1;
            this.chkUseFactoryCode.Name = "chkUseFactoryCode";
            this.chkUseFactoryCode.Properties.Caption = "使用系统条码";
            this.chkUseFactoryCode.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Inactive;
            this.chkUseFactoryCode.Size = new System.Drawing.Size(94, 19);
            this.chkUseFactoryCode.StyleController = this.layoutControl1;
            this.chkUseFactoryCode.TabIndex = 14;
            this.chkUseFactoryCode.CheckedChanged += new System.EventHandler(this.chkUseFactoryCode_CheckedChanged);
            // 
            // gridControl1
            // 
            this.gridControl1.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2);
            this.gridControl1.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.gridControl1.Location = new System.Drawing.Point(2, 30);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.MenuManager = this.barManager1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(796, 536);
            this.gridControl1.TabIndex = 13;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridView1.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView1.ColumnPanelRowHeight = 19;
            this.gridView1.DetailHeight = 280;
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.IndicatorWidth = 42;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.FocusLeaveOnTab = true;
            this.gridView1.OptionsClipboard.AllowCopy = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.OptionsCustomization.AllowColumnMoving = false;
            this.gridView1.OptionsCustomization.AllowFilter = false;
            this.gridView1.OptionsCustomization.AllowGroup = false;
            this.gridView1.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridView1.OptionsMenu.EnableColumnMenu = false;
            this.gridView1.OptionsMenu.EnableFooterMenu = false;
            this.gridView1.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView1.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowDetailButtons = false;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.RowHeight = 19;
            this.gridView1.CustomDrawFooterCell += new DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventHandler(this.gridView1_CustomDrawFooterCell);
            this.gridView1.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.gridView1_ValidatingEditor);
            this.gridView1.RowCountChanged += new System.EventHandler(this.GridView_RowCountChanged);
            // 
            // DepartmentId
            // 
            this.DepartmentId.EditValue = "";
            this.DepartmentId.Id = 0;
            this.DepartmentId.Location = new System.Drawing.Point(66, 4);
            this.DepartmentId.Margin = new System.Windows.Forms.Padding(2);
            this.DepartmentId.MenuManager = this.barManager1;
            this.DepartmentId.Name = "DepartmentId";
            this.DepartmentId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.DepartmentId.Size = new System.Drawing.Size(64, 20);
            this.DepartmentId.StyleController = this.layoutControl1;
            this.DepartmentId.TabIndex = 1;
            this.DepartmentId.Tag = "仓库";
            this.DepartmentId.Value = null;
            this.DepartmentId.OnCreateFrom += new Pellelor.Controls.PellelorControls.Editors.PellelorButtonEdit.CreateFormHandler(this.btnDepartmentId_OnCreateFrom);
            this.DepartmentId.OnValueChanged += new Pellelor.Controls.PellelorControls.Editors.PellelorButtonEdit.ValueChangedHandler(this.DepartmentId_OnValueChanged);
            // 
            // AgentId
            // 
            this.AgentId.EditValue = "";
            this.AgentId.Id = 0;
            this.AgentId.Location = new System.Drawing.Point(200, 4);
            this.AgentId.Margin = new System.Windows.Forms.Padding(2);
            this.AgentId.MenuManager = this.barManager1;
            this.AgentId.Name = "AgentId";
            this.AgentId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.AgentId.Size = new System.Drawing.Size(64, 20);
            this.AgentId.StyleController = this.layoutControl1;
            this.AgentId.TabIndex = 2;
            this.AgentId.Tag = "经办人";
            this.AgentId.Value = null;
            this.AgentId.OnCreateFrom += new Pellelor.Controls.PellelorControls.Editors.PellelorButtonEdit.CreateFormHandler(this.btnAgentId_OnCreateFrom);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.emptySpaceItem1,
            this.layoutControlItem1});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.OptionsItemText.TextToControlDistance = 4;
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(800, 568);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.gridControl1;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 28);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(800, 540);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.DepartmentId;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(134, 28);
            this.layoutControlItem5.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlItem5.Text = "仓库(&D):";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(58, 14);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.AgentId;
            this.layoutControlItem6.Location = new System.Drawing.Point(134, 0);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(134, 28);
            this.layoutControlItem6.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlItem6.Text = "经办人(&T):";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(58, 14);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(370, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(430, 28);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.chkUseFactoryCode;
            this.layoutControlItem1.Location = new System.Drawing.Point(268, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(102, 28);
            this.layoutControlItem1.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlItem1.Text = "使用系统条码";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // ProductImportPage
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
            this.Name = "ProductImportPage";
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MenuImage16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MenuImage24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkUseFactoryCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DepartmentId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AgentId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarLargeButtonItem bitNew;
        private DevExpress.XtraBars.BarLargeButtonItem bitImport;
        private DevExpress.XtraBars.BarLargeButtonItem bitMade;
        private DevExpress.XtraBars.BarLargeButtonItem bitPrint;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraBars.BarLargeButtonItem meuOutExcel;
        private DevExpress.XtraBars.BarLargeButtonItem meuOutPdf;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        internal DevExpress.Utils.ImageCollection MenuImage16;
        internal DevExpress.Utils.ImageCollection MenuImage24;
        private DevExpress.XtraGrid.GridControl gridControl1;
        internal DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private Pellelor.Controls.PellelorControls.Editors.PellelorButtonEdit DepartmentId;
        private Pellelor.Controls.PellelorControls.Editors.PellelorButtonEdit AgentId;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraBars.BarLargeButtonItem bitBatchEdit;
        private DevExpress.XtraEditors.CheckEdit chkUseFactoryCode;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraBars.BarLargeButtonItem bitEditTTM;
        private DevExpress.XtraBars.BarLargeButtonItem bitReplaceUpDealer;
        private DevExpress.XtraBars.BarLargeButtonItem bitReplaceCustomClass;
    }
}
