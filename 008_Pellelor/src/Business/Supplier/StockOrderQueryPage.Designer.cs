using System.ComponentModel;

namespace Pellelor.Business.Supplier
{
    partial class StockOrderQueryPage
    {

        private IContainer components;

        
        internal DevExpress.Utils.ImageCollection MenuImage24;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarLargeButtonItem bitQuery;
        private DevExpress.XtraBars.BarLargeButtonItem bitPrint;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        internal DevExpress.Utils.ImageCollection MenuImage16;
        private DevExpress.XtraBars.BarLargeButtonItem menPrint;
        private DevExpress.XtraBars.BarLargeButtonItem menOutExcel;
        private DevExpress.XtraBars.BarLargeButtonItem menOutPdf;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraBars.BarLargeButtonItem bitView;
        private DevExpress.XtraBars.BarLargeButtonItem bitCopyCode;
        private DevExpress.XtraBars.PopupMenu popupMenu2;
        private DevExpress.XtraBars.BarLargeButtonItem bitAccountVoucher;
        private DevExpress.XtraBars.BarLargeButtonItem bitSourceOrder;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton butYear;
        private DevExpress.XtraEditors.SimpleButton butMonth;
        private DevExpress.XtraEditors.SimpleButton butToday;
        private Controls.PellelorControls.Editors.PellelorSearchLookUpEdit UpdealerId;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private Controls.PellelorControls.Editors.PellelorSearchLookUpEdit DepartmentId;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private Controls.PellelorControls.Editors.PellelorTextEdit No;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private Controls.PellelorControls.Editors.PellelorDateEdit EndDate;
        private Controls.PellelorControls.Editors.PellelorDateEdit BeginDate;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.SimpleButton butQuery;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        internal DevExpress.XtraGrid.GridControl gridControl1;
        internal DevExpress.XtraGrid.Views.Grid.GridView gridView1;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StockOrderQueryPage));
            this.MenuImage24 = new DevExpress.Utils.ImageCollection(this.components);
            barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            bar2 = new DevExpress.XtraBars.Bar();
            this.bitQuery = new DevExpress.XtraBars.BarLargeButtonItem();
            this.bitSourceOrder = new DevExpress.XtraBars.BarLargeButtonItem();
            this.bitAccountVoucher = new DevExpress.XtraBars.BarLargeButtonItem();
            this.bitPrint = new DevExpress.XtraBars.BarLargeButtonItem();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.menPrint = new DevExpress.XtraBars.BarLargeButtonItem();
            this.menOutExcel = new DevExpress.XtraBars.BarLargeButtonItem();
            this.menOutPdf = new DevExpress.XtraBars.BarLargeButtonItem();
            this.bitView = new DevExpress.XtraBars.BarLargeButtonItem();
            barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.MenuImage16 = new DevExpress.Utils.ImageCollection(this.components);
            this.bitCopyCode = new DevExpress.XtraBars.BarLargeButtonItem();
            this.popupMenu2 = new DevExpress.XtraBars.PopupMenu(this.components);
            panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.butYear = new DevExpress.XtraEditors.SimpleButton();
            this.butMonth = new DevExpress.XtraEditors.SimpleButton();
            this.butToday = new DevExpress.XtraEditors.SimpleButton();
            this.UpdealerId = new Controls.PellelorControls.Editors.PellelorSearchLookUpEdit();
            this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.DepartmentId = new Controls.PellelorControls.Editors.PellelorSearchLookUpEdit();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.No = new Controls.PellelorControls.Editors.PellelorTextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.EndDate = new Controls.PellelorControls.Editors.PellelorDateEdit();
            this.BeginDate = new Controls.PellelorControls.Editors.PellelorDateEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.butQuery = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(barAndDockingController1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(MenuImage24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(popupMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(MenuImage16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(popupMenu2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(panelControl1)).BeginInit();
            panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UpdealerId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DepartmentId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.No.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EndDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BeginDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BeginDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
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
            this.MenuImage24.Images.SetKeyName(0, "24all-34.png");
            this.MenuImage24.Images.SetKeyName(1, "24all-03.png");
            this.MenuImage24.Images.SetKeyName(2, "24all-28.png");
            this.MenuImage24.Images.SetKeyName(3, "detail.png");
            this.MenuImage24.Images.SetKeyName(4, "AccountVoucher.png");
            this.MenuImage24.Images.SetKeyName(5, "原始单据.png");
            // 
            // barManager1
            // 
            barManager1.AllowCustomization = false;
            barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            bar2});
            barManager1.Controller = this.barAndDockingController1;
            barManager1.DockControls.Add(barDockControlTop);
            barManager1.DockControls.Add(barDockControlBottom);
            barManager1.DockControls.Add(barDockControlLeft);
            barManager1.DockControls.Add(barDockControlRight);
            barManager1.Form = this;
            barManager1.Images = this.MenuImage16;
            barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.bitPrint,
            this.bitQuery,
            this.menPrint,
            this.menOutExcel,
            this.menOutPdf,
            this.bitView,
            this.bitCopyCode,
            this.bitAccountVoucher,
            this.bitSourceOrder});
            barManager1.LargeImages = this.MenuImage24;
            barManager1.MainMenu = bar2;
            barManager1.MaxItemId = 22;
            // 
            // Bar2
            // 
            bar2.BarName = "Main menu";
            bar2.DockCol = 0;
            bar2.DockRow = 0;
            bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bitQuery),
            new DevExpress.XtraBars.LinkPersistInfo(this.bitSourceOrder),
            new DevExpress.XtraBars.LinkPersistInfo(this.bitAccountVoucher),
            new DevExpress.XtraBars.LinkPersistInfo(this.bitPrint, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.bitView)});
            bar2.OptionsBar.AllowQuickCustomization = false;
            bar2.OptionsBar.AutoPopupMode = DevExpress.XtraBars.BarAutoPopupMode.OnlyMenus;
            bar2.OptionsBar.DrawDragBorder = false;
            bar2.OptionsBar.UseWholeRow = true;
            bar2.Text = "Main menu";
            // 
            // bitQuery
            // 
            this.bitQuery.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.bitQuery.Caption = "查询";
            this.bitQuery.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
            this.bitQuery.Id = 8;
            this.bitQuery.ImageOptions.LargeImageIndex = 1;
            this.bitQuery.Name = "bitQuery";
            this.bitQuery.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(bitQuery_ItemClick);
            // 
            // bitSourceOrder
            // 
            this.bitSourceOrder.Caption = "原始单据";
            this.bitSourceOrder.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
            this.bitSourceOrder.Enabled = false;
            this.bitSourceOrder.Id = 21;
            this.bitSourceOrder.ImageOptions.LargeImageIndex = 5;
            this.bitSourceOrder.Name = "bitSourceOrder";
            this.bitSourceOrder.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(bitSourceOrder_ItemClick);
            // 
            // bitAccountVoucher
            // 
            this.bitAccountVoucher.Caption = "查看凭证";
            this.bitAccountVoucher.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
            this.bitAccountVoucher.Enabled = false;
            this.bitAccountVoucher.Id = 20;
            this.bitAccountVoucher.ImageOptions.LargeImageIndex = 4;
            this.bitAccountVoucher.Name = "bitAccountVoucher";
            this.bitAccountVoucher.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(bitAccountVoucher_ItemClick);
            // 
            // bitPrint
            // 
            this.bitPrint.Caption = "打印";
            this.bitPrint.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
            this.bitPrint.DropDownControl = this.popupMenu1;
            this.bitPrint.Enabled = false;
            this.bitPrint.Id = 0;
            this.bitPrint.ImageOptions.LargeImageIndex = 0;
            this.bitPrint.Name = "bitPrint";
            this.bitPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(bitPrint_ItemClick);
            // 
            // popupMenu1
            // 
            this.popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.menPrint),
            new DevExpress.XtraBars.LinkPersistInfo(this.menOutExcel, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.menOutPdf)});
            this.popupMenu1.Manager = barManager1;
            this.popupMenu1.Name = "popupMenu1";
            // 
            // menPrint
            // 
            this.menPrint.Caption = "打印";
            this.menPrint.Id = 14;
            this.menPrint.ImageOptions.ImageIndex = 0;
            this.menPrint.Name = "menPrint";
            this.menPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.menPrint_ItemClick);
            // 
            // menOutExcel
            // 
            this.menOutExcel.Caption = "导出Excel文件";
            this.menOutExcel.Id = 15;
            this.menOutExcel.ImageOptions.ImageIndex = 1;
            this.menOutExcel.Name = "menOutExcel";
            this.menOutExcel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.menOutExcel_ItemClick);
            // 
            // menOutPdf
            // 
            this.menOutPdf.Caption = "导出Pdf文件";
            this.menOutPdf.Id = 16;
            this.menOutPdf.ImageOptions.ImageIndex = 2;
            this.menOutPdf.Name = "menOutPdf";
            this.menOutPdf.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.menOutPdf_ItemClick);
            // 
            // bitView
            // 
            this.bitView.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.bitView.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
            this.bitView.Id = 17;
            this.bitView.ImageOptions.LargeImageIndex = 2;
            this.bitView.Name = "bitView";
            this.bitView.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(bitView_ItemClick);
            // 
            // barDockControlTop
            // 
            barDockControlTop.CausesValidation = false;
            barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            barDockControlTop.Location = new System.Drawing.Point(0, 0);
            barDockControlTop.Manager = this.barManager1;
            barDockControlTop.Margin = new System.Windows.Forms.Padding(2);
            barDockControlTop.Size = new System.Drawing.Size(800, 32);
            // 
            // barDockControlBottom
            // 
            barDockControlBottom.CausesValidation = false;
            barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            barDockControlBottom.Location = new System.Drawing.Point(0, 600);
            barDockControlBottom.Manager = this.barManager1;
            barDockControlBottom.Margin = new System.Windows.Forms.Padding(2);
            barDockControlBottom.Size = new System.Drawing.Size(800, 0);
            // 
            // barDockControlLeft
            // 
            barDockControlLeft.CausesValidation = false;
            barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            barDockControlLeft.Location = new System.Drawing.Point(0, 32);
            barDockControlLeft.Manager = this.barManager1;
            barDockControlLeft.Margin = new System.Windows.Forms.Padding(2);
            barDockControlLeft.Size = new System.Drawing.Size(0, 568);
            // 
            // barDockControlRight
            // 
            barDockControlRight.CausesValidation = false;
            barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            barDockControlRight.Location = new System.Drawing.Point(800, 32);
            barDockControlRight.Manager = this.barManager1;
            barDockControlRight.Margin = new System.Windows.Forms.Padding(2);
            barDockControlRight.Size = new System.Drawing.Size(0, 568);
            // 
            // MenuImage16
            // 
            this.MenuImage16.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("MenuImage16.ImageStream")));
            this.MenuImage16.Images.SetKeyName(0, "Menu16-05.png");
            this.MenuImage16.Images.SetKeyName(1, "Menu16-06.png");
            this.MenuImage16.Images.SetKeyName(2, "Menu16-07.png");
            this.MenuImage16.Images.SetKeyName(3, "Menu16-11.png");
            // 
            // bitCopyCode
            // 
            this.bitCopyCode.Caption = "复制单据号";
            this.bitCopyCode.Id = 18;
            this.bitCopyCode.Name = "bitCopyCode";
            this.bitCopyCode.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(bitCopyCode_ItemClick);
            // 
            // popupMenu2
            // 
            this.popupMenu2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bitCopyCode)});
            this.popupMenu2.Manager = barManager1;
            this.popupMenu2.Name = "popupMenu2";
            // 
            // panelControl1
            // 
            panelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            panelControl1.Controls.Add(this.butYear);
            panelControl1.Controls.Add(this.butMonth);
            panelControl1.Controls.Add(this.butToday);
            panelControl1.Controls.Add(this.UpdealerId);
            panelControl1.Controls.Add(this.DepartmentId);
            panelControl1.Controls.Add(this.labelControl10);
            panelControl1.Controls.Add(this.labelControl4);
            panelControl1.Controls.Add(this.No);
            panelControl1.Controls.Add(this.labelControl6);
            panelControl1.Controls.Add(this.EndDate);
            panelControl1.Controls.Add(this.BeginDate);
            panelControl1.Controls.Add(this.labelControl2);
            panelControl1.Controls.Add(this.labelControl8);
            panelControl1.Controls.Add(this.butQuery);
            panelControl1.Controls.Add(this.labelControl1);
            panelControl1.Location = new System.Drawing.Point(582, 36);
            panelControl1.Margin = new System.Windows.Forms.Padding(2);
            panelControl1.Name = "panelControl1";
            panelControl1.Size = new System.Drawing.Size(216, 562);
            panelControl1.TabIndex = 29;
            // 
            // butYear
            // 
            this.butYear.Location = new System.Drawing.Point(164, 256);
            this.butYear.Margin = new System.Windows.Forms.Padding(2);
            this.butYear.Name = "butYear";
            this.butYear.Size = new System.Drawing.Size(40, 20);
            this.butYear.TabIndex = 79;
            this.butYear.Text = "本年";
            this.butYear.Click += new System.EventHandler(this.butYear_Click);
            // 
            // butMonth
            // 
            this.butMonth.Location = new System.Drawing.Point(119, 256);
            this.butMonth.Margin = new System.Windows.Forms.Padding(2);
            this.butMonth.Name = "butMonth";
            this.butMonth.Size = new System.Drawing.Size(40, 20);
            this.butMonth.TabIndex = 78;
            this.butMonth.Text = "本月";
            this.butMonth.Click += new System.EventHandler(this.butMonth_Click);
            // 
            // butToday
            // 
            this.butToday.Location = new System.Drawing.Point(74, 256);
            this.butToday.Margin = new System.Windows.Forms.Padding(2);
            this.butToday.Name = "butToday";
            this.butToday.Size = new System.Drawing.Size(40, 20);
            this.butToday.TabIndex = 77;
            this.butToday.Text = "今天";
            this.butToday.Click += new System.EventHandler(this.butToday_Click);
            // 
            // UpdealerId
            // 
            this.UpdealerId.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.UpdealerId.EditValue = 0;
            this.UpdealerId.Location = new System.Drawing.Point(94, 95);
            this.UpdealerId.Margin = new System.Windows.Forms.Padding(2);
            this.UpdealerId.MenuManager = barManager1;
            this.UpdealerId.Name = "UpdealerId";
            this.UpdealerId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.UpdealerId.Properties.NullText = "";
            this.UpdealerId.Properties.PopupView = this.gridView4;
            this.UpdealerId.Properties.ShowFooter = false;
            this.UpdealerId.Size = new System.Drawing.Size(110, 20);
            this.UpdealerId.TabIndex = 3;
            this.UpdealerId.KeyDown += new System.Windows.Forms.KeyEventHandler(this.UpdealerId_KeyDown);
            // 
            // gridView4
            // 
            this.gridView4.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView4.IndicatorWidth = 40;
            this.gridView4.Name = "gridView4";
            this.gridView4.OptionsMenu.EnableColumnMenu = false;
            this.gridView4.OptionsMenu.EnableFooterMenu = false;
            this.gridView4.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView4.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView4.OptionsView.ShowGroupPanel = false;
            // 
            // DepartmentId
            // 
            this.DepartmentId.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DepartmentId.EditValue = 0;
            this.DepartmentId.Location = new System.Drawing.Point(94, 135);
            this.DepartmentId.Margin = new System.Windows.Forms.Padding(2);
            this.DepartmentId.MenuManager = barManager1;
            this.DepartmentId.Name = "DepartmentId";
            this.DepartmentId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DepartmentId.Properties.NullText = "";
            this.DepartmentId.Properties.PopupView = this.gridView3;
            this.DepartmentId.Properties.ShowFooter = false;
            this.DepartmentId.Size = new System.Drawing.Size(110, 20);
            this.DepartmentId.TabIndex = 5;
            this.DepartmentId.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DepartmentId_KeyDown);
            // 
            // gridView3
            // 
            this.gridView3.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView3.IndicatorWidth = 40;
            this.gridView3.Name = "gridView3";
            this.gridView3.OptionsMenu.EnableColumnMenu = false;
            this.gridView3.OptionsMenu.EnableFooterMenu = false;
            this.gridView3.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView3.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView3.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(21, 138);
            this.labelControl10.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(45, 14);
            this.labelControl10.TabIndex = 4;
            this.labelControl10.Text = "仓库(&S):";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(21, 98);
            this.labelControl4.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(58, 14);
            this.labelControl4.TabIndex = 2;
            this.labelControl4.Text = "供应商(&U):";
            // 
            // No
            // 
            this.No.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.No.EditValue = "";
            this.No.Id = 0;
            this.No.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.No.Location = new System.Drawing.Point(94, 55);
            this.No.Margin = new System.Windows.Forms.Padding(2);
            this.No.MenuManager = barManager1;
            this.No.Name = "No";
            this.No.Properties.Mask.EditMask = "[^ ]{2,30}";
            this.No.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.No.Properties.MaxLength = 30;
            this.No.Size = new System.Drawing.Size(110, 20);
            this.No.TabIndex = 1;
            this.No.Tag = "货号";
            this.No.Value = null;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(21, 58);
            this.labelControl6.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(70, 14);
            this.labelControl6.TabIndex = 0;
            this.labelControl6.Text = "商品货号(&N):";
            // 
            // EndDate
            // 
            this.EndDate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EndDate.EditValue = null;
            this.EndDate.Location = new System.Drawing.Point(94, 222);
            this.EndDate.Margin = new System.Windows.Forms.Padding(2);
            this.EndDate.Name = "EndDate";
            this.EndDate.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.EndDate.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.EndDate.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.EndDate.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.EndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.EndDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.EndDate.Properties.CalendarView = DevExpress.XtraEditors.Repository.CalendarView.Vista;
            this.EndDate.Properties.MaxValue = new System.DateTime(2050, 12, 31, 0, 0, 0, 0);
            this.EndDate.Properties.MinValue = new System.DateTime(2018, 1, 1, 0, 0, 0, 0);
            this.EndDate.Properties.VistaDisplayMode = DevExpress.Utils.DefaultBoolean.False;
            this.EndDate.Size = new System.Drawing.Size(110, 20);
            this.EndDate.TabIndex = 9;
            this.EndDate.Tag = "销售结束日期";
            // 
            // BeginDate
            // 
            this.BeginDate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.BeginDate.EditValue = null;
            this.BeginDate.Location = new System.Drawing.Point(94, 175);
            this.BeginDate.Margin = new System.Windows.Forms.Padding(2);
            this.BeginDate.Name = "BeginDate";
            this.BeginDate.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.BeginDate.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.BeginDate.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.BeginDate.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.BeginDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.BeginDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.BeginDate.Properties.CalendarView = DevExpress.XtraEditors.Repository.CalendarView.Vista;
            this.BeginDate.Properties.MaxValue = new System.DateTime(2050, 12, 31, 0, 0, 0, 0);
            this.BeginDate.Properties.MinValue = new System.DateTime(2018, 1, 1, 0, 0, 0, 0);
            this.BeginDate.Properties.VistaDisplayMode = DevExpress.Utils.DefaultBoolean.False;
            this.BeginDate.Size = new System.Drawing.Size(110, 20);
            this.BeginDate.TabIndex = 7;
            this.BeginDate.Tag = "销售开始日期";
            this.BeginDate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.BeginDate_KeyDown);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(94, 201);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(12, 14);
            this.labelControl2.TabIndex = 8;
            this.labelControl2.Text = "至";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(21, 178);
            this.labelControl8.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(69, 14);
            this.labelControl8.TabIndex = 6;
            this.labelControl8.Text = "单据日期(&B):";
            // 
            // butQuery
            // 
            this.butQuery.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.butQuery.Location = new System.Drawing.Point(26, 506);
            this.butQuery.Margin = new System.Windows.Forms.Padding(2);
            this.butQuery.Name = "butQuery";
            this.butQuery.Size = new System.Drawing.Size(168, 36);
            this.butQuery.TabIndex = 10;
            this.butQuery.Text = "查询(&F)";
            this.butQuery.Click += new System.EventHandler(this.butQuery_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("微软雅黑", 13.2F);
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(14, 14);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(72, 24);
            this.labelControl1.TabIndex = 76;
            this.labelControl1.Text = "快速查询";
            // 
            // gridControl1
            // 
            this.gridControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl1.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2);
            this.gridControl1.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.gridControl1.Location = new System.Drawing.Point(2, 36);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Margin = new System.Windows.Forms.Padding(2);
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Padding = new System.Windows.Forms.Padding(2);
            this.gridControl1.Size = new System.Drawing.Size(576, 562);
            this.gridControl1.TabIndex = 28;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.ColumnPanelRowHeight = 24;
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.IndicatorWidth = 52;
            this.gridView1.Name = "gridView1";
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
            this.gridView1.CustomDrawFooterCell += new DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventHandler(this.gridView1_CustomDrawFooterCell);
            this.gridView1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.GridView1_FocusedRowChanged);
            this.gridView1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridView1_KeyDown);
            this.gridView1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gridView1_MouseDown);
            this.gridView1.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
            this.gridView1.RowCountChanged += new System.EventHandler(this.gridView1_RowCountChanged);
            // 
            // StockOrderQueryPage
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(panelControl1);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(barDockControlLeft);
            this.Controls.Add(barDockControlRight);
            this.Controls.Add(barDockControlBottom);
            this.Controls.Add(barDockControlTop);
            this.Margin = new System.Windows.Forms.Padding(3);
            this.Name = "StockOrderQueryPage";

            ((System.ComponentModel.ISupportInitialize)(barAndDockingController1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(MenuImage24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(popupMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(MenuImage16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(popupMenu2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(panelControl1)).EndInit();
            panelControl1.ResumeLayout(false);
            panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UpdealerId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DepartmentId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.No.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EndDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BeginDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BeginDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
