namespace Pellelor.Business.Customer
{
    partial class DepositRecreasePage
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DepositRecreasePage));
            Pellelor.Class.Appearance appearance1 = new Pellelor.Class.Appearance();
            Pellelor.Class.Appearance appearance2 = new Pellelor.Class.Appearance();
            Pellelor.Class.Appearance appearance3 = new Pellelor.Class.Appearance();
            Pellelor.Class.Appearance appearance4 = new Pellelor.Class.Appearance();
            Pellelor.Class.Appearance appearance5 = new Pellelor.Class.Appearance();
            Pellelor.Class.Appearance appearance6 = new Pellelor.Class.Appearance();
            Pellelor.Class.Appearance appearance7 = new Pellelor.Class.Appearance();
            Pellelor.Class.Appearance appearance8 = new Pellelor.Class.Appearance();
            Pellelor.Class.Appearance appearance9 = new Pellelor.Class.Appearance();
            Pellelor.Class.Appearance appearance10 = new Pellelor.Class.Appearance();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition1 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition2 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition1 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition2 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition3 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition4 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition5 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition6 = new DevExpress.XtraLayout.RowDefinition();
            this.MenuImage16 = new DevExpress.Utils.ImageCollection(this.components);
            this.prtMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.meuOutExcel = new DevExpress.XtraBars.BarLargeButtonItem();
            this.meuOutPdf = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barmenu = new DevExpress.XtraBars.Bar();
            this.bitNew = new DevExpress.XtraBars.BarLargeButtonItem();
            this.bitMade = new DevExpress.XtraBars.BarLargeButtonItem();
            this.bitPrint = new DevExpress.XtraBars.BarLargeButtonItem();
            this.Code = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.Date = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.MenuImage24 = new DevExpress.Utils.ImageCollection(this.components);
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.layoutControl5 = new DevExpress.XtraLayout.LayoutControl();
            this.pellelorCardButton1 = new Pellelor.Controls.PellelorControls.Editors.PellelorCardButton();
            this.pellelorCardButton2 = new Pellelor.Controls.PellelorControls.Editors.PellelorCardButton();
            this.pellelorCardButton3 = new Pellelor.Controls.PellelorControls.Editors.PellelorCardButton();
            this.pellelorCardButton4 = new Pellelor.Controls.PellelorControls.Editors.PellelorCardButton();
            this.pellelorCardButton5 = new Pellelor.Controls.PellelorControls.Editors.PellelorCardButton();
            this.pellelorCardButton6 = new Pellelor.Controls.PellelorControls.Editors.PellelorCardButton();
            this.pellelorCardButton7 = new Pellelor.Controls.PellelorControls.Editors.PellelorCardButton();
            this.pellelorCardButton8 = new Pellelor.Controls.PellelorControls.Editors.PellelorCardButton();
            this.pellelorCardButton9 = new Pellelor.Controls.PellelorControls.Editors.PellelorCardButton();
            this.pellelorCardButton10 = new Pellelor.Controls.PellelorControls.Editors.PellelorCardButton();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem31 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem32 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem33 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem34 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem35 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem36 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem37 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem38 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem39 = new DevExpress.XtraLayout.LayoutControlItem();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.LastDepositDate = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.DepositCount = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.AverageDepositCash = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.CreateYears = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.StoreId = new Pellelor.Controls.PellelorControls.Editors.PellelorButtonEdit();
            this.AgentId = new Pellelor.Controls.PellelorControls.Editors.PellelorButtonEdit();
            this.Remark = new Pellelor.Controls.PellelorControls.Editors.PellelorTextEdit();
            this.CustomerId = new Pellelor.Controls.PellelorControls.Editors.PellelorButtonEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem40 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl5 = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MenuImage16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prtMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MenuImage24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl5)).BeginInit();
            this.layoutControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem35)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem36)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem37)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem38)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem39)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StoreId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AgentId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Remark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CustomerId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem40)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).BeginInit();
            this.SuspendLayout();
            // 
            // barAndDockingController1
            // 
            this.barAndDockingController1.PropertiesBar.ScaleIcons = false;
            // 
            // MenuImage16
            // 
            this.MenuImage16.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("MenuImage16.ImageStream")));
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
            this.meuOutExcel.Id = 21;
            this.meuOutExcel.ImageOptions.ImageIndex = 1;
            this.meuOutExcel.Name = "meuOutExcel";
            // 
            // meuOutPdf
            // 
            this.meuOutPdf.Caption = "导出Word文件";
            this.meuOutPdf.Id = 22;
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
            this.bitMade,
            this.bitPrint,
            this.bitNew,
            this.meuOutExcel,
            this.meuOutPdf,
            this.Date,
            this.Code});
            this.barManager1.LargeImages = this.MenuImage24;
            this.barManager1.MainMenu = this.barmenu;
            this.barManager1.MaxItemId = 128;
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
            new DevExpress.XtraBars.LinkPersistInfo(this.bitMade, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.bitPrint, true),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Width, this.Code, "", false, true, true, 167),
            new DevExpress.XtraBars.LinkPersistInfo(this.Date)});
            this.barmenu.OptionsBar.AllowQuickCustomization = false;
            this.barmenu.OptionsBar.AutoPopupMode = DevExpress.XtraBars.BarAutoPopupMode.OnlyMenu;
            this.barmenu.OptionsBar.DrawDragBorder = false;
            this.barmenu.OptionsBar.UseWholeRow = true;
            this.barmenu.Text = "Main menu";
            // 
            // bitNew
            // 
            this.bitNew.Caption = "新建";
            this.bitNew.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
            this.bitNew.Id = 14;
            this.bitNew.ImageOptions.LargeImageIndex = 0;
            this.bitNew.Name = "bitNew";
            this.bitNew.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bitNew_ItemClick);
            // 
            // bitMade
            // 
            this.bitMade.Caption = "制单";
            this.bitMade.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
            this.bitMade.Enabled = false;
            this.bitMade.Id = 1;
            this.bitMade.ImageOptions.LargeImageIndex = 1;
            this.bitMade.Name = "bitMade";
            this.bitMade.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bitMade_ItemClick);
            // 
            // bitPrint
            // 
            this.bitPrint.Caption = "打印";
            this.bitPrint.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
            this.bitPrint.DropDownControl = this.prtMenu;
            this.bitPrint.Id = 10;
            this.bitPrint.ImageOptions.LargeImageIndex = 2;
            this.bitPrint.Name = "bitPrint";
            this.bitPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bitPrint_ItemClick);
            // 
            // Code
            // 
            this.Code.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.Code.Caption = "单据号:";
            this.Code.Edit = this.repositoryItemTextEdit1;
            this.Code.EditWidth = 180;
            this.Code.Id = 67;
            this.Code.Name = "Code";
            this.Code.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.Code.Tag = "单据号";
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
            this.Date.Caption = "单据日期:";
            this.Date.Edit = this.repositoryItemDateEdit1;
            this.Date.EditWidth = 120;
            this.Date.Id = 66;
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
            this.MenuImage24.Images.SetKeyName(1, "24all-18.png");
            this.MenuImage24.Images.SetKeyName(2, "24all-34.png");
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomization = false;
            this.layoutControl1.Controls.Add(this.panelControl1);
            this.layoutControl1.Controls.Add(this.panelControl3);
            this.layoutControl1.Controls.Add(this.gridControl1);
            this.layoutControl1.Controls.Add(this.StoreId);
            this.layoutControl1.Controls.Add(this.AgentId);
            this.layoutControl1.Controls.Add(this.Remark);
            this.layoutControl1.Controls.Add(this.CustomerId);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 32);
            this.layoutControl1.Margin = new System.Windows.Forms.Padding(2);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(800, 568);
            this.layoutControl1.TabIndex = 4;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.layoutControl5);
            this.panelControl1.Location = new System.Drawing.Point(556, 2);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(2);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(242, 564);
            this.panelControl1.TabIndex = 87;
            // 
            // layoutControl5
            // 
            this.layoutControl5.AllowCustomization = false;
            this.layoutControl5.Controls.Add(this.pellelorCardButton1);
            this.layoutControl5.Controls.Add(this.pellelorCardButton2);
            this.layoutControl5.Controls.Add(this.pellelorCardButton3);
            this.layoutControl5.Controls.Add(this.pellelorCardButton4);
            this.layoutControl5.Controls.Add(this.pellelorCardButton5);
            this.layoutControl5.Controls.Add(this.pellelorCardButton6);
            this.layoutControl5.Controls.Add(this.pellelorCardButton7);
            this.layoutControl5.Controls.Add(this.pellelorCardButton8);
            this.layoutControl5.Controls.Add(this.pellelorCardButton9);
            this.layoutControl5.Controls.Add(this.pellelorCardButton10);
            this.layoutControl5.Dock = System.Windows.Forms.DockStyle.Top;
            this.layoutControl5.Location = new System.Drawing.Point(0, 0);
            this.layoutControl5.Margin = new System.Windows.Forms.Padding(2);
            this.layoutControl5.Name = "layoutControl5";
            this.layoutControl5.Root = this.layoutControlGroup5;
            this.layoutControl5.Size = new System.Drawing.Size(242, 495);
            this.layoutControl5.TabIndex = 2;
            this.layoutControl5.TabStop = false;
            this.layoutControl5.Text = "layoutControl5";
            // 
            // pellelorCardButton1
            // 
            appearance1.BackColorHot = System.Drawing.Color.Gainsboro;
            appearance1.BackColorNormal = System.Drawing.Color.Gainsboro;
            this.pellelorCardButton1.Appearance = appearance1;
            this.pellelorCardButton1.AssemblyType = null;
            this.pellelorCardButton1.BackColor = System.Drawing.Color.White;
            this.pellelorCardButton1.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.pellelorCardButton1.Location = new System.Drawing.Point(123, 396);
            this.pellelorCardButton1.Margin = new System.Windows.Forms.Padding(4);
            this.pellelorCardButton1.MaxAlpha = 255;
            this.pellelorCardButton1.Money = "0.00";
            this.pellelorCardButton1.MoneyFont = new System.Drawing.Font("微软雅黑", 20F);
            this.pellelorCardButton1.Name = "pellelorCardButton1";
            this.pellelorCardButton1.Radius = 8;
            this.pellelorCardButton1.Size = new System.Drawing.Size(107, 87);
            this.pellelorCardButton1.TabIndex = 13;
            this.pellelorCardButton1.Text = "输入自定义金额";
            this.pellelorCardButton1.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(147)))), ((int)(((byte)(147)))), ((int)(((byte)(147)))));
            // 
            // pellelorCardButton2
            // 
            appearance2.BackColorHot = System.Drawing.Color.Gainsboro;
            appearance2.BackColorNormal = System.Drawing.Color.Gainsboro;
            this.pellelorCardButton2.Appearance = appearance2;
            this.pellelorCardButton2.AssemblyType = null;
            this.pellelorCardButton2.BackColor = System.Drawing.Color.White;
            this.pellelorCardButton2.Location = new System.Drawing.Point(12, 396);
            this.pellelorCardButton2.Margin = new System.Windows.Forms.Padding(4);
            this.pellelorCardButton2.MaxAlpha = 255;
            this.pellelorCardButton2.Money = "10000";
            this.pellelorCardButton2.MoneyFont = new System.Drawing.Font("微软雅黑", 20F);
            this.pellelorCardButton2.Name = "pellelorCardButton2";
            this.pellelorCardButton2.Radius = 8;
            this.pellelorCardButton2.Size = new System.Drawing.Size(107, 87);
            this.pellelorCardButton2.TabIndex = 12;
            this.pellelorCardButton2.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(147)))), ((int)(((byte)(147)))), ((int)(((byte)(147)))));
            // 
            // pellelorCardButton3
            // 
            appearance3.BackColorHot = System.Drawing.Color.Gainsboro;
            appearance3.BackColorNormal = System.Drawing.Color.Gainsboro;
            this.pellelorCardButton3.Appearance = appearance3;
            this.pellelorCardButton3.AssemblyType = null;
            this.pellelorCardButton3.BackColor = System.Drawing.Color.White;
            this.pellelorCardButton3.Location = new System.Drawing.Point(123, 306);
            this.pellelorCardButton3.Margin = new System.Windows.Forms.Padding(2);
            this.pellelorCardButton3.MaxAlpha = 255;
            this.pellelorCardButton3.Money = "5000";
            this.pellelorCardButton3.MoneyFont = new System.Drawing.Font("微软雅黑", 20F);
            this.pellelorCardButton3.Name = "pellelorCardButton3";
            this.pellelorCardButton3.Radius = 8;
            this.pellelorCardButton3.Size = new System.Drawing.Size(107, 86);
            this.pellelorCardButton3.TabIndex = 11;
            this.pellelorCardButton3.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(147)))), ((int)(((byte)(147)))), ((int)(((byte)(147)))));
            // 
            // pellelorCardButton4
            // 
            appearance4.BackColorHot = System.Drawing.Color.Gainsboro;
            appearance4.BackColorNormal = System.Drawing.Color.Gainsboro;
            this.pellelorCardButton4.Appearance = appearance4;
            this.pellelorCardButton4.AssemblyType = null;
            this.pellelorCardButton4.BackColor = System.Drawing.Color.White;
            this.pellelorCardButton4.Location = new System.Drawing.Point(12, 306);
            this.pellelorCardButton4.Margin = new System.Windows.Forms.Padding(2);
            this.pellelorCardButton4.MaxAlpha = 255;
            this.pellelorCardButton4.Money = "3000";
            this.pellelorCardButton4.MoneyFont = new System.Drawing.Font("微软雅黑", 20F);
            this.pellelorCardButton4.Name = "pellelorCardButton4";
            this.pellelorCardButton4.Radius = 8;
            this.pellelorCardButton4.Size = new System.Drawing.Size(107, 86);
            this.pellelorCardButton4.TabIndex = 10;
            this.pellelorCardButton4.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(147)))), ((int)(((byte)(147)))), ((int)(((byte)(147)))));
            // 
            // pellelorCardButton5
            // 
            appearance5.BackColorHot = System.Drawing.Color.Gainsboro;
            appearance5.BackColorNormal = System.Drawing.Color.Gainsboro;
            this.pellelorCardButton5.Appearance = appearance5;
            this.pellelorCardButton5.AssemblyType = null;
            this.pellelorCardButton5.BackColor = System.Drawing.Color.White;
            this.pellelorCardButton5.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.pellelorCardButton5.Location = new System.Drawing.Point(123, 216);
            this.pellelorCardButton5.Margin = new System.Windows.Forms.Padding(2);
            this.pellelorCardButton5.MaxAlpha = 255;
            this.pellelorCardButton5.Money = "2000";
            this.pellelorCardButton5.MoneyFont = new System.Drawing.Font("微软雅黑", 20F);
            this.pellelorCardButton5.Name = "pellelorCardButton5";
            this.pellelorCardButton5.Padding = new System.Windows.Forms.Padding(4);
            this.pellelorCardButton5.Radius = 8;
            this.pellelorCardButton5.Size = new System.Drawing.Size(107, 86);
            this.pellelorCardButton5.TabIndex = 9;
            this.pellelorCardButton5.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(147)))), ((int)(((byte)(147)))), ((int)(((byte)(147)))));
            // 
            // pellelorCardButton6
            // 
            appearance6.BackColorHot = System.Drawing.Color.Gainsboro;
            appearance6.BackColorNormal = System.Drawing.Color.Gainsboro;
            this.pellelorCardButton6.Appearance = appearance6;
            this.pellelorCardButton6.AssemblyType = null;
            this.pellelorCardButton6.BackColor = System.Drawing.Color.White;
            this.pellelorCardButton6.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.pellelorCardButton6.Location = new System.Drawing.Point(12, 216);
            this.pellelorCardButton6.Margin = new System.Windows.Forms.Padding(2);
            this.pellelorCardButton6.MaxAlpha = 255;
            this.pellelorCardButton6.Money = "1500";
            this.pellelorCardButton6.MoneyFont = new System.Drawing.Font("微软雅黑", 20F);
            this.pellelorCardButton6.Name = "pellelorCardButton6";
            this.pellelorCardButton6.Radius = 8;
            this.pellelorCardButton6.Size = new System.Drawing.Size(107, 86);
            this.pellelorCardButton6.TabIndex = 8;
            this.pellelorCardButton6.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(147)))), ((int)(((byte)(147)))), ((int)(((byte)(147)))));
            // 
            // pellelorCardButton7
            // 
            appearance7.BackColorHot = System.Drawing.Color.Gainsboro;
            appearance7.BackColorNormal = System.Drawing.Color.Gainsboro;
            this.pellelorCardButton7.Appearance = appearance7;
            this.pellelorCardButton7.AssemblyType = null;
            this.pellelorCardButton7.BackColor = System.Drawing.Color.White;
            this.pellelorCardButton7.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.pellelorCardButton7.Location = new System.Drawing.Point(123, 126);
            this.pellelorCardButton7.Margin = new System.Windows.Forms.Padding(2);
            this.pellelorCardButton7.MaxAlpha = 255;
            this.pellelorCardButton7.Money = "1000";
            this.pellelorCardButton7.MoneyFont = new System.Drawing.Font("微软雅黑", 20F);
            this.pellelorCardButton7.Name = "pellelorCardButton7";
            this.pellelorCardButton7.Radius = 8;
            this.pellelorCardButton7.Size = new System.Drawing.Size(107, 86);
            this.pellelorCardButton7.TabIndex = 7;
            this.pellelorCardButton7.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(147)))), ((int)(((byte)(147)))), ((int)(((byte)(147)))));
            // 
            // pellelorCardButton8
            // 
            appearance8.BackColorHot = System.Drawing.Color.Gainsboro;
            appearance8.BackColorNormal = System.Drawing.Color.Gainsboro;
            this.pellelorCardButton8.Appearance = appearance8;
            this.pellelorCardButton8.AssemblyType = null;
            this.pellelorCardButton8.BackColor = System.Drawing.Color.White;
            this.pellelorCardButton8.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.pellelorCardButton8.Location = new System.Drawing.Point(12, 126);
            this.pellelorCardButton8.Margin = new System.Windows.Forms.Padding(2);
            this.pellelorCardButton8.MaxAlpha = 255;
            this.pellelorCardButton8.Money = "500";
            this.pellelorCardButton8.MoneyFont = new System.Drawing.Font("微软雅黑", 20F);
            this.pellelorCardButton8.Name = "pellelorCardButton8";
            this.pellelorCardButton8.Radius = 8;
            this.pellelorCardButton8.Size = new System.Drawing.Size(107, 86);
            this.pellelorCardButton8.TabIndex = 6;
            this.pellelorCardButton8.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(147)))), ((int)(((byte)(147)))), ((int)(((byte)(147)))));
            // 
            // pellelorCardButton9
            // 
            appearance9.BackColorHot = System.Drawing.Color.Gainsboro;
            appearance9.BackColorNormal = System.Drawing.Color.Gainsboro;
            this.pellelorCardButton9.Appearance = appearance9;
            this.pellelorCardButton9.AssemblyType = null;
            this.pellelorCardButton9.BackColor = System.Drawing.Color.White;
            this.pellelorCardButton9.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.pellelorCardButton9.Location = new System.Drawing.Point(123, 36);
            this.pellelorCardButton9.Margin = new System.Windows.Forms.Padding(2);
            this.pellelorCardButton9.MaxAlpha = 255;
            this.pellelorCardButton9.Money = "300";
            this.pellelorCardButton9.MoneyFont = new System.Drawing.Font("微软雅黑", 20F);
            this.pellelorCardButton9.Name = "pellelorCardButton9";
            this.pellelorCardButton9.Radius = 8;
            this.pellelorCardButton9.Size = new System.Drawing.Size(107, 86);
            this.pellelorCardButton9.TabIndex = 5;
            this.pellelorCardButton9.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(147)))), ((int)(((byte)(147)))), ((int)(((byte)(147)))));
            // 
            // pellelorCardButton10
            // 
            appearance10.BackColorHot = System.Drawing.Color.Gainsboro;
            appearance10.BackColorNormal = System.Drawing.Color.Gainsboro;
            this.pellelorCardButton10.Appearance = appearance10;
            this.pellelorCardButton10.AssemblyType = null;
            this.pellelorCardButton10.BackColor = System.Drawing.Color.White;
            this.pellelorCardButton10.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.pellelorCardButton10.Location = new System.Drawing.Point(12, 36);
            this.pellelorCardButton10.Margin = new System.Windows.Forms.Padding(2);
            this.pellelorCardButton10.MaxAlpha = 255;
            this.pellelorCardButton10.Money = "100";
            this.pellelorCardButton10.MoneyFont = new System.Drawing.Font("微软雅黑", 20F);
            this.pellelorCardButton10.Name = "pellelorCardButton10";
            this.pellelorCardButton10.Radius = 8;
            this.pellelorCardButton10.Size = new System.Drawing.Size(107, 86);
            this.pellelorCardButton10.TabIndex = 4;
            this.pellelorCardButton10.Text = " ";
            this.pellelorCardButton10.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(147)))), ((int)(((byte)(147)))), ((int)(((byte)(147)))));
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup5.GroupBordersVisible = false;
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem20,
            this.layoutControlItem31,
            this.layoutControlItem32,
            this.layoutControlItem33,
            this.layoutControlItem34,
            this.layoutControlItem35,
            this.layoutControlItem36,
            this.layoutControlItem37,
            this.layoutControlItem38,
            this.layoutControlItem39});
            this.layoutControlGroup5.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
            this.layoutControlGroup5.Name = "Root";
            this.layoutControlGroup5.OptionsItemText.TextToControlDistance = 4;
            columnDefinition1.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition1.Width = 50D;
            columnDefinition2.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition2.Width = 50D;
            this.layoutControlGroup5.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new DevExpress.XtraLayout.ColumnDefinition[] {
            columnDefinition1,
            columnDefinition2});
            rowDefinition1.Height = 5D;
            rowDefinition1.SizeType = System.Windows.Forms.SizeType.Percent;
            rowDefinition2.Height = 19D;
            rowDefinition2.SizeType = System.Windows.Forms.SizeType.Percent;
            rowDefinition3.Height = 19D;
            rowDefinition3.SizeType = System.Windows.Forms.SizeType.Percent;
            rowDefinition4.Height = 19D;
            rowDefinition4.SizeType = System.Windows.Forms.SizeType.Percent;
            rowDefinition5.Height = 19D;
            rowDefinition5.SizeType = System.Windows.Forms.SizeType.Percent;
            rowDefinition6.Height = 19D;
            rowDefinition6.SizeType = System.Windows.Forms.SizeType.Percent;
            this.layoutControlGroup5.OptionsTableLayoutGroup.RowDefinitions.AddRange(new DevExpress.XtraLayout.RowDefinition[] {
            rowDefinition1,
            rowDefinition2,
            rowDefinition3,
            rowDefinition4,
            rowDefinition5,
            rowDefinition6});
            this.layoutControlGroup5.Size = new System.Drawing.Size(242, 495);
            this.layoutControlGroup5.TextVisible = false;
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Control = this.pellelorCardButton10;
            this.layoutControlItem20.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem20.Name = "layoutControlItem2";
            this.layoutControlItem20.OptionsTableLayoutItem.RowIndex = 1;
            this.layoutControlItem20.Size = new System.Drawing.Size(111, 90);
            this.layoutControlItem20.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem20.TextVisible = false;
            // 
            // layoutControlItem31
            // 
            this.layoutControlItem31.Control = this.pellelorCardButton9;
            this.layoutControlItem31.Location = new System.Drawing.Point(111, 24);
            this.layoutControlItem31.Name = "layoutControlItem3";
            this.layoutControlItem31.OptionsTableLayoutItem.ColumnIndex = 1;
            this.layoutControlItem31.OptionsTableLayoutItem.RowIndex = 1;
            this.layoutControlItem31.Size = new System.Drawing.Size(111, 90);
            this.layoutControlItem31.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem31.TextVisible = false;
            // 
            // layoutControlItem32
            // 
            this.layoutControlItem32.Control = this.pellelorCardButton8;
            this.layoutControlItem32.Location = new System.Drawing.Point(0, 114);
            this.layoutControlItem32.Name = "layoutControlItem4";
            this.layoutControlItem32.OptionsTableLayoutItem.RowIndex = 2;
            this.layoutControlItem32.Size = new System.Drawing.Size(111, 90);
            this.layoutControlItem32.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem32.TextVisible = false;
            // 
            // layoutControlItem33
            // 
            this.layoutControlItem33.Control = this.pellelorCardButton7;
            this.layoutControlItem33.Location = new System.Drawing.Point(111, 114);
            this.layoutControlItem33.Name = "layoutControlItem5";
            this.layoutControlItem33.OptionsTableLayoutItem.ColumnIndex = 1;
            this.layoutControlItem33.OptionsTableLayoutItem.RowIndex = 2;
            this.layoutControlItem33.Size = new System.Drawing.Size(111, 90);
            this.layoutControlItem33.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem33.TextVisible = false;
            // 
            // layoutControlItem34
            // 
            this.layoutControlItem34.Control = this.pellelorCardButton6;
            this.layoutControlItem34.Location = new System.Drawing.Point(0, 204);
            this.layoutControlItem34.Name = "layoutControlItem6";
            this.layoutControlItem34.OptionsTableLayoutItem.RowIndex = 3;
            this.layoutControlItem34.Size = new System.Drawing.Size(111, 90);
            this.layoutControlItem34.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem34.TextVisible = false;
            // 
            // layoutControlItem35
            // 
            this.layoutControlItem35.Control = this.pellelorCardButton5;
            this.layoutControlItem35.Location = new System.Drawing.Point(111, 204);
            this.layoutControlItem35.Name = "layoutControlItem7";
            this.layoutControlItem35.OptionsTableLayoutItem.ColumnIndex = 1;
            this.layoutControlItem35.OptionsTableLayoutItem.RowIndex = 3;
            this.layoutControlItem35.Size = new System.Drawing.Size(111, 90);
            this.layoutControlItem35.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem35.TextVisible = false;
            // 
            // layoutControlItem36
            // 
            this.layoutControlItem36.Control = this.pellelorCardButton4;
            this.layoutControlItem36.Location = new System.Drawing.Point(0, 294);
            this.layoutControlItem36.Name = "layoutControlItem8";
            this.layoutControlItem36.OptionsTableLayoutItem.RowIndex = 4;
            this.layoutControlItem36.Size = new System.Drawing.Size(111, 90);
            this.layoutControlItem36.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem36.TextVisible = false;
            // 
            // layoutControlItem37
            // 
            this.layoutControlItem37.Control = this.pellelorCardButton3;
            this.layoutControlItem37.Location = new System.Drawing.Point(111, 294);
            this.layoutControlItem37.Name = "layoutControlItem9";
            this.layoutControlItem37.OptionsTableLayoutItem.ColumnIndex = 1;
            this.layoutControlItem37.OptionsTableLayoutItem.RowIndex = 4;
            this.layoutControlItem37.Size = new System.Drawing.Size(111, 90);
            this.layoutControlItem37.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem37.TextVisible = false;
            // 
            // layoutControlItem38
            // 
            this.layoutControlItem38.Control = this.pellelorCardButton2;
            this.layoutControlItem38.Location = new System.Drawing.Point(0, 384);
            this.layoutControlItem38.Name = "layoutControlItem10";
            this.layoutControlItem38.OptionsTableLayoutItem.RowIndex = 5;
            this.layoutControlItem38.Size = new System.Drawing.Size(111, 91);
            this.layoutControlItem38.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem38.TextVisible = false;
            // 
            // layoutControlItem39
            // 
            this.layoutControlItem39.Control = this.pellelorCardButton1;
            this.layoutControlItem39.Location = new System.Drawing.Point(111, 384);
            this.layoutControlItem39.Name = "layoutControlItem11";
            this.layoutControlItem39.OptionsTableLayoutItem.ColumnIndex = 1;
            this.layoutControlItem39.OptionsTableLayoutItem.RowIndex = 5;
            this.layoutControlItem39.Size = new System.Drawing.Size(111, 91);
            this.layoutControlItem39.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem39.TextVisible = false;
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.LastDepositDate);
            this.panelControl3.Controls.Add(this.labelControl14);
            this.panelControl3.Controls.Add(this.DepositCount);
            this.panelControl3.Controls.Add(this.labelControl13);
            this.panelControl3.Controls.Add(this.AverageDepositCash);
            this.panelControl3.Controls.Add(this.labelControl11);
            this.panelControl3.Controls.Add(this.CreateYears);
            this.panelControl3.Controls.Add(this.labelControl9);
            this.panelControl3.Location = new System.Drawing.Point(2, 507);
            this.panelControl3.Margin = new System.Windows.Forms.Padding(2);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(550, 59);
            this.panelControl3.TabIndex = 86;
            // 
            // LastDepositDate
            // 
            this.LastDepositDate.Location = new System.Drawing.Point(663, 34);
            this.LastDepositDate.Margin = new System.Windows.Forms.Padding(2);
            this.LastDepositDate.Name = "LastDepositDate";
            this.LastDepositDate.Size = new System.Drawing.Size(4, 14);
            this.LastDepositDate.TabIndex = 9;
            this.LastDepositDate.Text = "-";
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(582, 34);
            this.labelControl14.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(76, 14);
            this.labelControl14.TabIndex = 10;
            this.labelControl14.Text = "最后充值日期:";
            // 
            // DepositCount
            // 
            this.DepositCount.Location = new System.Drawing.Point(347, 34);
            this.DepositCount.Margin = new System.Windows.Forms.Padding(2);
            this.DepositCount.Name = "DepositCount";
            this.DepositCount.Size = new System.Drawing.Size(7, 14);
            this.DepositCount.TabIndex = 11;
            this.DepositCount.Text = "0";
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(292, 34);
            this.labelControl13.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(52, 14);
            this.labelControl13.TabIndex = 12;
            this.labelControl13.Text = "充值次数:";
            // 
            // AverageDepositCash
            // 
            this.AverageDepositCash.Location = new System.Drawing.Point(504, 34);
            this.AverageDepositCash.Margin = new System.Windows.Forms.Padding(2);
            this.AverageDepositCash.Name = "AverageDepositCash";
            this.AverageDepositCash.Size = new System.Drawing.Size(7, 14);
            this.AverageDepositCash.TabIndex = 13;
            this.AverageDepositCash.Text = "0";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(425, 34);
            this.labelControl11.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(76, 14);
            this.labelControl11.TabIndex = 14;
            this.labelControl11.Text = "平均充值金额:";
            // 
            // CreateYears
            // 
            this.CreateYears.Location = new System.Drawing.Point(209, 34);
            this.CreateYears.Margin = new System.Windows.Forms.Padding(2);
            this.CreateYears.Name = "CreateYears";
            this.CreateYears.Size = new System.Drawing.Size(7, 14);
            this.CreateYears.TabIndex = 15;
            this.CreateYears.Text = "0";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(174, 34);
            this.labelControl9.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(28, 14);
            this.labelControl9.TabIndex = 16;
            this.labelControl9.Text = "会龄:";
            // 
            // gridControl1
            // 
            this.gridControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl1.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2);
            this.gridControl1.Location = new System.Drawing.Point(2, 58);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Margin = new System.Windows.Forms.Padding(2);
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(550, 445);
            this.gridControl1.TabIndex = 85;
            this.gridControl1.Tag = "充值数据";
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
            this.gridView1.OptionsCustomization.AllowColumnMoving = false;
            this.gridView1.OptionsCustomization.AllowFilter = false;
            this.gridView1.OptionsCustomization.AllowGroup = false;
            this.gridView1.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridView1.OptionsCustomization.AllowSort = false;
            this.gridView1.OptionsMenu.EnableColumnMenu = false;
            this.gridView1.OptionsMenu.EnableFooterMenu = false;
            this.gridView1.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView1.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.gridView1.OptionsView.ShowDetailButtons = false;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.RowHeight = 19;
            this.gridView1.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridView1_CustomDrawRowIndicator);
            this.gridView1.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.gridView1_ValidatingEditor);
            this.gridView1.RowCountChanged += new System.EventHandler(this.gridView1_RowCountChanged);
            // 
            // StoreId
            // 
            this.StoreId.EditValue = "";
            this.StoreId.Id = 0;
            this.StoreId.Location = new System.Drawing.Point(73, 4);
            this.StoreId.Margin = new System.Windows.Forms.Padding(2);
            this.StoreId.Name = "StoreId";
            this.StoreId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.StoreId.Size = new System.Drawing.Size(57, 20);
            this.StoreId.StyleController = this.layoutControl1;
            this.StoreId.TabIndex = 81;
            this.StoreId.Tag = "门店";
            this.StoreId.Value = null;
            this.StoreId.OnCreateFrom += new Pellelor.Controls.PellelorControls.Editors.PellelorButtonEdit.CreateFormHandler(this.StoreId_OnCreateFrom);
            this.StoreId.OnIdChanged += new Pellelor.Controls.PellelorControls.Editors.PellelorButtonEdit.IdChangedHandler(this.StoreId_OnIdChanged);
            // 
            // AgentId
            // 
            this.AgentId.EditValue = "";
            this.AgentId.Id = 0;
            this.AgentId.Location = new System.Drawing.Point(342, 4);
            this.AgentId.Margin = new System.Windows.Forms.Padding(2);
            this.AgentId.Name = "AgentId";
            this.AgentId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.AgentId.Size = new System.Drawing.Size(57, 20);
            this.AgentId.StyleController = this.layoutControl1;
            this.AgentId.TabIndex = 83;
            this.AgentId.Tag = "经办人";
            this.AgentId.Value = null;
            this.AgentId.OnCreateFrom += new Pellelor.Controls.PellelorControls.Editors.PellelorButtonEdit.CreateFormHandler(this.AgentId_OnCreateFrom);
            // 
            // Remark
            // 
            this.Remark.EditValue = "";
            this.Remark.Id = 0;
            this.Remark.Location = new System.Drawing.Point(73, 32);
            this.Remark.Margin = new System.Windows.Forms.Padding(2);
            this.Remark.Name = "Remark";
            this.Remark.Size = new System.Drawing.Size(477, 20);
            this.Remark.StyleController = this.layoutControl1;
            this.Remark.TabIndex = 84;
            this.Remark.Value = null;
            // 
            // CustomerId
            // 
            this.CustomerId.EditValue = "";
            this.CustomerId.Id = 0;
            this.CustomerId.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.CustomerId.Location = new System.Drawing.Point(207, 4);
            this.CustomerId.Margin = new System.Windows.Forms.Padding(2);
            this.CustomerId.Name = "CustomerId";
            this.CustomerId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.CustomerId.Properties.Mask.ShowPlaceHolders = false;
            this.CustomerId.Properties.MaxLength = 18;
            this.CustomerId.Properties.NullValuePrompt = "请输入会员支付二维码或手机号";
            this.CustomerId.Properties.NullValuePromptShowForEmptyValue = true;
            this.CustomerId.Size = new System.Drawing.Size(58, 20);
            this.CustomerId.StyleController = this.layoutControl1;
            this.CustomerId.TabIndex = 82;
            this.CustomerId.Tag = "客户";
            this.CustomerId.Value = null;
            this.CustomerId.InvalidValue += new DevExpress.XtraEditors.Controls.InvalidValueExceptionEventHandler(this.CustomerId_InvalidValue);
            this.CustomerId.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CustomerId_KeyDown);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem18,
            this.layoutControlItem14,
            this.layoutControlItem15,
            this.layoutControlItem16,
            this.layoutControlItem17,
            this.layoutControlItem19,
            this.layoutControlItem40,
            this.emptySpaceItem3});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.OptionsItemText.TextToControlDistance = 4;
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(800, 568);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.StoreId;
            this.layoutControlItem18.CustomizationFormText = "门店(&S):";
            this.layoutControlItem18.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(134, 28);
            this.layoutControlItem18.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlItem18.Text = "门店*(&S):";
            this.layoutControlItem18.TextSize = new System.Drawing.Size(65, 14);
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.AgentId;
            this.layoutControlItem14.CustomizationFormText = "经办人(&T):";
            this.layoutControlItem14.Location = new System.Drawing.Point(269, 0);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(134, 28);
            this.layoutControlItem14.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlItem14.Text = "经办人*(&T):";
            this.layoutControlItem14.TextSize = new System.Drawing.Size(65, 14);
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.Remark;
            this.layoutControlItem15.CustomizationFormText = "备注(&K):";
            this.layoutControlItem15.Location = new System.Drawing.Point(0, 28);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(554, 28);
            this.layoutControlItem15.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlItem15.Text = "备注(&K):";
            this.layoutControlItem15.TextSize = new System.Drawing.Size(65, 14);
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.CustomerId;
            this.layoutControlItem16.CustomizationFormText = "客户(&D):";
            this.layoutControlItem16.Location = new System.Drawing.Point(134, 0);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(135, 28);
            this.layoutControlItem16.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlItem16.Text = "客户*(&C):";
            this.layoutControlItem16.TextSize = new System.Drawing.Size(65, 14);
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.gridControl1;
            this.layoutControlItem17.Location = new System.Drawing.Point(0, 56);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(554, 449);
            this.layoutControlItem17.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem17.TextVisible = false;
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.panelControl3;
            this.layoutControlItem19.Location = new System.Drawing.Point(0, 505);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(554, 63);
            this.layoutControlItem19.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem19.TextVisible = false;
            // 
            // layoutControlItem40
            // 
            this.layoutControlItem40.Control = this.panelControl1;
            this.layoutControlItem40.Location = new System.Drawing.Point(554, 0);
            this.layoutControlItem40.Name = "layoutControlItem40";
            this.layoutControlItem40.Size = new System.Drawing.Size(246, 568);
            this.layoutControlItem40.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem40.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(403, 0);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(151, 28);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Location = new System.Drawing.Point(1038, 0);
            this.layoutControlItem11.Name = "layoutControlItem1";
            this.layoutControlItem11.Size = new System.Drawing.Size(462, 716);
            this.layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem11.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem2";
            this.emptySpaceItem1.Size = new System.Drawing.Size(1038, 36);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 36);
            this.emptySpaceItem2.Name = "emptySpaceItem3";
            this.emptySpaceItem2.Size = new System.Drawing.Size(1038, 36);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(0, 0);
            this.layoutControlItem12.TextSize = new System.Drawing.Size(50, 20);
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Location = new System.Drawing.Point(0, 637);
            this.layoutControlItem13.Name = "layoutControlItem17";
            this.layoutControlItem13.Size = new System.Drawing.Size(1038, 79);
            this.layoutControlItem13.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem13.TextVisible = false;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(829, 43);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(5, 18);
            this.labelControl1.TabIndex = 9;
            this.labelControl1.Text = "-";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(727, 42);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(95, 18);
            this.labelControl2.TabIndex = 10;
            this.labelControl2.Text = "最后充值日期:";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(434, 42);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(8, 18);
            this.labelControl3.TabIndex = 11;
            this.labelControl3.Text = "0";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(365, 42);
            this.labelControl4.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(65, 18);
            this.labelControl4.TabIndex = 12;
            this.labelControl4.Text = "充值次数:";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(630, 42);
            this.labelControl5.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(8, 18);
            this.labelControl5.TabIndex = 13;
            this.labelControl5.Text = "0";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(531, 42);
            this.labelControl6.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(95, 18);
            this.labelControl6.TabIndex = 14;
            this.labelControl6.Text = "平均充值金额:";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(261, 42);
            this.labelControl7.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(8, 18);
            this.labelControl7.TabIndex = 15;
            this.labelControl7.Text = "0";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(218, 42);
            this.labelControl8.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(35, 18);
            this.labelControl8.TabIndex = 16;
            this.labelControl8.Text = "会龄:";
            // 
            // panelControl5
            // 
            this.panelControl5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl5.Location = new System.Drawing.Point(3, 0);
            this.panelControl5.Margin = new System.Windows.Forms.Padding(2);
            this.panelControl5.Name = "panelControl5";
            this.panelControl5.Size = new System.Drawing.Size(456, 708);
            this.panelControl5.TabIndex = 81;
            // 
            // DepositRecreasePage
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
            this.Name = "DepositRecreasePage";
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MenuImage16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prtMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MenuImage24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl5)).EndInit();
            this.layoutControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem37)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem38)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem39)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.panelControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StoreId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AgentId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Remark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CustomerId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem40)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        internal DevExpress.Utils.ImageCollection MenuImage16;
        private DevExpress.XtraBars.PopupMenu prtMenu;
        private DevExpress.XtraBars.BarLargeButtonItem meuOutExcel;
        private DevExpress.XtraBars.BarLargeButtonItem meuOutPdf;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar barmenu;
        private DevExpress.XtraBars.BarLargeButtonItem bitNew;
        private DevExpress.XtraBars.BarLargeButtonItem bitMade;
        private DevExpress.XtraBars.BarLargeButtonItem bitPrint;
        private DevExpress.XtraBars.BarEditItem Code;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraBars.BarEditItem Date;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        internal DevExpress.Utils.ImageCollection MenuImage24;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private Pellelor.Controls.PellelorControls.Editors.PellelorButtonEdit StoreId;
        private Pellelor.Controls.PellelorControls.Editors.PellelorButtonEdit AgentId;
        private Pellelor.Controls.PellelorControls.Editors.PellelorTextEdit Remark;
        private Pellelor.Controls.PellelorControls.Editors.PellelorButtonEdit CustomerId;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        internal DevExpress.XtraGrid.GridControl gridControl1;
        internal DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.LabelControl LastDepositDate;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl DepositCount;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl AverageDepositCash;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl CreateYears;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraEditors.PanelControl panelControl5;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem40;
        private DevExpress.XtraLayout.LayoutControl layoutControl5;
        private Pellelor.Controls.PellelorControls.Editors.PellelorCardButton pellelorCardButton1;
        private Pellelor.Controls.PellelorControls.Editors.PellelorCardButton pellelorCardButton2;
        private Pellelor.Controls.PellelorControls.Editors.PellelorCardButton pellelorCardButton3;
        private Pellelor.Controls.PellelorControls.Editors.PellelorCardButton pellelorCardButton4;
        private Pellelor.Controls.PellelorControls.Editors.PellelorCardButton pellelorCardButton5;
        private Pellelor.Controls.PellelorControls.Editors.PellelorCardButton pellelorCardButton6;
        private Pellelor.Controls.PellelorControls.Editors.PellelorCardButton pellelorCardButton7;
        private Pellelor.Controls.PellelorControls.Editors.PellelorCardButton pellelorCardButton8;
        private Pellelor.Controls.PellelorControls.Editors.PellelorCardButton pellelorCardButton9;
        private Pellelor.Controls.PellelorControls.Editors.PellelorCardButton pellelorCardButton10;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem33;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem34;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem35;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem36;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem37;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem38;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem39;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
    }
}
