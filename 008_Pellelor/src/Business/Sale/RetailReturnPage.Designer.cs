namespace Pellelor.Business.Sale
{
    partial class RetailReturnPage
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RetailReturnPage));
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.bitNew = new DevExpress.XtraBars.BarLargeButtonItem();
            this.bitAdd = new DevExpress.XtraBars.BarLargeButtonItem();
            this.bitDelete = new DevExpress.XtraBars.BarLargeButtonItem();
            this.bitLook = new DevExpress.XtraBars.BarLargeButtonItem();
            this.bitRefund = new DevExpress.XtraBars.BarLargeButtonItem();
            this.Code = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.Date = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.bitPrint = new DevExpress.XtraBars.BarLargeButtonItem();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.menuPrint = new DevExpress.XtraBars.BarLargeButtonItem();
            this.bitView = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.MenuImage16 = new DevExpress.Utils.ImageCollection(this.components);
            this.menuOutExcel = new DevExpress.XtraBars.BarLargeButtonItem();
            this.menuOutPdf = new DevExpress.XtraBars.BarLargeButtonItem();
            this.menuPrintTicket = new DevExpress.XtraBars.BarLargeButtonItem();
            this.MenuImage24 = new DevExpress.Utils.ImageCollection(this.components);
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.PayableAmount = new Pellelor.Controls.PellelorControls.Editors.PellelorTextEdit();
            this.SubjectId = new Pellelor.Controls.PellelorControls.Editors.PellelorButtonEdit();
            this.DepartmentId = new Pellelor.Controls.PellelorControls.Editors.PellelorButtonEdit();
            this.Customer = new Pellelor.Controls.PellelorControls.Editors.PellelorTextEdit();
            this.AgentId = new Pellelor.Controls.PellelorControls.Editors.PellelorButtonEdit();
            this.Payment = new Pellelor.Controls.PellelorControls.Editors.PellelorTextEdit();
            this.Preferential = new Pellelor.Controls.PellelorControls.Editors.PellelorTextEdit();
            this.Amount = new Pellelor.Controls.PellelorControls.Editors.PellelorTextEdit();
            this.Remark = new Pellelor.Controls.PellelorControls.Editors.PellelorTextEdit();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.TileControl1 = new Pellelor.Controls.PellelorControls.Editors.PellelorTileControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MenuImage16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MenuImage24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PayableAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SubjectId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DepartmentId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Customer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AgentId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Payment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Preferential.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Amount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Remark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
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
            this.bitNew,
            this.Date,
            this.bitRefund,
            this.bitPrint,
            this.bitLook,
            this.Code,
            this.bitDelete,
            this.menuOutExcel,
            this.menuOutPdf,
            this.bitAdd,
            this.menuPrintTicket,
            this.bitView,
            this.menuPrint});
            this.barManager1.LargeImages = this.MenuImage24;
            this.barManager1.MainMenu = this.bar1;
            this.barManager1.MaxItemId = 28;
            this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemDateEdit1,
            this.repositoryItemTextEdit1});
            // 
            // bar1
            // 
            this.bar1.BarName = "Main menu";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bitNew),
            new DevExpress.XtraBars.LinkPersistInfo(this.bitAdd),
            new DevExpress.XtraBars.LinkPersistInfo(this.bitDelete),
            new DevExpress.XtraBars.LinkPersistInfo(this.bitLook),
            new DevExpress.XtraBars.LinkPersistInfo(this.bitRefund, true),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Width, this.Code, "", false, true, true, 153),
            new DevExpress.XtraBars.LinkPersistInfo(this.Date),
            new DevExpress.XtraBars.LinkPersistInfo(this.bitPrint, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.bitView)});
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
            this.bitNew.Id = 0;
            this.bitNew.ImageOptions.LargeImageIndex = 0;
            this.bitNew.Name = "bitNew";
            this.bitNew.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bitNew_ItemClick);
            // 
            // bitAdd
            // 
            this.bitAdd.Caption = "添加商品";
            this.bitAdd.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
            this.bitAdd.Enabled = false;
            this.bitAdd.Id = 24;
            this.bitAdd.ImageOptions.LargeImageIndex = 5;
            this.bitAdd.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F2);
            this.bitAdd.Name = "bitAdd";
            toolTipTitleItem1.Text = "系统快捷键：F2";
            superToolTip1.Items.Add(toolTipTitleItem1);
            this.bitAdd.SuperTip = superToolTip1;
            this.bitAdd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bitAddProduct_ItemClick);
            // 
            // bitDelete
            // 
            this.bitDelete.Caption = "删除单据";
            this.bitDelete.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
            this.bitDelete.Enabled = false;
            this.bitDelete.Id = 20;
            this.bitDelete.ImageOptions.LargeImageIndex = 4;
            this.bitDelete.Name = "bitDelete";
            this.bitDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bitDelete_ItemClick);
            // 
            // bitLook
            // 
            this.bitLook.Caption = "站点跟踪";
            this.bitLook.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
            this.bitLook.Enabled = false;
            this.bitLook.Id = 18;
            this.bitLook.ImageOptions.LargeImageIndex = 1;
            this.bitLook.Name = "bitLook";
            this.bitLook.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.bitLook.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bitLook_ItemClick);
            // 
            // bitRefund
            // 
            this.bitRefund.Caption = "退货";
            this.bitRefund.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
            this.bitRefund.Enabled = false;
            this.bitRefund.Id = 11;
            this.bitRefund.ImageOptions.LargeImageIndex = 3;
            this.bitRefund.Name = "bitRefund";
            this.bitRefund.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.bitRefund.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bitRefund_ItemClick);
            // 
            // Code
            // 
            this.Code.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.Code.Caption = "单据号:";
            this.Code.Edit = this.repositoryItemTextEdit1;
            this.Code.EditWidth = 180;
            this.Code.Id = 19;
            this.Code.Name = "Code";
            this.Code.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.repositoryItemTextEdit1.AppearanceReadOnly.Options.UseBackColor = true;
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            this.repositoryItemTextEdit1.ReadOnly = true;
            // 
            // Date
            // 
            this.Date.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.Date.Caption = "日期:";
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
            this.bitPrint.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.bitPrint.Caption = "打印";
            this.bitPrint.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
            this.bitPrint.DropDownControl = this.popupMenu1;
            this.bitPrint.Id = 16;
            this.bitPrint.ImageOptions.LargeImageIndex = 2;
            this.bitPrint.Name = "bitPrint";
            this.bitPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bitPrint_ItemClick);
            // 
            // popupMenu1
            // 
            this.popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.menuPrint)});
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.Name = "popupMenu1";
            // 
            // menuPrint
            // 
            this.menuPrint.Caption = "打印小票";
            this.menuPrint.Id = 27;
            this.menuPrint.Name = "menuPrint";
            this.menuPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.menuPrint_ItemClick);
            // 
            // bitView
            // 
            this.bitView.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.bitView.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
            this.bitView.Id = 26;
            this.bitView.ImageOptions.LargeImageIndex = 6;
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
            // menuOutExcel
            // 
            this.menuOutExcel.Caption = "导出Excel文件";
            this.menuOutExcel.Id = 22;
            this.menuOutExcel.ImageOptions.ImageIndex = 1;
            this.menuOutExcel.Name = "menuOutExcel";
            // 
            // menuOutPdf
            // 
            this.menuOutPdf.Caption = "导出PDF文件";
            this.menuOutPdf.Id = 23;
            this.menuOutPdf.ImageOptions.ImageIndex = 2;
            this.menuOutPdf.Name = "menuOutPdf";
            // 
            // menuPrintTicket
            // 
            this.menuPrintTicket.Caption = "打印小票";
            this.menuPrintTicket.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
            this.menuPrintTicket.Id = 25;
            this.menuPrintTicket.Name = "menuPrintTicket";
            // 
            // MenuImage24
            // 
            this.MenuImage24.ImageSize = new System.Drawing.Size(24, 24);
            this.MenuImage24.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("MenuImage24.ImageStream")));
            this.MenuImage24.Images.SetKeyName(0, "24all-01.png");
            this.MenuImage24.Images.SetKeyName(1, "24all-24.png");
            this.MenuImage24.Images.SetKeyName(2, "24all-34.png");
            this.MenuImage24.Images.SetKeyName(3, "24all-27.png");
            this.MenuImage24.Images.SetKeyName(4, "24all-10.png");
            this.MenuImage24.Images.SetKeyName(5, "24all-12.png");
            this.MenuImage24.Images.SetKeyName(6, "24all-28.png");
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomization = false;
            this.layoutControl1.Controls.Add(this.PayableAmount);
            this.layoutControl1.Controls.Add(this.SubjectId);
            this.layoutControl1.Controls.Add(this.DepartmentId);
            this.layoutControl1.Controls.Add(this.Customer);
            this.layoutControl1.Controls.Add(this.AgentId);
            this.layoutControl1.Controls.Add(this.Payment);
            this.layoutControl1.Controls.Add(this.Preferential);
            this.layoutControl1.Controls.Add(this.Amount);
            this.layoutControl1.Controls.Add(this.Remark);
            this.layoutControl1.Controls.Add(this.gridControl1);
            this.layoutControl1.Controls.Add(this.TileControl1);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 32);
            this.layoutControl1.Margin = new System.Windows.Forms.Padding(4);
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
            // PayableAmount
            // 
            this.PayableAmount.EditValue = "";
            this.PayableAmount.Id = 0;
            this.PayableAmount.Location = new System.Drawing.Point(224, 32);
            this.PayableAmount.Margin = new System.Windows.Forms.Padding(2);
            this.PayableAmount.MenuManager = this.barManager1;
            this.PayableAmount.Name = "PayableAmount";
            this.PayableAmount.Properties.ReadOnly = true;
            this.PayableAmount.Size = new System.Drawing.Size(50, 20);
            this.PayableAmount.StyleController = this.layoutControl1;
            this.PayableAmount.TabIndex = 79;
            this.PayableAmount.Value = null;
            // 
            // SubjectId
            // 
            this.SubjectId.EditValue = "";
            this.SubjectId.Id = 0;
            this.SubjectId.Location = new System.Drawing.Point(363, 32);
            this.SubjectId.Margin = new System.Windows.Forms.Padding(2);
            this.SubjectId.MenuManager = this.barManager1;
            this.SubjectId.Name = "SubjectId";
            this.SubjectId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.SubjectId.Properties.ReadOnly = true;
            this.SubjectId.Size = new System.Drawing.Size(50, 20);
            this.SubjectId.StyleController = this.layoutControl1;
            this.SubjectId.TabIndex = 76;
            this.SubjectId.Tag = "退款方式";
            this.SubjectId.Value = null;
            this.SubjectId.OnCreateFrom += new Pellelor.Controls.PellelorControls.Editors.PellelorButtonEdit.CreateFormHandler(this.SubjectId_OnCreateFrom);
            this.SubjectId.OnValueChanged += new Pellelor.Controls.PellelorControls.Editors.PellelorButtonEdit.ValueChangedHandler(this.SubjectId_OnValueChanged);
            // 
            // DepartmentId
            // 
            this.DepartmentId.EditValue = "";
            this.DepartmentId.Id = 0;
            this.DepartmentId.Location = new System.Drawing.Point(85, 4);
            this.DepartmentId.Margin = new System.Windows.Forms.Padding(2);
            this.DepartmentId.MenuManager = this.barManager1;
            this.DepartmentId.Name = "DepartmentId";
            this.DepartmentId.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.DepartmentId.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.DepartmentId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.DepartmentId.Size = new System.Drawing.Size(50, 20);
            this.DepartmentId.StyleController = this.layoutControl1;
            this.DepartmentId.TabIndex = 71;
            this.DepartmentId.Tag = "创建部门";
            this.DepartmentId.Value = null;
            this.DepartmentId.OnCreateFrom += new Pellelor.Controls.PellelorControls.Editors.PellelorButtonEdit.CreateFormHandler(this.DepartmentId_OnCreateFrom);
            this.DepartmentId.OnValueChanged += new Pellelor.Controls.PellelorControls.Editors.PellelorButtonEdit.ValueChangedHandler(this.DepartmentId_OnValueChanged);
            // 
            // Customer
            // 
            this.Customer.EditValue = "";
            this.Customer.Id = 0;
            this.Customer.Location = new System.Drawing.Point(224, 4);
            this.Customer.Margin = new System.Windows.Forms.Padding(2);
            this.Customer.MenuManager = this.barManager1;
            this.Customer.Name = "Customer";
            this.Customer.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.Customer.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.Customer.Size = new System.Drawing.Size(50, 20);
            this.Customer.StyleController = this.layoutControl1;
            this.Customer.TabIndex = 72;
            this.Customer.Tag = "客户";
            this.Customer.Value = null;
            // 
            // AgentId
            // 
            this.AgentId.EditValue = "";
            this.AgentId.Id = 0;
            this.AgentId.Location = new System.Drawing.Point(363, 4);
            this.AgentId.Margin = new System.Windows.Forms.Padding(2);
            this.AgentId.MenuManager = this.barManager1;
            this.AgentId.Name = "AgentId";
            this.AgentId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.AgentId.Size = new System.Drawing.Size(50, 20);
            this.AgentId.StyleController = this.layoutControl1;
            this.AgentId.TabIndex = 73;
            this.AgentId.Tag = "经办人";
            this.AgentId.Value = null;
            this.AgentId.OnCreateFrom += new Pellelor.Controls.PellelorControls.Editors.PellelorButtonEdit.CreateFormHandler(this.AgentId_OnCreateFrom);
            // 
            // Payment
            // 
            this.Payment.EditValue = "";
            this.Payment.Id = 0;
            this.Payment.Location = new System.Drawing.Point(502, 32);
            this.Payment.Margin = new System.Windows.Forms.Padding(2);
            this.Payment.MenuManager = this.barManager1;
            this.Payment.Name = "Payment";
            this.Payment.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.Payment.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.Payment.Properties.ReadOnly = true;
            this.Payment.Size = new System.Drawing.Size(50, 20);
            this.Payment.StyleController = this.layoutControl1;
            this.Payment.TabIndex = 77;
            this.Payment.Tag = "实退金额";
            this.Payment.Value = null;
            // 
            // Preferential
            // 
            this.Preferential.EditValue = "";
            this.Preferential.Id = 0;
            this.Preferential.Location = new System.Drawing.Point(85, 32);
            this.Preferential.Margin = new System.Windows.Forms.Padding(2);
            this.Preferential.MenuManager = this.barManager1;
            this.Preferential.Name = "Preferential";
            this.Preferential.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.Preferential.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.Preferential.Properties.ReadOnly = true;
            this.Preferential.Size = new System.Drawing.Size(50, 20);
            this.Preferential.StyleController = this.layoutControl1;
            this.Preferential.TabIndex = 75;
            this.Preferential.Tag = "优惠金额";
            this.Preferential.Value = null;
            // 
            // Amount
            // 
            this.Amount.EditValue = "";
            this.Amount.Id = 0;
            this.Amount.Location = new System.Drawing.Point(502, 4);
            this.Amount.Margin = new System.Windows.Forms.Padding(2);
            this.Amount.MenuManager = this.barManager1;
            this.Amount.Name = "Amount";
            this.Amount.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.Amount.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.Amount.Properties.ReadOnly = true;
            this.Amount.Size = new System.Drawing.Size(50, 20);
            this.Amount.StyleController = this.layoutControl1;
            this.Amount.TabIndex = 74;
            this.Amount.Tag = "单据金额";
            this.Amount.Value = null;
            // 
            // Remark
            // 
            this.Remark.EditValue = "";
            this.Remark.Id = 0;
            this.Remark.Location = new System.Drawing.Point(85, 60);
            this.Remark.Margin = new System.Windows.Forms.Padding(2);
            this.Remark.MenuManager = this.barManager1;
            this.Remark.Name = "Remark";
            this.Remark.Size = new System.Drawing.Size(491, 20);
            this.Remark.StyleController = this.layoutControl1;
            this.Remark.TabIndex = 78;
            this.Remark.Tag = "备注";
            this.Remark.Value = null;
            // 
            // gridControl1
            // 
            this.gridControl1.EmbeddedNavigator.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.gridControl1.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(5);
            this.gridControl1.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.gridControl1.Location = new System.Drawing.Point(2, 86);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Margin = new System.Windows.Forms.Padding(4);
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(576, 480);
            this.gridControl1.TabIndex = 10;
            this.gridControl1.Tag = "销售订单";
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
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowDetailButtons = false;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.RowHeight = 24;
            this.gridView1.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView1_CustomDrawCell);
            this.gridView1.CustomDrawFooterCell += new DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventHandler(this.gridView1_CustomDrawFooterCell);
            this.gridView1.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.gridView1_ValidatingEditor);
            this.gridView1.RowCountChanged += new System.EventHandler(this.gridView1_RowCountChanged);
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
            this.TileControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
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
            this.TileControl1.Text = "售后单";
            this.TileControl1.VerticalContentAlignment = DevExpress.Utils.VertAlignment.Top;
            this.TileControl1.OnCreateDb += new Pellelor.Controls.PellelorControls.Editors.PellelorTileControl.CreateDbHandler(this.TileControl1_OnCreateDb);
            this.TileControl1.OnCreateTileItem += new Pellelor.Controls.PellelorControls.Editors.PellelorTileControl.CreateItemHandler(this.TileControl1_OnCreateTileItem);
            this.TileControl1.OnItemClick += new Pellelor.Controls.PellelorControls.Editors.PellelorTileControl.ItemClickHandler(this.TileControl1_OnItemClick);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AllowHide = false;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem10,
            this.layoutControlItem11,
            this.emptySpaceItem2,
            this.layoutControlItem3,
            this.layoutControlItem9,
            this.emptySpaceItem1,
            this.layoutControlItem2,
            this.layoutControlItem12,
            this.layoutControlItem5,
            this.layoutControlItem1,
            this.layoutControlItem4,
            this.layoutControlItem6,
            this.layoutControlItem7});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.OptionsItemText.TextToControlDistance = 4;
            this.layoutControlGroup1.Size = new System.Drawing.Size(800, 568);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.TileControl1;
            this.layoutControlItem10.Location = new System.Drawing.Point(580, 0);
            this.layoutControlItem10.MaxSize = new System.Drawing.Size(220, 0);
            this.layoutControlItem10.MinSize = new System.Drawing.Size(220, 21);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(220, 568);
            this.layoutControlItem10.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextVisible = false;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.gridControl1;
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 84);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(580, 484);
            this.layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem11.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(556, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(24, 28);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.AgentId;
            this.layoutControlItem3.Location = new System.Drawing.Point(278, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(139, 28);
            this.layoutControlItem3.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlItem3.Text = "经办人*(&T):";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(77, 14);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.Remark;
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 56);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(580, 28);
            this.layoutControlItem9.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlItem9.Text = "备注(&K):";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(77, 14);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(556, 28);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(24, 28);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.DepartmentId;
            this.layoutControlItem2.CustomizationFormText = "销售仓库(&D):";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(139, 28);
            this.layoutControlItem2.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlItem2.Text = "销售仓库*(&D):";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(77, 14);
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.Customer;
            this.layoutControlItem12.Location = new System.Drawing.Point(139, 0);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(139, 28);
            this.layoutControlItem12.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlItem12.Text = "客户(&C):";
            this.layoutControlItem12.TextSize = new System.Drawing.Size(77, 14);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.Preferential;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 28);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(139, 28);
            this.layoutControlItem5.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlItem5.Text = "优惠金额(&R):";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(77, 14);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.Amount;
            this.layoutControlItem1.CustomizationFormText = "单据金额(&A):";
            this.layoutControlItem1.Location = new System.Drawing.Point(417, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(139, 28);
            this.layoutControlItem1.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlItem1.Text = "单据金额(&B):";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(77, 14);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.PayableAmount;
            this.layoutControlItem4.Location = new System.Drawing.Point(139, 28);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(139, 28);
            this.layoutControlItem4.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlItem4.Text = "应退金额(&A):";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(77, 14);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.SubjectId;
            this.layoutControlItem6.Location = new System.Drawing.Point(278, 28);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(139, 28);
            this.layoutControlItem6.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlItem6.Text = "退款方式(&P):";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(77, 14);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.Payment;
            this.layoutControlItem7.Location = new System.Drawing.Point(417, 28);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(139, 28);
            this.layoutControlItem7.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlItem7.Text = "实退金额(&M):";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(77, 14);
            // 
            // RetailReturnPage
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
            this.Name = "RetailReturnPage";
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MenuImage16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MenuImage24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PayableAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SubjectId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DepartmentId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Customer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AgentId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Payment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Preferential.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Amount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Remark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarLargeButtonItem bitNew;
        private DevExpress.XtraBars.BarLargeButtonItem bitLook;
        private DevExpress.XtraBars.BarLargeButtonItem bitRefund;
        private DevExpress.XtraBars.BarEditItem Code;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraBars.BarEditItem Date;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraBars.BarLargeButtonItem bitPrint;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        internal DevExpress.Utils.ImageCollection MenuImage24;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private Pellelor.Controls.PellelorControls.Editors.PellelorTextEdit Remark;
        internal DevExpress.XtraGrid.GridControl gridControl1;
        internal DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private Pellelor.Controls.PellelorControls.Editors.PellelorTileControl TileControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private Pellelor.Controls.PellelorControls.Editors.PellelorTextEdit Amount;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private Pellelor.Controls.PellelorControls.Editors.PellelorTextEdit Preferential;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private Pellelor.Controls.PellelorControls.Editors.PellelorTextEdit Payment;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraBars.BarLargeButtonItem bitDelete;
        private Pellelor.Controls.PellelorControls.Editors.PellelorButtonEdit AgentId;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        internal DevExpress.Utils.ImageCollection MenuImage16;
        private DevExpress.XtraBars.BarLargeButtonItem menuOutExcel;
        private DevExpress.XtraBars.BarLargeButtonItem menuOutPdf;
        private Pellelor.Controls.PellelorControls.Editors.PellelorTextEdit Customer;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraBars.BarLargeButtonItem bitAdd;
        private Pellelor.Controls.PellelorControls.Editors.PellelorButtonEdit DepartmentId;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private Pellelor.Controls.PellelorControls.Editors.PellelorButtonEdit SubjectId;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraBars.BarLargeButtonItem menuPrintTicket;
        private Pellelor.Controls.PellelorControls.Editors.PellelorTextEdit PayableAmount;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraBars.BarLargeButtonItem bitView;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraBars.BarLargeButtonItem menuPrint;
    }
}
