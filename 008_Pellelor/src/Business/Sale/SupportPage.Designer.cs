namespace Pellelor.Business.Sale
{
    partial class SupportPage
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SupportPage));
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barmenu = new DevExpress.XtraBars.Bar();
            this.bitNew = new DevExpress.XtraBars.BarLargeButtonItem();
            this.bitLook = new DevExpress.XtraBars.BarLargeButtonItem();
            this.bitAdd = new DevExpress.XtraBars.BarLargeButtonItem();
            this.bitDeleteRow = new DevExpress.XtraBars.BarLargeButtonItem();
            this.bitDelete = new DevExpress.XtraBars.BarLargeButtonItem();
            this.bitInbound = new DevExpress.XtraBars.BarLargeButtonItem();
            this.InCode = new DevExpress.XtraBars.BarEditItem();
            this.RecodeSingle = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.Code = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.Date = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.bitOutbound = new DevExpress.XtraBars.BarLargeButtonItem();
            this.bitEndAndOutSite = new DevExpress.XtraBars.BarLargeButtonItem();
            this.bitView = new DevExpress.XtraBars.BarLargeButtonItem();
            this.bitPrint = new DevExpress.XtraBars.BarLargeButtonItem();
            this.prtMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.menuPrintTicket = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.MenuImage16 = new DevExpress.Utils.ImageCollection(this.components);
            this.menuOutExcel = new DevExpress.XtraBars.BarLargeButtonItem();
            this.menuOutPdf = new DevExpress.XtraBars.BarLargeButtonItem();
            this.MenuImage24 = new DevExpress.Utils.ImageCollection(this.components);
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.ActionDepartmentId = new Pellelor.Controls.PellelorControls.Editors.PellelorButtonEdit();
            this.AgentId = new Pellelor.Controls.PellelorControls.Editors.PellelorButtonEdit();
            this.Remark = new Pellelor.Controls.PellelorControls.Editors.PellelorTextEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.CreateDepartmentId = new DevExpress.XtraEditors.LabelControl();
            this.Trail = new DevExpress.XtraEditors.MemoEdit();
            this.PickUpDate = new Pellelor.Controls.PellelorControls.Editors.PellelorDateEdit();
            this.ProcessType = new DevExpress.XtraEditors.RadioGroup();
            this.InWarranty = new DevExpress.XtraEditors.RadioGroup();
            this.CustomerDescription = new DevExpress.XtraEditors.MemoEdit();
            this.InitialDescription = new DevExpress.XtraEditors.MemoEdit();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.pellelorTileControl1 = new Pellelor.Controls.PellelorControls.Editors.PellelorTileControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.CustomerMobile = new Pellelor.Controls.PellelorControls.Editors.PellelorTextEdit();
            this.CustomerName = new Pellelor.Controls.PellelorControls.Editors.PellelorTextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RecodeSingle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prtMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MenuImage16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MenuImage24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ActionDepartmentId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AgentId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Remark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Trail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PickUpDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PickUpDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProcessType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.InWarranty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CustomerDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.InitialDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CustomerMobile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CustomerName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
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
            this.bitAdd,
            this.bitDeleteRow,
            this.Date,
            this.bitLook,
            this.bitPrint,
            this.bitDelete,
            this.bitInbound,
            this.bitOutbound,
            this.bitView,
            this.bitEndAndOutSite,
            this.Code,
            this.InCode,
            this.menuPrintTicket,
            this.menuOutExcel,
            this.menuOutPdf});
            this.barManager1.LargeImages = this.MenuImage24;
            this.barManager1.MainMenu = this.barmenu;
            this.barManager1.MaxItemId = 32;
            this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemDateEdit1,
            this.repositoryItemTextEdit1,
            this.RecodeSingle});
            // 
            // barmenu
            // 
            this.barmenu.BarName = "Main menu";
            this.barmenu.DockCol = 0;
            this.barmenu.DockRow = 0;
            this.barmenu.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.barmenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bitNew),
            new DevExpress.XtraBars.LinkPersistInfo(this.bitLook),
            new DevExpress.XtraBars.LinkPersistInfo(this.bitAdd),
            new DevExpress.XtraBars.LinkPersistInfo(this.bitDeleteRow),
            new DevExpress.XtraBars.LinkPersistInfo(this.bitDelete),
            new DevExpress.XtraBars.LinkPersistInfo(this.bitInbound, true),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Width, this.InCode, "", false, true, true, 146),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Width, this.Code, "", false, true, true, 144),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Width, this.Date, "", false, true, true, 114),
            new DevExpress.XtraBars.LinkPersistInfo(this.bitOutbound),
            new DevExpress.XtraBars.LinkPersistInfo(this.bitEndAndOutSite),
            new DevExpress.XtraBars.LinkPersistInfo(this.bitView),
            new DevExpress.XtraBars.LinkPersistInfo(this.bitPrint, true)});
            this.barmenu.OptionsBar.AllowQuickCustomization = false;
            this.barmenu.OptionsBar.AutoPopupMode = DevExpress.XtraBars.BarAutoPopupMode.OnlyMenus;
            this.barmenu.OptionsBar.DrawDragBorder = false;
            this.barmenu.OptionsBar.UseWholeRow = true;
            this.barmenu.Text = "Main menu";
            // 
            // bitNew
            // 
            this.bitNew.Caption = "新建";
            this.bitNew.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
            this.bitNew.Id = 0;
            this.bitNew.ImageOptions.LargeImageIndex = 0;
            this.bitNew.Name = "bitNew";
            this.bitNew.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bitNew_ItemClick);
            // 
            // bitLook
            // 
            this.bitLook.Caption = "站点跟踪";
            this.bitLook.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
            this.bitLook.Enabled = false;
            this.bitLook.Id = 11;
            this.bitLook.ImageOptions.LargeImageIndex = 7;
            this.bitLook.Name = "bitLook";
            this.bitLook.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.bitLook.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bitLook_ItemClick);
            // 
            // bitAdd
            // 
            this.bitAdd.Caption = "添加商品";
            this.bitAdd.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
            this.bitAdd.Enabled = false;
            this.bitAdd.Id = 3;
            this.bitAdd.ImageOptions.LargeImageIndex = 4;
            this.bitAdd.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F2);
            this.bitAdd.Name = "bitAdd";
            toolTipTitleItem1.Text = "系统快捷键：F2";
            superToolTip1.Items.Add(toolTipTitleItem1);
            this.bitAdd.SuperTip = superToolTip1;
            this.bitAdd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bitAdd_ItemClick);
            // 
            // bitDeleteRow
            // 
            this.bitDeleteRow.ActAsDropDown = true;
            this.bitDeleteRow.Caption = "删除行";
            this.bitDeleteRow.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
            this.bitDeleteRow.Enabled = false;
            this.bitDeleteRow.Id = 5;
            this.bitDeleteRow.ImageOptions.LargeImageIndex = 5;
            this.bitDeleteRow.Name = "bitDeleteRow";
            this.bitDeleteRow.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bitDeleteRow_ItemClick);
            // 
            // bitDelete
            // 
            this.bitDelete.Caption = "删除单据";
            this.bitDelete.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
            this.bitDelete.Enabled = false;
            this.bitDelete.Id = 19;
            this.bitDelete.ImageOptions.LargeImageIndex = 3;
            this.bitDelete.Name = "bitDelete";
            this.bitDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bitDelete_ItemClick);
            // 
            // bitInbound
            // 
            this.bitInbound.Caption = "入站";
            this.bitInbound.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
            this.bitInbound.Enabled = false;
            this.bitInbound.Id = 20;
            this.bitInbound.ImageOptions.LargeImageIndex = 6;
            this.bitInbound.Name = "bitInbound";
            this.bitInbound.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bitInbound_ItemClick);
            // 
            // InCode
            // 
            this.InCode.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.InCode.Caption = "到站录单:";
            this.InCode.Edit = this.RecodeSingle;
            this.InCode.EditWidth = 180;
            this.InCode.Id = 27;
            this.InCode.Name = "InCode";
            this.InCode.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.InCode.EditValueChanged += new System.EventHandler(this.InCode_EditValueChanged);
            // 
            // RecodeSingle
            // 
            this.RecodeSingle.AutoHeight = false;
            this.RecodeSingle.Name = "RecodeSingle";
            // 
            // Code
            // 
            this.Code.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.Code.Caption = "单据号:";
            this.Code.Edit = this.repositoryItemTextEdit1;
            this.Code.EditWidth = 180;
            this.Code.Id = 24;
            this.Code.Name = "Code";
            this.Code.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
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
            this.Date.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.Date.Tag = "单据日期";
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
            // bitOutbound
            // 
            this.bitOutbound.Caption = "出站";
            this.bitOutbound.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
            this.bitOutbound.Enabled = false;
            this.bitOutbound.Id = 21;
            this.bitOutbound.ImageOptions.LargeImageIndex = 1;
            this.bitOutbound.Name = "bitOutbound";
            this.bitOutbound.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bitOutbound_ItemClick);
            // 
            // bitEndAndOutSite
            // 
            this.bitEndAndOutSite.Caption = "完结并出站";
            this.bitEndAndOutSite.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
            this.bitEndAndOutSite.Enabled = false;
            this.bitEndAndOutSite.Id = 21;
            this.bitEndAndOutSite.ImageOptions.LargeImageIndex = 1;
            this.bitEndAndOutSite.Name = "bitEndAndOutSite";
            this.bitEndAndOutSite.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bitEndAndOutSite_ItemClick);
            // 
            // bitView
            // 
            this.bitView.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.bitView.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
            this.bitView.Id = 21;
            this.bitView.ImageOptions.LargeImageIndex = 9;
            this.bitView.Name = "bitView";
            this.bitView.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bitView_ItemClick);
            // 
            // bitPrint
            // 
            this.bitPrint.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.bitPrint.Caption = "打印";
            this.bitPrint.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
            this.bitPrint.DropDownControl = this.prtMenu;
            this.bitPrint.Enabled = false;
            this.bitPrint.Id = 16;
            this.bitPrint.ImageOptions.LargeImageIndex = 8;
            this.bitPrint.Name = "bitPrint";
            this.bitPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bitPrint_ItemClick);
            // 
            // prtMenu
            // 
            this.prtMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.menuPrintTicket)});
            this.prtMenu.Manager = this.barManager1;
            this.prtMenu.Name = "prtMenu";
            // 
            // menuPrintTicket
            // 
            this.menuPrintTicket.Caption = "打印小票";
            this.menuPrintTicket.Id = 29;
            this.menuPrintTicket.ImageOptions.ImageIndex = 0;
            this.menuPrintTicket.Name = "menuPrintTicket";
            this.menuPrintTicket.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.menuPrintTicket_ItemClick);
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
            // menuOutExcel
            // 
            this.menuOutExcel.Caption = "导出Excel文件";
            this.menuOutExcel.Id = 30;
            this.menuOutExcel.ImageOptions.ImageIndex = 1;
            this.menuOutExcel.Name = "menuOutExcel";
            // 
            // menuOutPdf
            // 
            this.menuOutPdf.Caption = "导出PDF文件";
            this.menuOutPdf.Id = 31;
            this.menuOutPdf.ImageOptions.ImageIndex = 2;
            this.menuOutPdf.Name = "menuOutPdf";
            // 
            // MenuImage24
            // 
            this.MenuImage24.ImageSize = new System.Drawing.Size(24, 24);
            this.MenuImage24.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("MenuImage24.ImageStream")));
            this.MenuImage24.Images.SetKeyName(0, "24all-01.png");
            this.MenuImage24.Images.SetKeyName(1, "24all-06.png");
            this.MenuImage24.Images.SetKeyName(2, "24all-08.png");
            this.MenuImage24.Images.SetKeyName(3, "24all-10.png");
            this.MenuImage24.Images.SetKeyName(4, "24all-12.png");
            this.MenuImage24.Images.SetKeyName(5, "24all-17.png");
            this.MenuImage24.Images.SetKeyName(6, "24all-18.png");
            this.MenuImage24.Images.SetKeyName(7, "24all-24.png");
            this.MenuImage24.Images.SetKeyName(8, "24all-34.png");
            this.MenuImage24.Images.SetKeyName(9, "24all-28.png");
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomization = false;
            this.layoutControl1.Controls.Add(this.ActionDepartmentId);
            this.layoutControl1.Controls.Add(this.AgentId);
            this.layoutControl1.Controls.Add(this.Remark);
            this.layoutControl1.Controls.Add(this.panelControl1);
            this.layoutControl1.Controls.Add(this.pellelorTileControl1);
            this.layoutControl1.Controls.Add(this.gridControl1);
            this.layoutControl1.Controls.Add(this.CustomerMobile);
            this.layoutControl1.Controls.Add(this.CustomerName);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 32);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(420, 465, 312, 437);
            this.layoutControl1.OptionsFocus.AllowFocusGroups = false;
            this.layoutControl1.OptionsFocus.AllowFocusReadonlyEditors = false;
            this.layoutControl1.OptionsFocus.AllowFocusTabbedGroups = false;
            this.layoutControl1.OptionsFocus.EnableAutoTabOrder = false;
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(800, 568);
            this.layoutControl1.TabIndex = 10;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // ActionDepartmentId
            // 
            this.ActionDepartmentId.EditValue = "";
            this.ActionDepartmentId.Id = 0;
            this.ActionDepartmentId.Location = new System.Drawing.Point(85, 4);
            this.ActionDepartmentId.Margin = new System.Windows.Forms.Padding(2);
            this.ActionDepartmentId.MenuManager = this.barManager1;
            this.ActionDepartmentId.Name = "ActionDepartmentId";
            this.ActionDepartmentId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.ActionDepartmentId.Size = new System.Drawing.Size(50, 20);
            this.ActionDepartmentId.StyleController = this.layoutControl1;
            this.ActionDepartmentId.TabIndex = 0;
            this.ActionDepartmentId.Tag = "站点";
            this.ActionDepartmentId.Value = null;
            this.ActionDepartmentId.OnCreateFrom += new Pellelor.Controls.PellelorControls.Editors.PellelorButtonEdit.CreateFormHandler(this.ActionDepartmentId_OnCreateFrom);
            this.ActionDepartmentId.OnValueChanged += new Pellelor.Controls.PellelorControls.Editors.PellelorButtonEdit.ValueChangedHandler(this.ActionDepartmentId_OnValueChanged);
            // 
            // AgentId
            // 
            this.AgentId.EditValue = "";
            this.AgentId.Id = 0;
            this.AgentId.Location = new System.Drawing.Point(502, 4);
            this.AgentId.Margin = new System.Windows.Forms.Padding(2);
            this.AgentId.MenuManager = this.barManager1;
            this.AgentId.Name = "AgentId";
            this.AgentId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.AgentId.Size = new System.Drawing.Size(50, 20);
            this.AgentId.StyleController = this.layoutControl1;
            this.AgentId.TabIndex = 3;
            this.AgentId.Tag = "经办人";
            this.AgentId.Value = null;
            this.AgentId.OnCreateFrom += new Pellelor.Controls.PellelorControls.Editors.PellelorButtonEdit.CreateFormHandler(this.AgentId_OnCreateFrom);
            this.AgentId.OnValueChanged += new Pellelor.Controls.PellelorControls.Editors.PellelorButtonEdit.ValueChangedHandler(this.AgentId_OnValueChanged);
            // 
            // Remark
            // 
            this.Remark.EditValue = "";
            this.Remark.Id = 0;
            this.Remark.Location = new System.Drawing.Point(85, 32);
            this.Remark.Margin = new System.Windows.Forms.Padding(2);
            this.Remark.MenuManager = this.barManager1;
            this.Remark.Name = "Remark";
            this.Remark.Size = new System.Drawing.Size(467, 20);
            this.Remark.StyleController = this.layoutControl1;
            this.Remark.TabIndex = 4;
            this.Remark.Tag = "备注";
            this.Remark.Value = null;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.layoutControl2);
            this.panelControl1.Location = new System.Drawing.Point(2, 270);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(2);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(576, 296);
            this.panelControl1.TabIndex = 9;
            // 
            // layoutControl2
            // 
            this.layoutControl2.AllowCustomization = false;
            this.layoutControl2.Controls.Add(this.CreateDepartmentId);
            this.layoutControl2.Controls.Add(this.Trail);
            this.layoutControl2.Controls.Add(this.PickUpDate);
            this.layoutControl2.Controls.Add(this.ProcessType);
            this.layoutControl2.Controls.Add(this.InWarranty);
            this.layoutControl2.Controls.Add(this.CustomerDescription);
            this.layoutControl2.Controls.Add(this.InitialDescription);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(2, 2);
            this.layoutControl2.Margin = new System.Windows.Forms.Padding(2);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.OptionsFocus.AllowFocusGroups = false;
            this.layoutControl2.OptionsFocus.AllowFocusReadonlyEditors = false;
            this.layoutControl2.OptionsFocus.AllowFocusTabbedGroups = false;
            this.layoutControl2.OptionsFocus.EnableAutoTabOrder = false;
            this.layoutControl2.Root = this.layoutControlGroup2;
            this.layoutControl2.Size = new System.Drawing.Size(572, 292);
            this.layoutControl2.TabIndex = 15;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // CreateDepartmentId
            // 
            this.CreateDepartmentId.Enabled = false;
            this.CreateDepartmentId.Location = new System.Drawing.Point(315, 110);
            this.CreateDepartmentId.Margin = new System.Windows.Forms.Padding(2);
            this.CreateDepartmentId.Name = "CreateDepartmentId";
            this.CreateDepartmentId.Size = new System.Drawing.Size(165, 16);
            this.CreateDepartmentId.StyleController = this.layoutControl2;
            this.CreateDepartmentId.TabIndex = 13;
            // 
            // Trail
            // 
            this.Trail.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Trail.Location = new System.Drawing.Point(208, 155);
            this.Trail.Margin = new System.Windows.Forms.Padding(2);
            this.Trail.MenuManager = this.barManager1;
            this.Trail.Name = "Trail";
            this.Trail.Properties.MaxLength = 200;
            this.Trail.Size = new System.Drawing.Size(360, 133);
            this.Trail.StyleController = this.layoutControl2;
            this.Trail.TabIndex = 12;
            this.Trail.Tag = "跟踪备注";
            // 
            // PickUpDate
            // 
            this.PickUpDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.PickUpDate.EditValue = null;
            this.PickUpDate.Location = new System.Drawing.Point(312, 42);
            this.PickUpDate.Margin = new System.Windows.Forms.Padding(2);
            this.PickUpDate.MenuManager = this.barManager1;
            this.PickUpDate.Name = "PickUpDate";
            this.PickUpDate.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.PickUpDate.Properties.Appearance.Options.UseBackColor = true;
            this.PickUpDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.PickUpDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.PickUpDate.Properties.CalendarView = DevExpress.XtraEditors.Repository.CalendarView.Vista;
            this.PickUpDate.Properties.VistaDisplayMode = DevExpress.Utils.DefaultBoolean.False;
            this.PickUpDate.Size = new System.Drawing.Size(171, 20);
            this.PickUpDate.StyleController = this.layoutControl2;
            this.PickUpDate.TabIndex = 9;
            this.PickUpDate.Tag = "预计取件日期";
            // 
            // ProcessType
            // 
            this.ProcessType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ProcessType.EditValue = "";
            this.ProcessType.Location = new System.Drawing.Point(312, 74);
            this.ProcessType.Margin = new System.Windows.Forms.Padding(2);
            this.ProcessType.MenuManager = this.barManager1;
            this.ProcessType.Name = "ProcessType";
            this.ProcessType.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ProcessType.Properties.Appearance.Options.UseBackColor = true;
            this.ProcessType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ProcessType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(Pellelor.Enums.PellelorSupportProcessType.Repaired, "维修"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(Pellelor.Enums.PellelorSupportProcessType.ExChanged, "换货"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(Pellelor.Enums.PellelorSupportProcessType.Returned, "退货")});
            this.ProcessType.Size = new System.Drawing.Size(171, 25);
            this.ProcessType.StyleController = this.layoutControl2;
            this.ProcessType.TabIndex = 10;
            this.ProcessType.Tag = "处理方式";
            this.ProcessType.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.ProcessType_EditValueChanging);
            // 
            // InWarranty
            // 
            this.InWarranty.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.InWarranty.Location = new System.Drawing.Point(312, 12);
            this.InWarranty.Margin = new System.Windows.Forms.Padding(2);
            this.InWarranty.MenuManager = this.barManager1;
            this.InWarranty.Name = "InWarranty";
            this.InWarranty.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.InWarranty.Properties.Appearance.Options.UseBackColor = true;
            this.InWarranty.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.InWarranty.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(true, "质保期内"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(false, "质保期外")});
            this.InWarranty.Size = new System.Drawing.Size(171, 22);
            this.InWarranty.StyleController = this.layoutControl2;
            this.InWarranty.TabIndex = 8;
            this.InWarranty.Tag = "质保期";
            // 
            // CustomerDescription
            // 
            this.CustomerDescription.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CustomerDescription.Location = new System.Drawing.Point(4, 22);
            this.CustomerDescription.Margin = new System.Windows.Forms.Padding(2);
            this.CustomerDescription.MenuManager = this.barManager1;
            this.CustomerDescription.Name = "CustomerDescription";
            this.CustomerDescription.Properties.MaxLength = 100;
            this.CustomerDescription.Size = new System.Drawing.Size(181, 107);
            this.CustomerDescription.StyleController = this.layoutControl2;
            this.CustomerDescription.TabIndex = 6;
            this.CustomerDescription.Tag = "客户描述";
            // 
            // InitialDescription
            // 
            this.InitialDescription.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.InitialDescription.Location = new System.Drawing.Point(4, 155);
            this.InitialDescription.Margin = new System.Windows.Forms.Padding(2);
            this.InitialDescription.MenuManager = this.barManager1;
            this.InitialDescription.Name = "InitialDescription";
            this.InitialDescription.Properties.MaxLength = 100;
            this.InitialDescription.Size = new System.Drawing.Size(181, 133);
            this.InitialDescription.StyleController = this.layoutControl2;
            this.InitialDescription.TabIndex = 7;
            this.InitialDescription.Tag = "初检描述";
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.AllowHide = false;
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem9,
            this.layoutControlItem11,
            this.emptySpaceItem2,
            this.layoutControlItem13,
            this.layoutControlItem12,
            this.layoutControlItem14,
            this.layoutControlItem16,
            this.emptySpaceItem3,
            this.emptySpaceItem5,
            this.layoutControlItem10});
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.OptionsItemText.TextToControlDistance = 4;
            this.layoutControlGroup2.Size = new System.Drawing.Size(572, 292);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.CustomerDescription;
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(189, 133);
            this.layoutControlItem9.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlItem9.Text = "客户描述*(&P):";
            this.layoutControlItem9.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem9.TextSize = new System.Drawing.Size(100, 14);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.InitialDescription;
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 133);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(189, 159);
            this.layoutControlItem11.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlItem11.Text = "初检*(&K):";
            this.layoutControlItem11.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem11.TextSize = new System.Drawing.Size(100, 14);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(189, 0);
            this.emptySpaceItem2.MaxSize = new System.Drawing.Size(15, 0);
            this.emptySpaceItem2.MinSize = new System.Drawing.Size(15, 8);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(15, 292);
            this.emptySpaceItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.InWarranty;
            this.layoutControlItem13.Location = new System.Drawing.Point(204, 8);
            this.layoutControlItem13.MinSize = new System.Drawing.Size(283, 30);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(283, 30);
            this.layoutControlItem13.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem13.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlItem13.Text = "质保期*(&O):";
            this.layoutControlItem13.TextSize = new System.Drawing.Size(100, 14);
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.PickUpDate;
            this.layoutControlItem12.Location = new System.Drawing.Point(204, 38);
            this.layoutControlItem12.MaxSize = new System.Drawing.Size(0, 32);
            this.layoutControlItem12.MinSize = new System.Drawing.Size(283, 29);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(283, 32);
            this.layoutControlItem12.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem12.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlItem12.Text = "预计取件日期*(&E):";
            this.layoutControlItem12.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem12.TextSize = new System.Drawing.Size(100, 14);
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.ProcessType;
            this.layoutControlItem14.Location = new System.Drawing.Point(204, 70);
            this.layoutControlItem14.MinSize = new System.Drawing.Size(283, 30);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(283, 33);
            this.layoutControlItem14.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem14.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlItem14.Text = "处理方式*(&Q):";
            this.layoutControlItem14.TextSize = new System.Drawing.Size(100, 14);
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.Trail;
            this.layoutControlItem16.Location = new System.Drawing.Point(204, 133);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(368, 159);
            this.layoutControlItem16.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlItem16.Text = "跟踪信息(&J):";
            this.layoutControlItem16.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem16.TextSize = new System.Drawing.Size(100, 14);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(487, 0);
            this.emptySpaceItem3.MinSize = new System.Drawing.Size(85, 21);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(85, 133);
            this.emptySpaceItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.Location = new System.Drawing.Point(204, 0);
            this.emptySpaceItem5.MinSize = new System.Drawing.Size(283, 8);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(283, 8);
            this.emptySpaceItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.CreateDepartmentId;
            this.layoutControlItem10.Location = new System.Drawing.Point(204, 103);
            this.layoutControlItem10.MaxSize = new System.Drawing.Size(0, 30);
            this.layoutControlItem10.MinSize = new System.Drawing.Size(283, 29);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(283, 30);
            this.layoutControlItem10.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem10.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlItem10.Text = "建单部门:";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(100, 14);
            // 
            // pellelorTileControl1
            // 
            this.pellelorTileControl1.AllowDrag = false;
            this.pellelorTileControl1.AllowDragTilesBetweenGroups = false;
            this.pellelorTileControl1.AllowItemHover = true;
            this.pellelorTileControl1.AllowSelectedItemBorder = false;
            this.pellelorTileControl1.AppearanceGroupText.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.pellelorTileControl1.AppearanceGroupText.Options.UseFont = true;
            this.pellelorTileControl1.AppearanceItem.Normal.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pellelorTileControl1.AppearanceItem.Normal.BackColor2 = System.Drawing.Color.WhiteSmoke;
            this.pellelorTileControl1.AppearanceItem.Normal.ForeColor = System.Drawing.Color.Black;
            this.pellelorTileControl1.AppearanceItem.Normal.Options.UseBackColor = true;
            this.pellelorTileControl1.AppearanceItem.Normal.Options.UseBorderColor = true;
            this.pellelorTileControl1.AppearanceItem.Normal.Options.UseForeColor = true;
            this.pellelorTileControl1.AppearanceText.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.pellelorTileControl1.AppearanceText.Options.UseFont = true;
            this.pellelorTileControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.pellelorTileControl1.IndentBetweenGroups = 12;
            this.pellelorTileControl1.ItemCheckMode = DevExpress.XtraEditors.TileItemCheckMode.None;
            this.pellelorTileControl1.ItemSize = 90;
            this.pellelorTileControl1.ItemTextShowMode = DevExpress.XtraEditors.TileItemContentShowMode.Always;
            this.pellelorTileControl1.Location = new System.Drawing.Point(582, 2);
            this.pellelorTileControl1.Margin = new System.Windows.Forms.Padding(2);
            this.pellelorTileControl1.Name = "pellelorTileControl1";
            this.pellelorTileControl1.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.pellelorTileControl1.Padding = new System.Windows.Forms.Padding(4);
            this.pellelorTileControl1.ScrollMode = DevExpress.XtraEditors.TileControlScrollMode.ScrollBar;
            this.pellelorTileControl1.ShowGroupText = true;
            this.pellelorTileControl1.ShowText = true;
            this.pellelorTileControl1.ShowToolTips = false;
            this.pellelorTileControl1.Size = new System.Drawing.Size(216, 564);
            this.pellelorTileControl1.TabIndex = 13;
            this.pellelorTileControl1.Text = "售后单";
            this.pellelorTileControl1.VerticalContentAlignment = DevExpress.Utils.VertAlignment.Top;
            this.pellelorTileControl1.OnCreateDb += new Pellelor.Controls.PellelorControls.Editors.PellelorTileControl.CreateDbHandler(this.pellelorTileControl1_OnCreateDb);
            this.pellelorTileControl1.OnCreateTileItem += new Pellelor.Controls.PellelorControls.Editors.PellelorTileControl.CreateItemHandler(this.pellelorTileControl1_OnCreateTileItem);
            this.pellelorTileControl1.OnItemClick += new Pellelor.Controls.PellelorControls.Editors.PellelorTileControl.ItemClickHandler(this.pellelorTileControl1_OnItemClick);
            // 
            // gridControl1
            // 
            this.gridControl1.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2);
            this.gridControl1.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.gridControl1.Location = new System.Drawing.Point(2, 58);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Margin = new System.Windows.Forms.Padding(2);
            this.gridControl1.MenuManager = this.barManager1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(576, 208);
            this.gridControl1.TabIndex = 5;
            this.gridControl1.Tag = "售后数据";
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridView1.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView1.ColumnPanelRowHeight = 24;
            this.gridView1.DetailHeight = 280;
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.IndicatorWidth = 52;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.FocusLeaveOnTab = true;
            this.gridView1.OptionsCustomization.AllowColumnMoving = false;
            this.gridView1.OptionsCustomization.AllowFilter = false;
            this.gridView1.OptionsCustomization.AllowGroup = false;
            this.gridView1.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridView1.OptionsCustomization.AllowSort = false;
            this.gridView1.OptionsMenu.EnableColumnMenu = false;
            this.gridView1.OptionsMenu.EnableFooterMenu = false;
            this.gridView1.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.gridView1.OptionsView.ShowDetailButtons = false;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.RowHeight = 24;
            this.gridView1.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView1_CustomDrawCell);
            this.gridView1.CustomDrawFooterCell += new DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventHandler(this.gridView1_CustomDrawFooterCell);
            this.gridView1.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.gridView1_ValidatingEditor);
            this.gridView1.RowCountChanged += new System.EventHandler(this.gridView1_RowCountChanged);
            // 
            // CustomerMobile
            // 
            this.CustomerMobile.EditValue = "";
            this.CustomerMobile.EnterMoveNext = false;
            this.CustomerMobile.Id = 0;
            this.CustomerMobile.Location = new System.Drawing.Point(363, 4);
            this.CustomerMobile.Margin = new System.Windows.Forms.Padding(2);
            this.CustomerMobile.MenuManager = this.barManager1;
            this.CustomerMobile.Name = "CustomerMobile";
            this.CustomerMobile.Properties.Mask.EditMask = "1[3|4|5|7|8|9][0-9]{9}|1[3|4|5|7|8|9][0-9][*]{4}[0-9]{4}";
            this.CustomerMobile.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.CustomerMobile.Properties.Mask.ShowPlaceHolders = false;
            this.CustomerMobile.Size = new System.Drawing.Size(50, 20);
            this.CustomerMobile.StyleController = this.layoutControl1;
            this.CustomerMobile.TabIndex = 2;
            this.CustomerMobile.Tag = "客户电话";
            this.CustomerMobile.Value = null;
            this.CustomerMobile.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CustomerMobile_KeyDown);
            // 
            // CustomerName
            // 
            this.CustomerName.EditValue = "";
            this.CustomerName.Id = 0;
            this.CustomerName.Location = new System.Drawing.Point(224, 4);
            this.CustomerName.Margin = new System.Windows.Forms.Padding(2);
            this.CustomerName.MenuManager = this.barManager1;
            this.CustomerName.Name = "CustomerName";
            this.CustomerName.Size = new System.Drawing.Size(50, 20);
            this.CustomerName.StyleController = this.layoutControl1;
            this.CustomerName.TabIndex = 1;
            this.CustomerName.Tag = "客户姓名";
            this.CustomerName.Value = null;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AllowHide = false;
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem4,
            this.layoutControlItem6,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem5,
            this.layoutControlItem7,
            this.emptySpaceItem1,
            this.layoutControlItem8,
            this.layoutControlItem1});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(800, 568);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.gridControl1;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 56);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(580, 212);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.panelControl1;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 268);
            this.layoutControlItem6.MaxSize = new System.Drawing.Size(0, 300);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(6, 300);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(580, 300);
            this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.CustomerName;
            this.layoutControlItem2.Location = new System.Drawing.Point(139, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(139, 28);
            this.layoutControlItem2.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlItem2.Text = "客户姓名*(&N):";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(78, 14);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.CustomerMobile;
            this.layoutControlItem3.Location = new System.Drawing.Point(278, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(139, 28);
            this.layoutControlItem3.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlItem3.Text = "联系电话*(&M):";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(78, 14);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.pellelorTileControl1;
            this.layoutControlItem5.Location = new System.Drawing.Point(580, 0);
            this.layoutControlItem5.MaxSize = new System.Drawing.Size(220, 0);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(220, 21);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(220, 568);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.Remark;
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 28);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(556, 28);
            this.layoutControlItem7.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlItem7.Text = "备注(&R):";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(78, 14);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(556, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(24, 56);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.AgentId;
            this.layoutControlItem8.Location = new System.Drawing.Point(417, 0);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(139, 28);
            this.layoutControlItem8.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlItem8.Text = "经办人*(&T):";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(78, 14);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.ActionDepartmentId;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(139, 28);
            this.layoutControlItem1.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlItem1.Text = "站点*(&A):";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(78, 14);
            // 
            // SupportPage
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
            this.Name = "SupportPage";
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RecodeSingle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prtMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MenuImage16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MenuImage24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ActionDepartmentId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AgentId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Remark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Trail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PickUpDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PickUpDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProcessType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.InWarranty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CustomerDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.InitialDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CustomerMobile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CustomerName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar barmenu;
        private DevExpress.XtraBars.BarLargeButtonItem bitNew;
        private DevExpress.XtraBars.BarLargeButtonItem bitLook;
        private DevExpress.XtraBars.BarLargeButtonItem bitAdd;
        private DevExpress.XtraBars.BarLargeButtonItem bitDeleteRow;
        private DevExpress.XtraBars.BarLargeButtonItem bitDelete;
        private DevExpress.XtraBars.BarLargeButtonItem bitInbound;
        private DevExpress.XtraBars.BarEditItem Code;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraBars.BarEditItem Date;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraBars.BarLargeButtonItem bitOutbound;
        private DevExpress.XtraBars.BarLargeButtonItem bitView;
        private DevExpress.XtraBars.BarLargeButtonItem bitPrint;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        internal DevExpress.Utils.ImageCollection MenuImage24;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraBars.BarEditItem InCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit RecodeSingle;
        private Pellelor.Controls.PellelorControls.Editors.PellelorTileControl pellelorTileControl1;
        private Pellelor.Controls.PellelorControls.Editors.PellelorTextEdit CustomerMobile;
        private Pellelor.Controls.PellelorControls.Editors.PellelorTextEdit CustomerName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraEditors.MemoEdit CustomerDescription;
        private DevExpress.XtraEditors.MemoEdit InitialDescription;
        private Pellelor.Controls.PellelorControls.Editors.PellelorDateEdit PickUpDate;
        private DevExpress.XtraEditors.RadioGroup ProcessType;
        private DevExpress.XtraEditors.RadioGroup InWarranty;
        private DevExpress.XtraEditors.MemoEdit Trail;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        internal DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private Pellelor.Controls.PellelorControls.Editors.PellelorTextEdit Remark;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        internal DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private Pellelor.Controls.PellelorControls.Editors.PellelorButtonEdit AgentId;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        internal DevExpress.Utils.ImageCollection MenuImage16;
        private DevExpress.XtraBars.BarLargeButtonItem menuPrintTicket;
        private DevExpress.XtraBars.BarLargeButtonItem menuOutExcel;
        private DevExpress.XtraBars.BarLargeButtonItem menuOutPdf;
        private DevExpress.XtraBars.PopupMenu prtMenu;
        private DevExpress.XtraBars.BarLargeButtonItem bitEndAndOutSite;
        private Pellelor.Controls.PellelorControls.Editors.PellelorButtonEdit ActionDepartmentId;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.LabelControl CreateDepartmentId;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
    }
}
