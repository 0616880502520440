namespace Pellelor.Business.Depot
{
    partial class AdjustPriceOrderPage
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
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AdjustPriceOrderPage));
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.bitNew = new DevExpress.XtraBars.BarLargeButtonItem();
            this.bitSave = new DevExpress.XtraBars.BarLargeButtonItem();
            this.bitAdd = new DevExpress.XtraBars.BarLargeButtonItem();
            this.bitRetailPriceChoose = new DevExpress.XtraBars.BarLargeButtonItem();
            this.bitBatchEdit = new DevExpress.XtraBars.BarLargeButtonItem();
            this.bitCancel = new DevExpress.XtraBars.BarLargeButtonItem();
            this.bitDeleteRow = new DevExpress.XtraBars.BarLargeButtonItem();
            this.bitDelete = new DevExpress.XtraBars.BarLargeButtonItem();
            this.bitMade = new DevExpress.XtraBars.BarLargeButtonItem();
            this.Code = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemTextEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.Date = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.bitPrint = new DevExpress.XtraBars.BarLargeButtonItem();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.menuOutExcel = new DevExpress.XtraBars.BarLargeButtonItem();
            this.menuOurPdf = new DevExpress.XtraBars.BarLargeButtonItem();
            this.View = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.MenuImage16 = new DevExpress.Utils.ImageCollection(this.components);
            this.MenuImage24 = new DevExpress.Utils.ImageCollection(this.components);
            this.LayoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.Remark = new Pellelor.Controls.PellelorControls.Editors.PellelorTextEdit();
            this.AgentId = new Pellelor.Controls.PellelorControls.Editors.PellelorButtonEdit();
            this.DepartmentId = new Pellelor.Controls.PellelorControls.Editors.PellelorButtonEdit();
            this.TileControl1 = new Pellelor.Controls.PellelorControls.Editors.PellelorTileControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.LayoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.LayoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.EmptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.LayoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MenuImage16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MenuImage24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControl1)).BeginInit();
            this.LayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Remark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AgentId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DepartmentId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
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
            this.bitDeleteRow,
            this.bitMade,
            this.Date,
            this.bitDelete,
            this.bitPrint,
            this.Code,
            this.bitNew,
            this.bitSave,
            this.bitAdd,
            this.bitBatchEdit,
            this.bitCancel,
            this.View,
            this.menuOutExcel,
            this.menuOurPdf,
            this.bitRetailPriceChoose});
            this.barManager1.LargeImages = this.MenuImage24;
            this.barManager1.MainMenu = this.bar1;
            this.barManager1.MaxItemId = 42;
            this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemDateEdit1,
            this.repositoryItemTextEdit3});
            // 
            // bar1
            // 
            this.bar1.BarName = "Main menu";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bitNew),
            new DevExpress.XtraBars.LinkPersistInfo(this.bitSave),
            new DevExpress.XtraBars.LinkPersistInfo(this.bitAdd),
            new DevExpress.XtraBars.LinkPersistInfo(this.bitRetailPriceChoose),
            new DevExpress.XtraBars.LinkPersistInfo(this.bitBatchEdit),
            new DevExpress.XtraBars.LinkPersistInfo(this.bitCancel),
            new DevExpress.XtraBars.LinkPersistInfo(this.bitDeleteRow),
            new DevExpress.XtraBars.LinkPersistInfo(this.bitDelete),
            new DevExpress.XtraBars.LinkPersistInfo(this.bitMade, true),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Width, this.Code, "", false, true, true, 138),
            new DevExpress.XtraBars.LinkPersistInfo(this.Date),
            new DevExpress.XtraBars.LinkPersistInfo(this.bitPrint, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.View)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.AutoPopupMode = DevExpress.XtraBars.BarAutoPopupMode.OnlyMenus;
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
            // bitSave
            // 
            this.bitSave.Caption = "存为草稿";
            this.bitSave.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
            this.bitSave.Enabled = false;
            this.bitSave.Id = 27;
            this.bitSave.ImageOptions.LargeImageIndex = 5;
            this.bitSave.Name = "bitSave";
            this.bitSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bitSave_ItemClick);
            // 
            // bitAdd
            // 
            this.bitAdd.Caption = "添加商品";
            this.bitAdd.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
            this.bitAdd.Enabled = false;
            this.bitAdd.Id = 30;
            this.bitAdd.ImageOptions.LargeImageIndex = 2;
            this.bitAdd.Name = "bitAdd";
            this.bitAdd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bitAdd_ItemClick);
            // 
            // bitRetailPriceChoose
            // 
            this.bitRetailPriceChoose.Caption = "修改执行零售价";
            this.bitRetailPriceChoose.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
            this.bitRetailPriceChoose.Enabled = false;
            this.bitRetailPriceChoose.Id = 41;
            this.bitRetailPriceChoose.ImageOptions.LargeImageIndex = 10;
            this.bitRetailPriceChoose.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F1);
            this.bitRetailPriceChoose.Name = "bitRetailPriceChoose";
            toolTipTitleItem1.Text = "系统快捷键：F1";
            superToolTip1.Items.Add(toolTipTitleItem1);
            this.bitRetailPriceChoose.SuperTip = superToolTip1;
            this.bitRetailPriceChoose.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bitRetailChoose_ItemClick);
            // 
            // bitBatchEdit
            // 
            this.bitBatchEdit.Caption = "批量修改";
            this.bitBatchEdit.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
            this.bitBatchEdit.Enabled = false;
            this.bitBatchEdit.Id = 31;
            this.bitBatchEdit.ImageOptions.LargeImageIndex = 6;
            this.bitBatchEdit.Name = "bitBatchEdit";
            this.bitBatchEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bitBatchEdit_ItemClick);
            // 
            // bitCancel
            // 
            this.bitCancel.Caption = "撤销修改";
            this.bitCancel.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
            this.bitCancel.Enabled = false;
            this.bitCancel.Id = 32;
            this.bitCancel.ImageOptions.LargeImageIndex = 8;
            this.bitCancel.Name = "bitCancel";
            this.bitCancel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bitCancel_ItemClick);
            // 
            // bitDeleteRow
            // 
            this.bitDeleteRow.Caption = "删除行";
            this.bitDeleteRow.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
            this.bitDeleteRow.Enabled = false;
            this.bitDeleteRow.Id = 0;
            this.bitDeleteRow.ImageOptions.LargeImageIndex = 3;
            this.bitDeleteRow.Name = "bitDeleteRow";
            this.bitDeleteRow.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bitDeleteRow_ItemClick);
            // 
            // bitDelete
            // 
            this.bitDelete.Caption = "删除单据";
            this.bitDelete.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
            this.bitDelete.Enabled = false;
            this.bitDelete.Id = 11;
            this.bitDelete.ImageOptions.LargeImageIndex = 1;
            this.bitDelete.Name = "bitDelete";
            this.bitDelete.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.bitDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bitDelete_ItemClick);
            // 
            // bitMade
            // 
            this.bitMade.Caption = "制单";
            this.bitMade.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
            this.bitMade.Enabled = false;
            this.bitMade.Id = 3;
            this.bitMade.ImageOptions.LargeImageIndex = 4;
            this.bitMade.Name = "bitMade";
            this.bitMade.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bitMade_ItemClick);
            // 
            // Code
            // 
            this.Code.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.Code.Caption = "单据号:";
            this.Code.Edit = this.repositoryItemTextEdit3;
            this.Code.EditWidth = 150;
            this.Code.Id = 25;
            this.Code.Name = "Code";
            this.Code.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // repositoryItemTextEdit3
            // 
            this.repositoryItemTextEdit3.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.repositoryItemTextEdit3.AppearanceReadOnly.Options.UseBackColor = true;
            this.repositoryItemTextEdit3.AutoHeight = false;
            this.repositoryItemTextEdit3.Name = "repositoryItemTextEdit3";
            this.repositoryItemTextEdit3.ReadOnly = true;
            // 
            // Date
            // 
            this.Date.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.Date.Caption = "单据日期:";
            this.Date.Edit = this.repositoryItemDateEdit1;
            this.Date.EditWidth = 120;
            this.Date.Id = 10;
            this.Date.Name = "Date";
            this.Date.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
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
            new DevExpress.XtraBars.LinkPersistInfo(this.menuOutExcel),
            new DevExpress.XtraBars.LinkPersistInfo(this.menuOurPdf)});
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.Name = "popupMenu1";
            // 
            // menuOutExcel
            // 
            this.menuOutExcel.Caption = "导出Excel文件";
            this.menuOutExcel.Id = 36;
            this.menuOutExcel.ImageOptions.ImageIndex = 1;
            this.menuOutExcel.Name = "menuOutExcel";
            // 
            // menuOurPdf
            // 
            this.menuOurPdf.Caption = "导出PDF文件";
            this.menuOurPdf.Id = 37;
            this.menuOurPdf.ImageOptions.ImageIndex = 2;
            this.menuOurPdf.Name = "menuOurPdf";
            // 
            // View
            // 
            this.View.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.View.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
            this.View.Id = 34;
            this.View.ImageOptions.LargeImageIndex = 9;
            this.View.Name = "View";
            this.View.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.View_ItemClick);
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
            this.MenuImage24.Images.SetKeyName(0, "24all-01.png");
            this.MenuImage24.Images.SetKeyName(1, "24all-10.png");
            this.MenuImage24.Images.SetKeyName(2, "24all-12.png");
            this.MenuImage24.Images.SetKeyName(3, "24all-17.png");
            this.MenuImage24.Images.SetKeyName(4, "24all-18.png");
            this.MenuImage24.Images.SetKeyName(5, "24all-20.png");
            this.MenuImage24.Images.SetKeyName(6, "24all-25.png");
            this.MenuImage24.Images.SetKeyName(7, "24all-34.png");
            this.MenuImage24.Images.SetKeyName(8, "24all-46.png");
            this.MenuImage24.Images.SetKeyName(9, "24all-28.png");
            this.MenuImage24.Images.SetKeyName(10, "零售价选择.png");
            // 
            // LayoutControl1
            // 
            this.LayoutControl1.AllowCustomization = false;
            this.LayoutControl1.Controls.Add(this.Remark);
            this.LayoutControl1.Controls.Add(this.AgentId);
            this.LayoutControl1.Controls.Add(this.DepartmentId);
            this.LayoutControl1.Controls.Add(this.TileControl1);
            this.LayoutControl1.Controls.Add(this.gridControl1);
            this.LayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LayoutControl1.Location = new System.Drawing.Point(0, 32);
            this.LayoutControl1.Name = "LayoutControl1";
            this.LayoutControl1.OptionsCustomizationForm.ShowLayoutTreeView = false;
            this.LayoutControl1.OptionsFocus.AllowFocusGroups = false;
            this.LayoutControl1.OptionsFocus.AllowFocusReadonlyEditors = false;
            this.LayoutControl1.OptionsFocus.AllowFocusTabbedGroups = false;
            this.LayoutControl1.OptionsFocus.EnableAutoTabOrder = false;
            this.LayoutControl1.Root = this.LayoutControlGroup1;
            this.LayoutControl1.Size = new System.Drawing.Size(800, 568);
            this.LayoutControl1.TabIndex = 10;
            this.LayoutControl1.Text = "LayoutControl1";
            // 
            // Remark
            // 
            this.Remark.EditValue = "";
            this.Remark.Id = 0;
            this.Remark.Location = new System.Drawing.Point(72, 32);
            this.Remark.Margin = new System.Windows.Forms.Padding(2);
            this.Remark.MenuManager = this.barManager1;
            this.Remark.Name = "Remark";
            this.Remark.Size = new System.Drawing.Size(504, 20);
            this.Remark.StyleController = this.LayoutControl1;
            this.Remark.TabIndex = 37;
            this.Remark.Tag = "备注";
            this.Remark.Value = null;
            // 
            // AgentId
            // 
            this.AgentId.EditValue = "";
            this.AgentId.Id = 0;
            this.AgentId.Location = new System.Drawing.Point(198, 4);
            this.AgentId.Margin = new System.Windows.Forms.Padding(2);
            this.AgentId.MenuManager = this.barManager1;
            this.AgentId.Name = "AgentId";
            this.AgentId.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.AgentId.Properties.Appearance.Options.UseBackColor = true;
            this.AgentId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.AgentId.Size = new System.Drawing.Size(50, 20);
            this.AgentId.StyleController = this.LayoutControl1;
            this.AgentId.TabIndex = 33;
            this.AgentId.Tag = "经办人";
            this.AgentId.Value = null;
            this.AgentId.OnCreateFrom += new Pellelor.Controls.PellelorControls.Editors.PellelorButtonEdit.CreateFormHandler(this.AgentId_OnCreateFrom);
            // 
            // DepartmentId
            // 
            this.DepartmentId.EditValue = "";
            this.DepartmentId.Id = 0;
            this.DepartmentId.Location = new System.Drawing.Point(72, 4);
            this.DepartmentId.Margin = new System.Windows.Forms.Padding(2);
            this.DepartmentId.MenuManager = this.barManager1;
            this.DepartmentId.Name = "DepartmentId";
            this.DepartmentId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.DepartmentId.Size = new System.Drawing.Size(50, 20);
            this.DepartmentId.StyleController = this.LayoutControl1;
            this.DepartmentId.TabIndex = 31;
            this.DepartmentId.Tag = "仓库";
            this.DepartmentId.Value = null;
            this.DepartmentId.OnCreateFrom += new Pellelor.Controls.PellelorControls.Editors.PellelorButtonEdit.CreateFormHandler(this.DepartmentId_OnCreateFrom);
            this.DepartmentId.OnIdChanged += new Pellelor.Controls.PellelorControls.Editors.PellelorButtonEdit.IdChangedHandler(this.DepartmentId_OnIdChanged);
            // 
            // TileControl1
            // 
            this.TileControl1.AllowDrag = false;
            this.TileControl1.AllowDragTilesBetweenGroups = false;
            this.TileControl1.AllowItemHover = true;
            this.TileControl1.AllowSelectedItemBorder = false;
            this.TileControl1.AppearanceGroupText.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.TileControl1.AppearanceGroupText.Options.UseFont = true;
            this.TileControl1.AppearanceItem.Normal.BackColor = System.Drawing.Color.WhiteSmoke;
            this.TileControl1.AppearanceItem.Normal.BackColor2 = System.Drawing.Color.WhiteSmoke;
            this.TileControl1.AppearanceItem.Normal.ForeColor = System.Drawing.Color.Black;
            this.TileControl1.AppearanceItem.Normal.Options.UseBackColor = true;
            this.TileControl1.AppearanceItem.Normal.Options.UseBorderColor = true;
            this.TileControl1.AppearanceItem.Normal.Options.UseForeColor = true;
            this.TileControl1.AppearanceText.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.TileControl1.AppearanceText.Options.UseFont = true;
            this.TileControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.TileControl1.IndentBetweenGroups = 12;
            this.TileControl1.ItemCheckMode = DevExpress.XtraEditors.TileItemCheckMode.Single;
            this.TileControl1.ItemSize = 90;
            this.TileControl1.ItemTextShowMode = DevExpress.XtraEditors.TileItemContentShowMode.Always;
            this.TileControl1.Location = new System.Drawing.Point(582, 2);
            this.TileControl1.Margin = new System.Windows.Forms.Padding(2);
            this.TileControl1.Name = "TileControl1";
            this.TileControl1.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.TileControl1.Padding = new System.Windows.Forms.Padding(4);
            this.TileControl1.ScrollMode = DevExpress.XtraEditors.TileControlScrollMode.ScrollBar;
            this.TileControl1.ShowGroupText = true;
            this.TileControl1.ShowText = true;
            this.TileControl1.ShowToolTips = false;
            this.TileControl1.Size = new System.Drawing.Size(216, 564);
            this.TileControl1.TabIndex = 5;
            this.TileControl1.Text = "草稿";
            this.TileControl1.VerticalContentAlignment = DevExpress.Utils.VertAlignment.Top;
            this.TileControl1.OnCreateDb += new Pellelor.Controls.PellelorControls.Editors.PellelorTileControl.CreateDbHandler(this.TileControl1_OnCreateDb);
            this.TileControl1.OnCreateTileItem += new Pellelor.Controls.PellelorControls.Editors.PellelorTileControl.CreateItemHandler(this.TileControl1_OnCreateTileItem);
            this.TileControl1.OnItemClick += new Pellelor.Controls.PellelorControls.Editors.PellelorTileControl.ItemClickHandler(this.TileControl1_OnItemClick);
            // 
            // gridControl1
            // 
            this.gridControl1.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            this.gridControl1.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.gridControl1.Location = new System.Drawing.Point(2, 58);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(576, 508);
            this.gridControl1.TabIndex = 29;
            this.gridControl1.Tag = "订单内容";
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.ColumnPanelRowHeight = 24;
            this.gridView1.DetailHeight = 280;
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.IndicatorWidth = 52;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.FocusLeaveOnTab = true;
            this.gridView1.OptionsCustomization.AllowColumnMoving = false;
            this.gridView1.OptionsCustomization.AllowGroup = false;
            this.gridView1.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridView1.OptionsCustomization.AllowSort = false;
            this.gridView1.OptionsMenu.EnableColumnMenu = false;
            this.gridView1.OptionsMenu.EnableFooterMenu = false;
            this.gridView1.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView1.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridView1.OptionsSelection.CheckBoxSelectorColumnWidth = 32;
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.gridView1.OptionsView.ShowDetailButtons = false;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.RowHeight = 24;
            this.gridView1.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView1_CustomDrawCell);
            this.gridView1.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridView1_RowCellStyle);
            this.gridView1.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.GridView1_SelectionChanged);
            this.gridView1.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.gridView1_ValidatingEditor);
            this.gridView1.RowCountChanged += new System.EventHandler(this.gridView1_RowCountChanged);
            // 
            // LayoutControlGroup1
            // 
            this.LayoutControlGroup1.AllowHide = false;
            this.LayoutControlGroup1.CustomizationFormText = "LayoutControlGroup1";
            this.LayoutControlGroup1.GroupBordersVisible = false;
            this.LayoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.LayoutControlItem6,
            this.EmptySpaceItem2,
            this.LayoutControlItem4,
            this.layoutControlItem8,
            this.layoutControlItem3,
            this.layoutControlItem7});
            this.LayoutControlGroup1.Name = "Root";
            this.LayoutControlGroup1.Size = new System.Drawing.Size(800, 568);
            this.LayoutControlGroup1.TextVisible = false;
            // 
            // LayoutControlItem6
            // 
            this.LayoutControlItem6.Control = this.gridControl1;
            this.LayoutControlItem6.CustomizationFormText = "LayoutControlItem6";
            this.LayoutControlItem6.Location = new System.Drawing.Point(0, 56);
            this.LayoutControlItem6.MinSize = new System.Drawing.Size(85, 21);
            this.LayoutControlItem6.Name = "LayoutControlItem6";
            this.LayoutControlItem6.Size = new System.Drawing.Size(580, 512);
            this.LayoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.LayoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.LayoutControlItem6.TextVisible = false;
            // 
            // EmptySpaceItem2
            // 
            this.EmptySpaceItem2.AllowHotTrack = false;
            this.EmptySpaceItem2.CustomizationFormText = "EmptySpaceItem2";
            this.EmptySpaceItem2.Location = new System.Drawing.Point(252, 0);
            this.EmptySpaceItem2.Name = "EmptySpaceItem2";
            this.EmptySpaceItem2.Size = new System.Drawing.Size(328, 28);
            this.EmptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // LayoutControlItem4
            // 
            this.LayoutControlItem4.Control = this.TileControl1;
            this.LayoutControlItem4.CustomizationFormText = "LayoutControlItem4";
            this.LayoutControlItem4.Location = new System.Drawing.Point(580, 0);
            this.LayoutControlItem4.MaxSize = new System.Drawing.Size(220, 0);
            this.LayoutControlItem4.MinSize = new System.Drawing.Size(220, 21);
            this.LayoutControlItem4.Name = "LayoutControlItem4";
            this.LayoutControlItem4.Size = new System.Drawing.Size(220, 568);
            this.LayoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.LayoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.LayoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.DepartmentId;
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(126, 28);
            this.layoutControlItem8.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlItem8.Text = "仓库*(&S):";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(65, 14);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.AgentId;
            this.layoutControlItem3.Location = new System.Drawing.Point(126, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(126, 28);
            this.layoutControlItem3.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlItem3.Text = "经办人*(&T):";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(65, 14);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.Remark;
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 28);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(580, 28);
            this.layoutControlItem7.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlItem7.Text = "备注(&K):";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(65, 14);
            // 
            // AdjustPriceOrderPage
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.LayoutControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Margin = new System.Windows.Forms.Padding(3);
            this.Name = "AdjustPriceOrderPage";
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MenuImage16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MenuImage24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControl1)).EndInit();
            this.LayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Remark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AgentId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DepartmentId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarLargeButtonItem bitNew;
        private DevExpress.XtraBars.BarLargeButtonItem bitSave;
        private DevExpress.XtraBars.BarLargeButtonItem bitAdd;
        private DevExpress.XtraBars.BarLargeButtonItem bitBatchEdit;
        private DevExpress.XtraBars.BarLargeButtonItem bitCancel;
        private DevExpress.XtraBars.BarLargeButtonItem bitDeleteRow;
        private DevExpress.XtraBars.BarLargeButtonItem bitDelete;
        private DevExpress.XtraBars.BarLargeButtonItem bitMade;
        private DevExpress.XtraBars.BarEditItem Code;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit3;
        private DevExpress.XtraBars.BarEditItem Date;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraBars.BarLargeButtonItem bitPrint;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        internal DevExpress.Utils.ImageCollection MenuImage24;
        internal DevExpress.XtraLayout.LayoutControl LayoutControl1;
        private Pellelor.Controls.PellelorControls.Editors.PellelorTextEdit Remark;
        private Pellelor.Controls.PellelorControls.Editors.PellelorButtonEdit AgentId;
        private Pellelor.Controls.PellelorControls.Editors.PellelorButtonEdit DepartmentId;
        private Pellelor.Controls.PellelorControls.Editors.PellelorTileControl TileControl1;
        internal DevExpress.XtraGrid.GridControl gridControl1;
        internal DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        internal DevExpress.XtraLayout.LayoutControlGroup LayoutControlGroup1;
        internal DevExpress.XtraLayout.LayoutControlItem LayoutControlItem6;
        internal DevExpress.XtraLayout.EmptySpaceItem EmptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem LayoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraBars.BarLargeButtonItem View;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        internal DevExpress.Utils.ImageCollection MenuImage16;
        private DevExpress.XtraBars.BarLargeButtonItem menuOutExcel;
        private DevExpress.XtraBars.BarLargeButtonItem menuOurPdf;
        private DevExpress.XtraBars.BarLargeButtonItem bitRetailPriceChoose;
    }
}
