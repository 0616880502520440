namespace Pellelor.Business.Depot
{
    partial class ScrapOrderPage
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarLargeButtonItem bitNew;
        private DevExpress.XtraBars.BarLargeButtonItem bitAdd;
        private DevExpress.XtraBars.BarLargeButtonItem bitDeleteRow;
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
        private Controls.PellelorControls.Editors.PellelorTextEdit Remark;
        private Controls.PellelorControls.Editors.PellelorButtonEdit AgentId;
        private Controls.PellelorControls.Editors.PellelorButtonEdit DepotId;
        internal DevExpress.XtraGrid.GridControl gridControl1;
        internal DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        internal DevExpress.XtraLayout.LayoutControlGroup LayoutControlGroup1;
        internal DevExpress.XtraLayout.LayoutControlItem LayoutControlItem6;
        internal DevExpress.XtraLayout.EmptySpaceItem EmptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private Controls.PellelorControls.Editors.PellelorTileControl pellelorTileControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraBars.BarLargeButtonItem bitImport;
        private DevExpress.XtraBars.BarLargeButtonItem bitSave;
        private DevExpress.XtraBars.BarLargeButtonItem bitDelete;
        private DevExpress.XtraBars.BarLargeButtonItem menuOutExcel;
        private DevExpress.XtraBars.BarLargeButtonItem menuOutPdf;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        internal DevExpress.Utils.ImageCollection MenuImage16;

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
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ScrapOrderPage));
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.bitNew = new DevExpress.XtraBars.BarLargeButtonItem();
            this.bitSave = new DevExpress.XtraBars.BarLargeButtonItem();
            this.bitAdd = new DevExpress.XtraBars.BarLargeButtonItem();
            this.bitImport = new DevExpress.XtraBars.BarLargeButtonItem();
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
            this.menuOutPdf = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.MenuImage16 = new DevExpress.Utils.ImageCollection(this.components);
            this.MenuImage24 = new DevExpress.Utils.ImageCollection(this.components);
            this.LayoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.pellelorTileControl1 = new Controls.PellelorControls.Editors.PellelorTileControl();
            this.Remark = new Controls.PellelorControls.Editors.PellelorTextEdit();
            this.AgentId = new Controls.PellelorControls.Editors.PellelorButtonEdit();
            this.DepotId = new Controls.PellelorControls.Editors.PellelorButtonEdit();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.LayoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.LayoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.EmptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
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
            ((System.ComponentModel.ISupportInitialize)(this.DepotId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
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
            this.Date,
            this.bitPrint,
            this.Code,
            this.bitAdd,
            this.bitDeleteRow,
            this.bitNew,
            this.bitImport,
            this.bitSave,
            this.bitDelete,
            this.menuOutExcel,
            this.menuOutPdf});
            this.barManager1.LargeImages = this.MenuImage24;
            this.barManager1.MainMenu = this.bar1;
            this.barManager1.MaxItemId = 51;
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
            new DevExpress.XtraBars.LinkPersistInfo(this.bitImport),
            new DevExpress.XtraBars.LinkPersistInfo(this.bitDeleteRow),
            new DevExpress.XtraBars.LinkPersistInfo(this.bitDelete),
            new DevExpress.XtraBars.LinkPersistInfo(this.bitMade, true),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Width, this.Code, "", false, true, true, 135),
            new DevExpress.XtraBars.LinkPersistInfo(this.Date),
            new DevExpress.XtraBars.LinkPersistInfo(this.bitPrint, true)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.AutoPopupMode = DevExpress.XtraBars.BarAutoPopupMode.OnlyMenus;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Main menu";
            // 
            // bitNew
            // 
            this.bitNew.Caption = "新建";
            this.bitNew.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Bottom;
            this.bitNew.Id = 42;
            this.bitNew.ImageOptions.LargeImageIndex = 0;
            this.bitNew.Name = "bitNew";
            this.bitNew.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bitNew_ItemClick);
            // 
            // bitSave
            // 
            this.bitSave.Caption = "存为草稿";
            this.bitSave.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Bottom;
            this.bitSave.Enabled = false;
            this.bitSave.Id = 46;
            this.bitSave.ImageOptions.LargeImageIndex = 6;
            this.bitSave.Name = "bitSave";
            this.bitSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bitSave_ItemClick);
            // 
            // bitAdd
            // 
            this.bitAdd.Caption = "添加商品";
            this.bitAdd.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Bottom;
            this.bitAdd.Enabled = false;
            this.bitAdd.Id = 26;
            this.bitAdd.ImageOptions.LargeImageIndex = 1;
            this.bitAdd.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.F2));
            this.bitAdd.Name = "bitAdd";
            toolTipTitleItem1.Text = "系统快捷键：F2";
            superToolTip1.Items.Add(toolTipTitleItem1);
            this.bitAdd.SuperTip = superToolTip1;
            this.bitAdd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bitAdd_ItemClick);
            // 
            // bitImport
            // 
            this.bitImport.Caption = "导入盘点单";
            this.bitImport.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Bottom;
            this.bitImport.Enabled = false;
            this.bitImport.Id = 45;
            this.bitImport.ImageOptions.LargeImageIndex = 5;
            this.bitImport.Name = "bitImport";
            this.bitImport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bitImport_ItemClick);
            // 
            // bitDeleteRow
            // 
            this.bitDeleteRow.Caption = "删除行";
            this.bitDeleteRow.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Bottom;
            this.bitDeleteRow.Enabled = false;
            this.bitDeleteRow.Id = 41;
            this.bitDeleteRow.ImageOptions.LargeImageIndex = 2;
            this.bitDeleteRow.Name = "bitDeleteRow";
            this.bitDeleteRow.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bitDeleteRow_ItemClick);
            // 
            // bitDelete
            // 
            this.bitDelete.Caption = "删除单据";
            this.bitDelete.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Bottom;
            this.bitDelete.Enabled = false;
            this.bitDelete.Id = 47;
            this.bitDelete.ImageOptions.LargeImageIndex = 7;
            this.bitDelete.Name = "bitDelete";
            this.bitDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bitDelete_ItemClick);
            // 
            // bitMade
            // 
            this.bitMade.Caption = "制单";
            this.bitMade.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Bottom;
            this.bitMade.Enabled = false;
            this.bitMade.Id = 3;
            this.bitMade.ImageOptions.LargeImageIndex = 3;
            this.bitMade.Name = "bitMade";
            this.bitMade.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bitMade_ItemClick);
            // 
            // Code
            // 
            this.Code.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.Code.Caption = "单据号:";
            this.Code.Edit = this.repositoryItemTextEdit3;
            this.Code.EditWidth = 180;
            this.Code.Id = 25;
            this.Code.Name = "Code";
            this.Code.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.Code.Tag = "单据号";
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
            this.bitPrint.Caption = "打印";
            this.bitPrint.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Bottom;
            this.bitPrint.DropDownControl = this.popupMenu1;
            this.bitPrint.Enabled = false;
            this.bitPrint.Id = 16;
            this.bitPrint.ImageOptions.LargeImageIndex = 4;
            this.bitPrint.Name = "bitPrint";
            this.bitPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bitPrint_ItemClick);
            // 
            // popupMenu1
            // 
            this.popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.menuOutExcel),
            new DevExpress.XtraBars.LinkPersistInfo(this.menuOutPdf)});
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.Name = "popupMenu1";
            // 
            // menuOutExcel
            // 
            this.menuOutExcel.Caption = "导出Excel文件";
            this.menuOutExcel.Id = 49;
            this.menuOutExcel.ImageOptions.ImageIndex = 1;
            this.menuOutExcel.Name = "menuOutExcel";
            this.menuOutExcel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.menuOutExcel_ItemClick);
            // 
            // menuOutPdf
            // 
            this.menuOutPdf.Caption = "导出Pdf文件";
            this.menuOutPdf.Id = 50;
            this.menuOutPdf.ImageOptions.ImageIndex = 2;
            this.menuOutPdf.Name = "menuOutPdf";
            this.menuOutPdf.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.menuOutPdf_ItemClick);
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
            this.MenuImage24.Images.SetKeyName(1, "24all-12.png");
            this.MenuImage24.Images.SetKeyName(2, "24all-17.png");
            this.MenuImage24.Images.SetKeyName(3, "24all-18.png");
            this.MenuImage24.Images.SetKeyName(4, "24all-34.png");
            this.MenuImage24.Images.SetKeyName(5, "24all-50.png");
            this.MenuImage24.Images.SetKeyName(6, "24all-20.png");
            this.MenuImage24.Images.SetKeyName(7, "24all-10.png");
            // 
            // LayoutControl1
            // 
            this.LayoutControl1.AllowCustomization = false;
            this.LayoutControl1.Controls.Add(this.pellelorTileControl1);
            this.LayoutControl1.Controls.Add(this.Remark);
            this.LayoutControl1.Controls.Add(this.AgentId);
            this.LayoutControl1.Controls.Add(this.DepotId);
            this.LayoutControl1.Controls.Add(this.gridControl1);
            this.LayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LayoutControl1.Location = new System.Drawing.Point(0, 32);
            this.LayoutControl1.Margin = new System.Windows.Forms.Padding(4);
            this.LayoutControl1.Name = "LayoutControl1";
            this.LayoutControl1.OptionsCustomizationForm.ShowLayoutTreeView = false;
            this.LayoutControl1.OptionsFocus.AllowFocusGroups = false;
            this.LayoutControl1.OptionsFocus.AllowFocusReadonlyEditors = false;
            this.LayoutControl1.OptionsFocus.AllowFocusTabbedGroups = false;
            this.LayoutControl1.OptionsFocus.EnableAutoTabOrder = false;
            this.LayoutControl1.Root = this.LayoutControlGroup1;
            this.LayoutControl1.Size = new System.Drawing.Size(800, 568);
            this.LayoutControl1.TabIndex = 13;
            this.LayoutControl1.Text = "LayoutControl1";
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
            this.pellelorTileControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.pellelorTileControl1.IndentBetweenGroups = 12;
            this.pellelorTileControl1.ItemCheckMode = DevExpress.XtraEditors.TileItemCheckMode.Single;
            this.pellelorTileControl1.ItemSize = 90;
            this.pellelorTileControl1.ItemTextShowMode = DevExpress.XtraEditors.TileItemContentShowMode.Always;
            this.pellelorTileControl1.Location = new System.Drawing.Point(582, 2);
            this.pellelorTileControl1.Margin = new System.Windows.Forms.Padding(2);
            this.pellelorTileControl1.Name = "pellelorTileControl1";
            this.pellelorTileControl1.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.pellelorTileControl1.Padding = new System.Windows.Forms.Padding(5);
            this.pellelorTileControl1.ScrollMode = DevExpress.XtraEditors.TileControlScrollMode.ScrollBar;
            this.pellelorTileControl1.ShowGroupText = true;
            this.pellelorTileControl1.ShowText = true;
            this.pellelorTileControl1.ShowToolTips = false;
            this.pellelorTileControl1.Size = new System.Drawing.Size(216, 564);
            this.pellelorTileControl1.TabIndex = 38;
            this.pellelorTileControl1.Text = "草稿文档";
            this.pellelorTileControl1.VerticalContentAlignment = DevExpress.Utils.VertAlignment.Top;
            this.pellelorTileControl1.OnCreateDb += new Controls.PellelorControls.Editors.PellelorTileControl.CreateDbHandler(this.pellelorTileControl1_OnCreateDb);
            this.pellelorTileControl1.OnCreateTileItem += new Controls.PellelorControls.Editors.PellelorTileControl.CreateItemHandler(this.pellelorTileControl1_OnCreateTileItem);
            this.pellelorTileControl1.OnItemClick += new Controls.PellelorControls.Editors.PellelorTileControl.ItemClickHandler(this.pellelorTileControl1_OnItemClick);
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
            this.AgentId.Location = new System.Drawing.Point(211, 4);
            this.AgentId.Margin = new System.Windows.Forms.Padding(2);
            this.AgentId.MenuManager = this.barManager1;
            this.AgentId.Name = "AgentId";
            this.AgentId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.AgentId.Size = new System.Drawing.Size(63, 20);
            this.AgentId.StyleController = this.LayoutControl1;
            this.AgentId.TabIndex = 33;
            this.AgentId.Tag = "经办人";
            this.AgentId.Value = null;
            this.AgentId.OnCreateFrom += new Controls.PellelorControls.Editors.PellelorButtonEdit.CreateFormHandler(this.AgentId_OnCreateFrom);
            // 
            // DepotId
            // 
            this.DepotId.EditValue = "";
            this.DepotId.Id = 0;
            this.DepotId.Location = new System.Drawing.Point(72, 4);
            this.DepotId.Margin = new System.Windows.Forms.Padding(2);
            this.DepotId.MenuManager = this.barManager1;
            this.DepotId.Name = "DepotId";
            this.DepotId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.DepotId.Size = new System.Drawing.Size(63, 20);
            this.DepotId.StyleController = this.LayoutControl1;
            this.DepotId.TabIndex = 31;
            this.DepotId.Tag = "仓库";
            this.DepotId.Value = null;
            this.DepotId.OnCreateFrom += new Controls.PellelorControls.Editors.PellelorButtonEdit.CreateFormHandler(this.DepotId_OnCreateFrom);
            this.DepotId.OnIdChanged += new Controls.PellelorControls.Editors.PellelorButtonEdit.IdChangedHandler(this.DepotId_OnIdChanged);
            // 
            // gridControl1
            // 
            this.gridControl1.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(5);
            this.gridControl1.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.gridControl1.Location = new System.Drawing.Point(2, 58);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Margin = new System.Windows.Forms.Padding(4);
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(576, 508);
            this.gridControl1.TabIndex = 29;
            this.gridControl1.Tag = "订单内容";
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridView1.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView1.ColumnPanelRowHeight = 24;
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
            this.gridView1.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.gridView1.OptionsView.ShowDetailButtons = false;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.RowHeight = 24;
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
            this.layoutControlItem8,
            this.layoutControlItem3,
            this.layoutControlItem7,
            this.layoutControlItem1});
            this.LayoutControlGroup1.Name = "Root";
            this.LayoutControlGroup1.Size = new System.Drawing.Size(800, 568);
            this.LayoutControlGroup1.TextVisible = false;
            // 
            // LayoutControlItem6
            // 
            this.LayoutControlItem6.Control = this.gridControl1;
            this.LayoutControlItem6.CustomizationFormText = "LayoutControlItem6";
            this.LayoutControlItem6.Location = new System.Drawing.Point(0, 56);
            this.LayoutControlItem6.MinSize = new System.Drawing.Size(106, 26);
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
            this.EmptySpaceItem2.Location = new System.Drawing.Point(278, 0);
            this.EmptySpaceItem2.Name = "EmptySpaceItem2";
            this.EmptySpaceItem2.Size = new System.Drawing.Size(302, 28);
            this.EmptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.DepotId;
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(139, 28);
            this.layoutControlItem8.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlItem8.Text = "仓库*(&S):";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(65, 14);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.AgentId;
            this.layoutControlItem3.Location = new System.Drawing.Point(139, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(139, 28);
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
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.pellelorTileControl1;
            this.layoutControlItem1.Location = new System.Drawing.Point(580, 0);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(220, 0);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(220, 26);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(220, 568);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // ScrapOrderPage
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
            this.Name = "ScrapOrderPage";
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
            ((System.ComponentModel.ISupportInitialize)(this.DepotId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
