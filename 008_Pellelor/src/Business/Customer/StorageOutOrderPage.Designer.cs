namespace Pellelor.Business.Customer
{
        partial class StorageOutOrderPage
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
                private void InitializeComponent()
                {
                        this.components = new System.ComponentModel.Container();
                        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StorageOutOrderPage));
                        this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
                        this.barmenu = new DevExpress.XtraBars.Bar();
                        this.bitNew = new DevExpress.XtraBars.BarLargeButtonItem();
                        this.bitSelectedRow = new DevExpress.XtraBars.BarLargeButtonItem();
                        this.bitDeleteRow = new DevExpress.XtraBars.BarLargeButtonItem();
                        this.prtMenu = new DevExpress.XtraBars.PopupMenu(this.components);
                        this.meuOutExcel = new DevExpress.XtraBars.BarLargeButtonItem();
                        this.meuOutPdf = new DevExpress.XtraBars.BarLargeButtonItem();
                        this.bitMade = new DevExpress.XtraBars.BarLargeButtonItem();
                        this.Code = new DevExpress.XtraBars.BarEditItem();
                        this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
                        this.Date = new DevExpress.XtraBars.BarEditItem();
                        this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
                        this.bitPrint = new DevExpress.XtraBars.BarLargeButtonItem();
                        this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
                        this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
                        this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
                        this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
                        this.MenuImage24 = new DevExpress.Utils.ImageCollection(this.components);
                        this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
                        this.AgentId = new Pellelor.Controls.PellelorControls.Editors.PellelorButtonEdit();
                        this.gridControl2 = new DevExpress.XtraGrid.GridControl();
                        this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
                        this.gridControl1 = new DevExpress.XtraGrid.GridControl();
                        this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
                        this.txtRemark = new Pellelor.Controls.PellelorControls.Editors.PellelorTextEdit();
                        this.txtCustomer = new Pellelor.Controls.PellelorControls.Editors.PellelorButtonEdit();
                        this.txtDepartment = new Pellelor.Controls.PellelorControls.Editors.PellelorButtonEdit();
                        this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
                        this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
                        this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
                        this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
                        this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
                        this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
                        this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
                        ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController1)).BeginInit();
                        ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
                        ((System.ComponentModel.ISupportInitialize)(this.prtMenu)).BeginInit();
                        ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
                        ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).BeginInit();
                        ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
                        ((System.ComponentModel.ISupportInitialize)(this.MenuImage24)).BeginInit();
                        ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
                        this.layoutControl1.SuspendLayout();
                        ((System.ComponentModel.ISupportInitialize)(this.AgentId.Properties)).BeginInit();
                        ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).BeginInit();
                        ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
                        ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
                        ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
                        ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).BeginInit();
                        ((System.ComponentModel.ISupportInitialize)(this.txtCustomer.Properties)).BeginInit();
                        ((System.ComponentModel.ISupportInitialize)(this.txtDepartment.Properties)).BeginInit();
                        ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
                        ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
                        ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
                        ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
                        ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
                        ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
                        ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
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
            this.barmenu});
                        this.barManager1.Controller = this.barAndDockingController1;
                        this.barManager1.DockControls.Add(this.barDockControlTop);
                        this.barManager1.DockControls.Add(this.barDockControlBottom);
                        this.barManager1.DockControls.Add(this.barDockControlLeft);
                        this.barManager1.DockControls.Add(this.barDockControlRight);
                        this.barManager1.Form = this;
                        this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.bitNew,
            this.bitDeleteRow,
            this.Date,
            this.bitPrint,
            this.Code,
            this.meuOutExcel,
            this.meuOutPdf,
            this.bitSelectedRow,
            this.bitMade});
                        this.barManager1.LargeImages = this.MenuImage24;
                        this.barManager1.MainMenu = this.barmenu;
                        this.barManager1.MaxItemId = 33;
                        this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemDateEdit1,
            this.repositoryItemTextEdit1});
                        // 
                        // barmenu
                        // 
                        this.barmenu.BarName = "Main menu";
                        this.barmenu.DockCol = 0;
                        this.barmenu.DockRow = 0;
                        this.barmenu.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
                        this.barmenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bitNew),
            new DevExpress.XtraBars.LinkPersistInfo(this.bitSelectedRow),
            new DevExpress.XtraBars.LinkPersistInfo(this.bitDeleteRow),
            new DevExpress.XtraBars.LinkPersistInfo(this.bitMade, true),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Width, this.Code, "", false, true, true, 168),
            new DevExpress.XtraBars.LinkPersistInfo(this.Date),
            new DevExpress.XtraBars.LinkPersistInfo(this.bitPrint, true)});
                        this.barmenu.OptionsBar.AllowQuickCustomization = false;
                        this.barmenu.OptionsBar.AutoPopupMode = DevExpress.XtraBars.BarAutoPopupMode.Menu;
                        this.barmenu.OptionsBar.DrawDragBorder = false;
                        this.barmenu.OptionsBar.UseWholeRow = true;
                        this.barmenu.Text = "Main menu";
                        // 
                        // bitNew
                        // 
                        this.bitNew.Caption = "新建";
                        this.bitNew.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Bottom;
                        this.bitNew.Id = 0;
                        this.bitNew.ImageOptions.LargeImageIndex = 0;
                        this.bitNew.Name = "bitNew";
                        this.bitNew.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bitNew_ItemClick);
                        // 
                        // bitSelectedRow
                        // 
                        this.bitSelectedRow.Caption = "选定行";
                        this.bitSelectedRow.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Bottom;
                        this.bitSelectedRow.Enabled = false;
                        this.bitSelectedRow.Id = 30;
                        this.bitSelectedRow.ImageOptions.LargeImageIndex = 7;
                        this.bitSelectedRow.Name = "bitSelectedRow";
                        this.bitSelectedRow.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bitSelectedRow_ItemClick);
                        // 
                        // bitDeleteRow
                        // 
                        this.bitDeleteRow.ActAsDropDown = false;
                        this.bitDeleteRow.Caption = "删除行";
                        this.bitDeleteRow.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Bottom;
                        this.bitDeleteRow.DropDownControl = this.prtMenu;
                        this.bitDeleteRow.Enabled = false;
                        this.bitDeleteRow.Id = 5;
                        this.bitDeleteRow.ImageOptions.LargeImageIndex = 2;
                        this.bitDeleteRow.Name = "bitDeleteRow";
                        this.bitDeleteRow.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bitDeleteRow_ItemClick);
                        // 
                        // prtMenu
                        // 
                        this.prtMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.meuOutExcel),
            new DevExpress.XtraBars.LinkPersistInfo(this.meuOutPdf)});
                        this.prtMenu.Manager = this.barManager1;
                        this.prtMenu.Name = "prtMenu";
                        // 
                        // meuOutExcel
                        // 
                        this.meuOutExcel.Caption = "导出Excel文件";
                        this.meuOutExcel.Id = 27;
                        this.meuOutExcel.ImageOptions.ImageIndex = 1;
                        this.meuOutExcel.Name = "meuOutExcel";
                        // 
                        // meuOutPdf
                        // 
                        this.meuOutPdf.Caption = "导出Pdf文件";
                        this.meuOutPdf.Id = 28;
                        this.meuOutPdf.ImageOptions.ImageIndex = 2;
                        this.meuOutPdf.Name = "meuOutPdf";
                        // 
                        // bitMade
                        // 
                        this.bitMade.Caption = "制单";
                        this.bitMade.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Bottom;
                        this.bitMade.Enabled = false;
                        this.bitMade.Id = 32;
                        this.bitMade.ImageOptions.LargeImageIndex = 3;
                        this.bitMade.Name = "bitMade";
                        this.bitMade.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bitMade_ItemClick);
                        // 
                        // Code
                        // 
                        this.Code.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
                        this.Code.Caption = "单据号:";
                        this.Code.Edit = this.repositoryItemTextEdit1;
                        this.Code.EditWidth = 180;
                        this.Code.Id = 24;
                        this.Code.Name = "Code";
                        this.Code.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
                        // 
                        // repositoryItemTextEdit1
                        // 
                        this.repositoryItemTextEdit1.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
                        this.repositoryItemTextEdit1.AppearanceReadOnly.Options.UseBackColor = true;
                        this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
                        this.repositoryItemTextEdit1.ReadOnly = true;
                        // 
                        // Date
                        // 
                        this.Date.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
                        this.Date.Caption = "日期\r\n";
                        this.Date.Edit = this.repositoryItemDateEdit1;
                        this.Date.EditWidth = 120;
                        this.Date.Id = 10;
                        this.Date.Name = "Date";
                        this.Date.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
                        this.Date.Tag = "订单日期";
                        // 
                        // repositoryItemDateEdit1
                        // 
                        this.repositoryItemDateEdit1.AutoHeight = false;
                        this.repositoryItemDateEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
                        this.repositoryItemDateEdit1.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
                        this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
                        // 
                        // bitPrint
                        // 
                        this.bitPrint.Caption = "重新打印";
                        this.bitPrint.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Bottom;
                        this.bitPrint.DropDownControl = this.prtMenu;
                        this.bitPrint.Id = 16;
                        this.bitPrint.ImageOptions.LargeImageIndex = 5;
                        this.bitPrint.Name = "bitPrint";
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
                        // MenuImage24
                        // 
                        this.MenuImage24.ImageSize = new System.Drawing.Size(24, 24);
                        this.MenuImage24.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("MenuImage24.ImageStream")));
                        this.MenuImage24.Images.SetKeyName(0, "24all-01.png");
                        this.MenuImage24.Images.SetKeyName(1, "24all-10.png");
                        this.MenuImage24.Images.SetKeyName(2, "24all-17.png");
                        this.MenuImage24.Images.SetKeyName(3, "24all-18.png");
                        this.MenuImage24.Images.SetKeyName(4, "24all-20.png");
                        this.MenuImage24.Images.SetKeyName(5, "24all-34.png");
                        this.MenuImage24.Images.SetKeyName(6, "24all-14.png");
                        this.MenuImage24.Images.SetKeyName(7, "icon-3(1).png");
                        // 
                        // layoutControl1
                        // 
                        this.layoutControl1.AllowCustomization = false;
                        this.layoutControl1.Controls.Add(this.AgentId);
                        this.layoutControl1.Controls.Add(this.gridControl2);
                        this.layoutControl1.Controls.Add(this.gridControl1);
                        this.layoutControl1.Controls.Add(this.txtRemark);
                        this.layoutControl1.Controls.Add(this.txtCustomer);
                        this.layoutControl1.Controls.Add(this.txtDepartment);
                        this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
                        this.layoutControl1.Location = new System.Drawing.Point(0, 32);
                        this.layoutControl1.Margin = new System.Windows.Forms.Padding(2);
                        this.layoutControl1.Name = "layoutControl1";
                        this.layoutControl1.Root = this.layoutControlGroup1;
                        this.layoutControl1.Size = new System.Drawing.Size(800, 568);
                        this.layoutControl1.TabIndex = 4;
                        this.layoutControl1.Text = "layoutControl1";
                        // 
                        // AgentId
                        // 
                        this.AgentId.EditValue = "";
                        this.AgentId.Id = 0;
                        this.AgentId.Location = new System.Drawing.Point(336, 4);
                        this.AgentId.Margin = new System.Windows.Forms.Padding(2);
                        this.AgentId.MenuManager = this.barManager1;
                        this.AgentId.Name = "AgentId";
                        this.AgentId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
                        this.AgentId.Size = new System.Drawing.Size(64, 20);
                        this.AgentId.StyleController = this.layoutControl1;
                        this.AgentId.TabIndex = 3;
                        this.AgentId.Tag = "经办人";
                        this.AgentId.Value = null;
                        this.AgentId.OnCreateFrom += new Pellelor.Controls.PellelorControls.Editors.PellelorButtonEdit.CreateFormHandler(this.AgentId_OnCreateFrom);
                        // 
                        // gridControl2
                        // 
                        this.gridControl2.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2);
                        this.gridControl2.Location = new System.Drawing.Point(351, 30);
                        this.gridControl2.MainView = this.gridView2;
                        this.gridControl2.Margin = new System.Windows.Forms.Padding(2);
                        this.gridControl2.MenuManager = this.barManager1;
                        this.gridControl2.Name = "gridControl2";
                        this.gridControl2.Size = new System.Drawing.Size(447, 536);
                        this.gridControl2.TabIndex = 8;
                        this.gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
                        // 
                        // gridView2
                        // 
                        this.gridView2.Appearance.HeaderPanel.Options.UseTextOptions = true;
                        this.gridView2.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                        this.gridView2.DetailHeight = 280;
                        this.gridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
                        this.gridView2.GridControl = this.gridControl2;
                        this.gridView2.IndicatorWidth = 52;
                        this.gridView2.Name = "gridView2";
                        this.gridView2.OptionsBehavior.FocusLeaveOnTab = true;
                        this.gridView2.OptionsCustomization.AllowColumnMoving = false;
                        this.gridView2.OptionsCustomization.AllowFilter = false;
                        this.gridView2.OptionsCustomization.AllowGroup = false;
                        this.gridView2.OptionsCustomization.AllowSort = false;
                        this.gridView2.OptionsMenu.EnableColumnMenu = false;
                        this.gridView2.OptionsMenu.EnableFooterMenu = false;
                        this.gridView2.OptionsMenu.EnableGroupPanelMenu = false;
                        this.gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
                        this.gridView2.OptionsSelection.EnableAppearanceHideSelection = false;
                        this.gridView2.OptionsView.ColumnAutoWidth = false;
                        this.gridView2.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowOnlyInEditor;
                        this.gridView2.OptionsView.ShowDetailButtons = false;
                        this.gridView2.OptionsView.ShowFooter = true;
                        this.gridView2.OptionsView.ShowGroupPanel = false;
                        this.gridView2.RowHeight = 24;
                        this.gridView2.CustomDrawCell += GridView_CustomDrawCell;
                        this.gridView2.CustomDrawFooterCell += DataView_CustomDrawFooterCell;
                        this.gridView2.RowCountChanged += DataView_RowCountChanged;
                        // 
                        // gridControl1
                        // 
                        this.gridControl1.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2);
                        this.gridControl1.Location = new System.Drawing.Point(2, 30);
                        this.gridControl1.MainView = this.gridView1;
                        this.gridControl1.Margin = new System.Windows.Forms.Padding(2);
                        this.gridControl1.MenuManager = this.barManager1;
                        this.gridControl1.Name = "gridControl1";
                        this.gridControl1.Size = new System.Drawing.Size(345, 536);
                        this.gridControl1.TabIndex = 7;
                        this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
                        // 
                        // gridView1
                        // 
                        this.gridView1.Appearance.HeaderPanel.Options.UseTextOptions = true;
                        this.gridView1.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                        this.gridView1.DetailHeight = 280;
                        this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
                        this.gridView1.GridControl = this.gridControl1;
                        this.gridView1.IndicatorWidth = 52;
                        this.gridView1.Name = "gridView1";
                        this.gridView1.OptionsBehavior.FocusLeaveOnTab = true;
                        this.gridView1.OptionsCustomization.AllowColumnMoving = false;
                        this.gridView1.OptionsCustomization.AllowFilter = false;
                        this.gridView1.OptionsCustomization.AllowGroup = false;
                        this.gridView1.OptionsCustomization.AllowSort = false;
                        this.gridView1.OptionsMenu.EnableColumnMenu = false;
                        this.gridView1.OptionsMenu.EnableFooterMenu = false;
                        this.gridView1.OptionsMenu.EnableGroupPanelMenu = false;
                        this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
                        this.gridView1.OptionsSelection.EnableAppearanceHideSelection = false;
                        this.gridView1.OptionsView.ColumnAutoWidth = false;
                        this.gridView1.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowOnlyInEditor;
                        this.gridView1.OptionsView.ShowDetailButtons = false;
                        this.gridView1.OptionsView.ShowFooter = true;
                        this.gridView1.OptionsView.ShowGroupPanel = false;
                        this.gridView1.RowHeight = 24;
                        this.gridView1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SourceView_KeyDown);
                        this.gridView1.DoubleClick += new System.EventHandler(this.SourceView_DoubleClick);
                        this.gridView1.RowCountChanged += new System.EventHandler(this.SourceView_RowCountChanged);
                        // 
                        // txtRemark
                        // 
                        this.txtRemark.EditValue = "";
                        this.txtRemark.Id = 0;
                        this.txtRemark.Location = new System.Drawing.Point(470, 4);
                        this.txtRemark.Margin = new System.Windows.Forms.Padding(2);
                        this.txtRemark.MenuManager = this.barManager1;
                        this.txtRemark.Name = "txtRemark";
                        this.txtRemark.Size = new System.Drawing.Size(326, 20);
                        this.txtRemark.StyleController = this.layoutControl1;
                        this.txtRemark.TabIndex = 4;
                        this.txtRemark.Tag = "备注";
                        this.txtRemark.Value = null;
                        // 
                        // txtCustomer
                        // 
                        this.txtCustomer.EditValue = "";
                        this.txtCustomer.Id = 0;
                        this.txtCustomer.Location = new System.Drawing.Point(201, 4);
                        this.txtCustomer.Margin = new System.Windows.Forms.Padding(2);
                        this.txtCustomer.MenuManager = this.barManager1;
                        this.txtCustomer.Name = "txtCustomer";
                        this.txtCustomer.Size = new System.Drawing.Size(65, 20);
                        this.txtCustomer.StyleController = this.layoutControl1;
                        this.txtCustomer.TabIndex = 2;
                        this.txtCustomer.Tag = "会员";
                        this.txtCustomer.Value = null;
                        this.txtCustomer.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCustomer_KeyDown);
                        // 
                        // txtDepartment
                        // 
                        this.txtDepartment.EditValue = "";
                        this.txtDepartment.Id = 0;
                        this.txtDepartment.Location = new System.Drawing.Point(66, 4);
                        this.txtDepartment.Margin = new System.Windows.Forms.Padding(2);
                        this.txtDepartment.MenuManager = this.barManager1;
                        this.txtDepartment.Name = "txtDepartment";
                        this.txtDepartment.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
                        this.txtDepartment.Size = new System.Drawing.Size(65, 20);
                        this.txtDepartment.StyleController = this.layoutControl1;
                        this.txtDepartment.TabIndex = 1;
                        this.txtDepartment.Tag = "仓库";
                        this.txtDepartment.Value = null;
                        this.txtDepartment.OnCreateFrom += new Pellelor.Controls.PellelorControls.Editors.PellelorButtonEdit.CreateFormHandler(this.TxtDepartment_OnCreateForm);
                        this.txtDepartment.OnValueChanged += new Pellelor.Controls.PellelorControls.Editors.PellelorButtonEdit.ValueChangedHandler(this.TxtDepartment_OnValueChanged);
                        // 
                        // layoutControlGroup1
                        // 
                        this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
                        this.layoutControlGroup1.GroupBordersVisible = false;
                        this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem6,
            this.layoutControlItem3});
                        this.layoutControlGroup1.Name = "layoutControlGroup1";
                        this.layoutControlGroup1.OptionsItemText.TextToControlDistance = 4;
                        this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
                        this.layoutControlGroup1.Size = new System.Drawing.Size(800, 568);
                        this.layoutControlGroup1.TextVisible = false;
                        // 
                        // layoutControlItem4
                        // 
                        this.layoutControlItem4.Control = this.gridControl1;
                        this.layoutControlItem4.Location = new System.Drawing.Point(0, 28);
                        this.layoutControlItem4.Name = "layoutControlItem4";
                        this.layoutControlItem4.Size = new System.Drawing.Size(349, 540);
                        this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
                        this.layoutControlItem4.TextVisible = false;
                        // 
                        // layoutControlItem5
                        // 
                        this.layoutControlItem5.Control = this.gridControl2;
                        this.layoutControlItem5.Location = new System.Drawing.Point(349, 28);
                        this.layoutControlItem5.Name = "layoutControlItem5";
                        this.layoutControlItem5.Size = new System.Drawing.Size(451, 540);
                        this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
                        this.layoutControlItem5.TextVisible = false;
                        // 
                        // layoutControlItem1
                        // 
                        this.layoutControlItem1.Control = this.txtDepartment;
                        this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
                        this.layoutControlItem1.Name = "layoutControlItem1";
                        this.layoutControlItem1.Size = new System.Drawing.Size(135, 28);
                        this.layoutControlItem1.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
                        this.layoutControlItem1.Text = "仓库*(&S):";
                        this.layoutControlItem1.TextSize = new System.Drawing.Size(58, 14);
                        // 
                        // layoutControlItem2
                        // 
                        this.layoutControlItem2.Control = this.txtCustomer;
                        this.layoutControlItem2.Location = new System.Drawing.Point(135, 0);
                        this.layoutControlItem2.Name = "layoutControlItem2";
                        this.layoutControlItem2.Size = new System.Drawing.Size(135, 28);
                        this.layoutControlItem2.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
                        this.layoutControlItem2.Text = "会员*(&C):";
                        this.layoutControlItem2.TextSize = new System.Drawing.Size(58, 14);
                        // 
                        // layoutControlItem6
                        // 
                        this.layoutControlItem6.Control = this.AgentId;
                        this.layoutControlItem6.Location = new System.Drawing.Point(270, 0);
                        this.layoutControlItem6.Name = "layoutControlItem6";
                        this.layoutControlItem6.Size = new System.Drawing.Size(134, 28);
                        this.layoutControlItem6.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
                        this.layoutControlItem6.Text = "经办人(&T):";
                        this.layoutControlItem6.TextSize = new System.Drawing.Size(58, 14);
                        // 
                        // layoutControlItem3
                        // 
                        this.layoutControlItem3.Control = this.txtRemark;
                        this.layoutControlItem3.Location = new System.Drawing.Point(404, 0);
                        this.layoutControlItem3.Name = "layoutControlItem3";
                        this.layoutControlItem3.Size = new System.Drawing.Size(396, 28);
                        this.layoutControlItem3.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
                        this.layoutControlItem3.Text = "备注(&K):";
                        this.layoutControlItem3.TextSize = new System.Drawing.Size(58, 14);
                        // 
                        // StorageOutOrderPage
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
                        this.Name = "StorageOutOrderPage";
                        ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController1)).EndInit();
                        ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
                        ((System.ComponentModel.ISupportInitialize)(this.prtMenu)).EndInit();
                        ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
                        ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).EndInit();
                        ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
                        ((System.ComponentModel.ISupportInitialize)(this.MenuImage24)).EndInit();
                        ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
                        this.layoutControl1.ResumeLayout(false);
                        ((System.ComponentModel.ISupportInitialize)(this.AgentId.Properties)).EndInit();
                        ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).EndInit();
                        ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
                        ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
                        ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
                        ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).EndInit();
                        ((System.ComponentModel.ISupportInitialize)(this.txtCustomer.Properties)).EndInit();
                        ((System.ComponentModel.ISupportInitialize)(this.txtDepartment.Properties)).EndInit();
                        ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
                        ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
                        ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
                        ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
                        ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
                        ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
                        ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
                        this.ResumeLayout(false);
                        this.PerformLayout();
                }
                #endregion

                private DevExpress.XtraBars.BarManager barManager1;
                private DevExpress.XtraBars.Bar barmenu;
                private DevExpress.XtraBars.BarLargeButtonItem bitNew;
                private DevExpress.XtraBars.BarLargeButtonItem bitDeleteRow;
                private DevExpress.XtraBars.PopupMenu prtMenu;
                private DevExpress.XtraBars.BarLargeButtonItem meuOutExcel;
                private DevExpress.XtraBars.BarLargeButtonItem meuOutPdf;
                private DevExpress.XtraBars.BarEditItem Code;
                private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
                private DevExpress.XtraBars.BarEditItem Date;
                private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
                private DevExpress.XtraBars.BarLargeButtonItem bitPrint;
                private DevExpress.XtraBars.BarDockControl barDockControlTop;
                private DevExpress.XtraBars.BarDockControl barDockControlBottom;
                private DevExpress.XtraBars.BarDockControl barDockControlLeft;
                private DevExpress.XtraBars.BarDockControl barDockControlRight;
                private DevExpress.XtraLayout.LayoutControl layoutControl1;
                private Pellelor.Controls.PellelorControls.Editors.PellelorTextEdit txtRemark;
                private Pellelor.Controls.PellelorControls.Editors.PellelorButtonEdit txtCustomer;
                private Pellelor.Controls.PellelorControls.Editors.PellelorButtonEdit txtDepartment;
                private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
                private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
                private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
                private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
                private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
                private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
                internal DevExpress.Utils.ImageCollection MenuImage24;
                internal DevExpress.XtraGrid.GridControl gridControl2;
                internal DevExpress.XtraGrid.GridControl gridControl1;
                internal DevExpress.XtraGrid.Views.Grid.GridView gridView1;
                internal DevExpress.XtraGrid.Views.Grid.GridView gridView2;
                private DevExpress.XtraBars.BarLargeButtonItem bitSelectedRow;
                private DevExpress.XtraBars.BarLargeButtonItem bitMade;
                private Pellelor.Controls.PellelorControls.Editors.PellelorButtonEdit AgentId;
                private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        }
}
