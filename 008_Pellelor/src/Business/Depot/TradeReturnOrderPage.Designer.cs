namespace Pellelor.Business.Depot
{
    partial class TradeReturnOrderPage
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TradeReturnOrderPage));
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.bitNew = new DevExpress.XtraBars.BarLargeButtonItem();
            this.bitSave = new DevExpress.XtraBars.BarLargeButtonItem();
            this.bitAddProduct = new DevExpress.XtraBars.BarLargeButtonItem();
            this.bitEditPrice = new DevExpress.XtraBars.BarLargeButtonItem();
            this.bitDeleteRow = new DevExpress.XtraBars.BarLargeButtonItem();
            this.bitDelete = new DevExpress.XtraBars.BarLargeButtonItem();
            this.bitUpdatePrice = new DevExpress.XtraBars.BarLargeButtonItem();
            this.bitBalance = new DevExpress.XtraBars.BarLargeButtonItem();
            this.bitRefund = new DevExpress.XtraBars.BarLargeButtonItem();
            this.Code = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemTextEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.Date = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.bitPrint = new DevExpress.XtraBars.BarLargeButtonItem();
            this.prtMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.meuExcel = new DevExpress.XtraBars.BarLargeButtonItem();
            this.meuPdf = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.MenuImage16 = new DevExpress.Utils.ImageCollection(this.components);
            this.MenuImage24 = new DevExpress.Utils.ImageCollection(this.components);
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.Freightage = new Pellelor.Controls.PellelorControls.Editors.PellelorButtonEdit();
            this.Payment = new Pellelor.Controls.PellelorControls.Editors.PellelorTextEdit();
            this.PayableAmount = new Pellelor.Controls.PellelorControls.Editors.PellelorTextEdit();
            this.Round = new DevExpress.XtraEditors.CheckEdit();
            this.Preferential = new Pellelor.Controls.PellelorControls.Editors.PellelorTextEdit();
            this.DownDealerId = new Pellelor.Controls.PellelorControls.Editors.PellelorButtonEdit();
            this.Remark = new Pellelor.Controls.PellelorControls.Editors.PellelorTextEdit();
            this.ProductCode = new Pellelor.Controls.PellelorControls.Editors.PellelorTextEdit();
            this.SubjectId = new Pellelor.Controls.PellelorControls.Editors.PellelorButtonEdit();
            this.DepotId = new Pellelor.Controls.PellelorControls.Editors.PellelorButtonEdit();
            this.AgentId = new Pellelor.Controls.PellelorControls.Editors.PellelorButtonEdit();
            this.Amount = new Pellelor.Controls.PellelorControls.Editors.PellelorTextEdit();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.TileControl1 = new Pellelor.Controls.PellelorControls.Editors.PellelorTileControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prtMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MenuImage16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MenuImage24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Freightage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Payment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PayableAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Round.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Preferential.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DownDealerId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Remark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProductCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SubjectId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DepotId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AgentId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Amount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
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
            this.Date,
            this.bitPrint,
            this.Code,
            this.bitRefund,
            this.bitNew,
            this.bitDelete,
            this.bitDeleteRow,
            this.bitSave,
            this.bitUpdatePrice,
            this.bitBalance,
            this.meuExcel,
            this.meuPdf,
            this.bitEditPrice,
            this.bitAddProduct});
            this.barManager1.LargeImages = this.MenuImage24;
            this.barManager1.MainMenu = this.bar1;
            this.barManager1.MaxItemId = 54;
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
            new DevExpress.XtraBars.LinkPersistInfo(this.bitAddProduct),
            new DevExpress.XtraBars.LinkPersistInfo(this.bitEditPrice),
            new DevExpress.XtraBars.LinkPersistInfo(this.bitDeleteRow),
            new DevExpress.XtraBars.LinkPersistInfo(this.bitDelete),
            new DevExpress.XtraBars.LinkPersistInfo(this.bitUpdatePrice),
            new DevExpress.XtraBars.LinkPersistInfo(this.bitBalance),
            new DevExpress.XtraBars.LinkPersistInfo(this.bitRefund, true),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Width, this.Code, "", false, true, true, 136),
            new DevExpress.XtraBars.LinkPersistInfo(this.Date),
            new DevExpress.XtraBars.LinkPersistInfo(this.bitPrint, true)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.AutoPopupMode = DevExpress.XtraBars.BarAutoPopupMode.OnlyManual;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Main menu";
            // 
            // bitNew
            // 
            this.bitNew.Caption = "新建单据";
            this.bitNew.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
            this.bitNew.Id = 42;
            this.bitNew.ImageOptions.LargeImageIndex = 0;
            this.bitNew.Name = "bitNew";
            this.bitNew.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.bitNew.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bitNew_ItemClick);
            // 
            // bitSave
            // 
            this.bitSave.Caption = "存为草稿";
            this.bitSave.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
            this.bitSave.Enabled = false;
            this.bitSave.Id = 45;
            this.bitSave.ImageOptions.LargeImageIndex = 3;
            this.bitSave.Name = "bitSave";
            this.bitSave.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.bitSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bitSave_ItemClick);
            // 
            // bitAddProduct
            // 
            this.bitAddProduct.Caption = "添加商品";
            this.bitAddProduct.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
            this.bitAddProduct.Enabled = false;
            this.bitAddProduct.Id = 53;
            this.bitAddProduct.ImageOptions.LargeImageIndex = 9;
            this.bitAddProduct.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F2);
            this.bitAddProduct.Name = "bitAddProduct";
            toolTipTitleItem1.Text = "系统快捷键：F2";
            superToolTip1.Items.Add(toolTipTitleItem1);
            this.bitAddProduct.SuperTip = superToolTip1;
            this.bitAddProduct.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // bitEditPrice
            // 
            this.bitEditPrice.Caption = "编辑价格";
            this.bitEditPrice.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
            this.bitEditPrice.Enabled = false;
            this.bitEditPrice.Id = 51;
            this.bitEditPrice.ImageOptions.LargeImageIndex = 8;
            this.bitEditPrice.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F3);
            this.bitEditPrice.Name = "bitEditPrice";
            toolTipTitleItem2.Text = "系统快捷键：F3";
            superToolTip2.Items.Add(toolTipTitleItem2);
            this.bitEditPrice.SuperTip = superToolTip2;
            this.bitEditPrice.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bitEditPrice_ItemClick);
            // 
            // bitDeleteRow
            // 
            this.bitDeleteRow.Caption = "删除行";
            this.bitDeleteRow.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
            this.bitDeleteRow.Enabled = false;
            this.bitDeleteRow.Id = 44;
            this.bitDeleteRow.ImageOptions.LargeImageIndex = 2;
            this.bitDeleteRow.Name = "bitDeleteRow";
            this.bitDeleteRow.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.bitDeleteRow.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bitDeleteRow_ItemClick);
            // 
            // bitDelete
            // 
            this.bitDelete.Caption = "删除单据";
            this.bitDelete.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
            this.bitDelete.Enabled = false;
            this.bitDelete.Id = 43;
            this.bitDelete.ImageOptions.LargeImageIndex = 1;
            this.bitDelete.Name = "bitDelete";
            this.bitDelete.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.bitDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bitDelete_ItemClick);
            // 
            // bitUpdatePrice
            // 
            this.bitUpdatePrice.Caption = "更新退货单价";
            this.bitUpdatePrice.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
            this.bitUpdatePrice.Enabled = false;
            this.bitUpdatePrice.Id = 46;
            this.bitUpdatePrice.ImageOptions.LargeImageIndex = 5;
            this.bitUpdatePrice.Name = "bitUpdatePrice";
            this.bitUpdatePrice.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.bitUpdatePrice.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bitUpdatePrice_ItemClick);
            // 
            // bitBalance
            // 
            this.bitBalance.Caption = "账户余额";
            this.bitBalance.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
            this.bitBalance.Enabled = false;
            this.bitBalance.Id = 47;
            this.bitBalance.ImageOptions.LargeImageIndex = 7;
            this.bitBalance.Name = "bitBalance";
            this.bitBalance.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bitBalance_ItemClick);
            // 
            // bitRefund
            // 
            this.bitRefund.Caption = "退货";
            this.bitRefund.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
            this.bitRefund.Enabled = false;
            this.bitRefund.Id = 40;
            this.bitRefund.ImageOptions.LargeImageIndex = 6;
            this.bitRefund.Name = "bitRefund";
            this.bitRefund.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.bitRefund.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bitRefund_ItemClick);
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
            this.bitPrint.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
            this.bitPrint.DropDownControl = this.prtMenu;
            this.bitPrint.Enabled = false;
            this.bitPrint.Id = 16;
            this.bitPrint.ImageOptions.LargeImageIndex = 4;
            this.bitPrint.Name = "bitPrint";
            this.bitPrint.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.bitPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bitPrint_ItemClick);
            // 
            // prtMenu
            // 
            this.prtMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.meuExcel, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.meuPdf)});
            this.prtMenu.Manager = this.barManager1;
            this.prtMenu.Name = "prtMenu";
            // 
            // meuExcel
            // 
            this.meuExcel.Caption = "导出Excel文件";
            this.meuExcel.Id = 49;
            this.meuExcel.ImageOptions.ImageIndex = 1;
            this.meuExcel.Name = "meuExcel";
            this.meuExcel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.meuExcel_ItemClick);
            // 
            // meuPdf
            // 
            this.meuPdf.Caption = "导出PDF文件";
            this.meuPdf.Id = 50;
            this.meuPdf.ImageOptions.ImageIndex = 2;
            this.meuPdf.Name = "meuPdf";
            this.meuPdf.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.meuPdf_ItemClick);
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
            this.MenuImage24.Images.SetKeyName(2, "24all-17.png");
            this.MenuImage24.Images.SetKeyName(3, "24all-20.png");
            this.MenuImage24.Images.SetKeyName(4, "24all-34.png");
            this.MenuImage24.Images.SetKeyName(5, "24all-33.png");
            this.MenuImage24.Images.SetKeyName(6, "24all-27.png");
            this.MenuImage24.Images.SetKeyName(7, "24all-56.png");
            this.MenuImage24.Images.SetKeyName(8, "24all-26.png");
            this.MenuImage24.Images.SetKeyName(9, "24all-12.png");
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomization = false;
            this.layoutControl1.Controls.Add(this.Freightage);
            this.layoutControl1.Controls.Add(this.Payment);
            this.layoutControl1.Controls.Add(this.PayableAmount);
            this.layoutControl1.Controls.Add(this.Round);
            this.layoutControl1.Controls.Add(this.Preferential);
            this.layoutControl1.Controls.Add(this.DownDealerId);
            this.layoutControl1.Controls.Add(this.Remark);
            this.layoutControl1.Controls.Add(this.ProductCode);
            this.layoutControl1.Controls.Add(this.SubjectId);
            this.layoutControl1.Controls.Add(this.DepotId);
            this.layoutControl1.Controls.Add(this.AgentId);
            this.layoutControl1.Controls.Add(this.Amount);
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
            // Freightage
            // 
            this.Freightage.EditValue = "";
            this.Freightage.Id = 0;
            this.Freightage.Location = new System.Drawing.Point(79, 60);
            this.Freightage.Margin = new System.Windows.Forms.Padding(2);
            this.Freightage.MenuManager = this.barManager1;
            this.Freightage.Name = "Freightage";
            this.Freightage.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.Freightage.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.Freightage.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.Freightage.Properties.ReadOnly = true;
            this.Freightage.Size = new System.Drawing.Size(77, 20);
            this.Freightage.StyleController = this.layoutControl1;
            this.Freightage.TabIndex = 59;
            this.Freightage.Value = null;
            this.Freightage.OnCreateFrom += new Pellelor.Controls.PellelorControls.Editors.PellelorButtonEdit.CreateFormHandler(this.Freightage_OnCreateFrom);
            this.Freightage.OnValueChanged += new Pellelor.Controls.PellelorControls.Editors.PellelorButtonEdit.ValueChangedHandler(this.Freightage_OnValueChanged);
            // 
            // Payment
            // 
            this.Payment.EditValue = "";
            this.Payment.Id = 0;
            this.Payment.Location = new System.Drawing.Point(505, 32);
            this.Payment.Margin = new System.Windows.Forms.Padding(2);
            this.Payment.MenuManager = this.barManager1;
            this.Payment.Name = "Payment";
            this.Payment.Size = new System.Drawing.Size(50, 20);
            this.Payment.StyleController = this.layoutControl1;
            this.Payment.TabIndex = 58;
            this.Payment.Tag = "实退金额";
            this.Payment.Value = null;
            // 
            // PayableAmount
            // 
            this.PayableAmount.EditValue = "";
            this.PayableAmount.Id = 0;
            this.PayableAmount.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.PayableAmount.Location = new System.Drawing.Point(239, 32);
            this.PayableAmount.Margin = new System.Windows.Forms.Padding(2);
            this.PayableAmount.MenuManager = this.barManager1;
            this.PayableAmount.Name = "PayableAmount";
            this.PayableAmount.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.PayableAmount.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.PayableAmount.Properties.ReadOnly = true;
            this.PayableAmount.Size = new System.Drawing.Size(50, 20);
            this.PayableAmount.StyleController = this.layoutControl1;
            this.PayableAmount.TabIndex = 56;
            this.PayableAmount.Tag = "应退金额";
            this.PayableAmount.Value = null;
            // 
            // Round
            // 
            this.Round.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.Round.Location = new System.Drawing.Point(110, 32);
            this.Round.Margin = new System.Windows.Forms.Padding(2);
            this.Round.MenuManager = this.barManager1;
            this.Round.Name = "Round";
            this.Round.Properties.Caption = "抹零";
            this.Round.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Grayed;
            this.Round.Size = new System.Drawing.Size(46, 19);
            this.Round.StyleController = this.layoutControl1;
            this.Round.TabIndex = 62;
            this.Round.CheckedChanged += new System.EventHandler(this.Round_CheckedChanged);
            // 
            // Preferential
            // 
            this.Preferential.EditValue = "";
            this.Preferential.Id = 0;
            this.Preferential.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.Preferential.Location = new System.Drawing.Point(79, 32);
            this.Preferential.Margin = new System.Windows.Forms.Padding(2);
            this.Preferential.MenuManager = this.barManager1;
            this.Preferential.Name = "Preferential";
            this.Preferential.Properties.Appearance.Options.UseTextOptions = true;
            this.Preferential.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Preferential.Properties.Mask.EditMask = "############0.00;";
            this.Preferential.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.Preferential.Properties.MaxLength = 10;
            this.Preferential.Size = new System.Drawing.Size(23, 20);
            this.Preferential.StyleController = this.layoutControl1;
            this.Preferential.TabIndex = 55;
            this.Preferential.Tag = "优惠金额";
            this.Preferential.Value = null;
            this.Preferential.EditValueChanged += new System.EventHandler(this.Preferential_EditValueChanged);
            // 
            // DownDealerId
            // 
            this.DownDealerId.EditValue = "";
            this.DownDealerId.Id = 0;
            this.DownDealerId.Location = new System.Drawing.Point(79, 4);
            this.DownDealerId.Margin = new System.Windows.Forms.Padding(2);
            this.DownDealerId.MenuManager = this.barManager1;
            this.DownDealerId.Name = "DownDealerId";
            this.DownDealerId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.DownDealerId.Size = new System.Drawing.Size(77, 20);
            this.DownDealerId.StyleController = this.layoutControl1;
            this.DownDealerId.TabIndex = 51;
            this.DownDealerId.Tag = "分销商";
            this.DownDealerId.Value = null;
            this.DownDealerId.OnCreateFrom += new Pellelor.Controls.PellelorControls.Editors.PellelorButtonEdit.CreateFormHandler(this.DownDealerId_OnCreateFrom);
            this.DownDealerId.OnValueChanged += new Pellelor.Controls.PellelorControls.Editors.PellelorButtonEdit.ValueChangedHandler(this.DownDealerId_OnValueChanged);
            // 
            // Remark
            // 
            this.Remark.EditValue = "";
            this.Remark.Id = 0;
            this.Remark.Location = new System.Drawing.Point(372, 60);
            this.Remark.Margin = new System.Windows.Forms.Padding(2);
            this.Remark.MenuManager = this.barManager1;
            this.Remark.Name = "Remark";
            this.Remark.Size = new System.Drawing.Size(183, 20);
            this.Remark.StyleController = this.layoutControl1;
            this.Remark.TabIndex = 61;
            this.Remark.Value = null;
            // 
            // ProductCode
            // 
            this.ProductCode.EditValue = "";
            this.ProductCode.EnterMoveNext = false;
            this.ProductCode.Id = 0;
            this.ProductCode.ImeMode = System.Windows.Forms.ImeMode.On;
            this.ProductCode.Location = new System.Drawing.Point(239, 60);
            this.ProductCode.Margin = new System.Windows.Forms.Padding(2);
            this.ProductCode.MenuManager = this.barManager1;
            this.ProductCode.Name = "ProductCode";
            this.ProductCode.Properties.Mask.EditMask = "[^ ]{2,30}";
            this.ProductCode.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.ProductCode.Properties.Mask.ShowPlaceHolders = false;
            this.ProductCode.Size = new System.Drawing.Size(50, 20);
            this.ProductCode.StyleController = this.layoutControl1;
            this.ProductCode.TabIndex = 60;
            this.ProductCode.Value = null;
            this.ProductCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ProductCode_KeyDown);
            // 
            // SubjectId
            // 
            this.SubjectId.EditValue = "";
            this.SubjectId.Id = 0;
            this.SubjectId.Location = new System.Drawing.Point(372, 32);
            this.SubjectId.Margin = new System.Windows.Forms.Padding(2);
            this.SubjectId.MenuManager = this.barManager1;
            this.SubjectId.Name = "SubjectId";
            this.SubjectId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.SubjectId.Size = new System.Drawing.Size(50, 20);
            this.SubjectId.StyleController = this.layoutControl1;
            this.SubjectId.TabIndex = 57;
            this.SubjectId.Tag = "退款方式";
            this.SubjectId.Value = null;
            this.SubjectId.OnCreateFrom += new Pellelor.Controls.PellelorControls.Editors.PellelorButtonEdit.CreateFormHandler(this.SubjectId_OnCreateFrom);
            // 
            // DepotId
            // 
            this.DepotId.EditValue = "";
            this.DepotId.Id = 0;
            this.DepotId.Location = new System.Drawing.Point(239, 4);
            this.DepotId.Margin = new System.Windows.Forms.Padding(2);
            this.DepotId.MenuManager = this.barManager1;
            this.DepotId.Name = "DepotId";
            this.DepotId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.DepotId.Size = new System.Drawing.Size(50, 20);
            this.DepotId.StyleController = this.layoutControl1;
            this.DepotId.TabIndex = 52;
            this.DepotId.Tag = "仓库";
            this.DepotId.Value = null;
            this.DepotId.OnCreateFrom += new Pellelor.Controls.PellelorControls.Editors.PellelorButtonEdit.CreateFormHandler(this.DepotId_OnCreateFrom);
            // 
            // AgentId
            // 
            this.AgentId.EditValue = "";
            this.AgentId.Id = 0;
            this.AgentId.Location = new System.Drawing.Point(372, 4);
            this.AgentId.Margin = new System.Windows.Forms.Padding(2);
            this.AgentId.MenuManager = this.barManager1;
            this.AgentId.Name = "AgentId";
            this.AgentId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.AgentId.Size = new System.Drawing.Size(50, 20);
            this.AgentId.StyleController = this.layoutControl1;
            this.AgentId.TabIndex = 53;
            this.AgentId.Tag = "经办人";
            this.AgentId.Value = null;
            this.AgentId.OnCreateFrom += new Pellelor.Controls.PellelorControls.Editors.PellelorButtonEdit.CreateFormHandler(this.AgentId_OnCreateFrom);
            // 
            // Amount
            // 
            this.Amount.EditValue = "";
            this.Amount.Id = 0;
            this.Amount.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.Amount.Location = new System.Drawing.Point(505, 4);
            this.Amount.Margin = new System.Windows.Forms.Padding(2);
            this.Amount.MenuManager = this.barManager1;
            this.Amount.Name = "Amount";
            this.Amount.Properties.Appearance.Options.UseTextOptions = true;
            this.Amount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Amount.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.Amount.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.Amount.Properties.Mask.EditMask = "############0.00;";
            this.Amount.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.Amount.Properties.MaxLength = 10;
            this.Amount.Properties.ReadOnly = true;
            this.Amount.Size = new System.Drawing.Size(50, 20);
            this.Amount.StyleController = this.layoutControl1;
            this.Amount.TabIndex = 54;
            this.Amount.Tag = "单据金额";
            this.Amount.Value = null;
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
            this.gridView1.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowDetailButtons = false;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.RowHeight = 24;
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
            this.TileControl1.Text = "草稿";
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
            this.layoutControlItem11,
            this.layoutControlItem12,
            this.layoutControlItem6,
            this.layoutControlItem1,
            this.layoutControlItem5,
            this.layoutControlItem13,
            this.layoutControlItem14,
            this.layoutControlItem15,
            this.layoutControlItem7,
            this.layoutControlItem16,
            this.layoutControlItem2,
            this.layoutControlItem8,
            this.layoutControlItem9,
            this.layoutControlItem10,
            this.emptySpaceItem2});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.OptionsItemText.TextToControlDistance = 4;
            this.layoutControlGroup1.Size = new System.Drawing.Size(800, 568);
            this.layoutControlGroup1.TextVisible = false;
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
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.DownDealerId;
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(160, 28);
            this.layoutControlItem12.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlItem12.Text = "分销商*(&D):";
            this.layoutControlItem12.TextSize = new System.Drawing.Size(71, 14);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.DepotId;
            this.layoutControlItem6.Location = new System.Drawing.Point(160, 0);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(133, 28);
            this.layoutControlItem6.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlItem6.Text = "仓库*(&S):";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(71, 14);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.Amount;
            this.layoutControlItem1.Location = new System.Drawing.Point(426, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(133, 28);
            this.layoutControlItem1.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlItem1.Text = "单据金额(&B):";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(71, 14);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.AgentId;
            this.layoutControlItem5.Location = new System.Drawing.Point(293, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(133, 28);
            this.layoutControlItem5.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlItem5.Text = "经办人*(&T):";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(71, 14);
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.Preferential;
            this.layoutControlItem13.Location = new System.Drawing.Point(0, 28);
            this.layoutControlItem13.MaxSize = new System.Drawing.Size(0, 28);
            this.layoutControlItem13.MinSize = new System.Drawing.Size(106, 28);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(106, 28);
            this.layoutControlItem13.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem13.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlItem13.Text = "优惠金额(&R):";
            this.layoutControlItem13.TextSize = new System.Drawing.Size(71, 14);
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.Round;
            this.layoutControlItem14.Location = new System.Drawing.Point(106, 28);
            this.layoutControlItem14.MaxSize = new System.Drawing.Size(0, 28);
            this.layoutControlItem14.MinSize = new System.Drawing.Size(54, 28);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(54, 28);
            this.layoutControlItem14.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem14.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlItem14.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem14.TextVisible = false;
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.PayableAmount;
            this.layoutControlItem15.Location = new System.Drawing.Point(160, 28);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(133, 28);
            this.layoutControlItem15.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlItem15.Text = "应退金额(&A):";
            this.layoutControlItem15.TextSize = new System.Drawing.Size(71, 14);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.SubjectId;
            this.layoutControlItem7.Location = new System.Drawing.Point(293, 28);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(133, 28);
            this.layoutControlItem7.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlItem7.Text = "退款方式(&P):";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(71, 14);
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.Payment;
            this.layoutControlItem16.Location = new System.Drawing.Point(426, 28);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(133, 28);
            this.layoutControlItem16.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlItem16.Text = "实退金额(&M):";
            this.layoutControlItem16.TextSize = new System.Drawing.Size(71, 14);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.Freightage;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 56);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(160, 28);
            this.layoutControlItem2.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlItem2.Text = "费用结算(&F):";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(71, 14);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.ProductCode;
            this.layoutControlItem8.Location = new System.Drawing.Point(160, 56);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(133, 28);
            this.layoutControlItem8.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlItem8.Text = "商品条码(&C):";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(71, 14);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.Remark;
            this.layoutControlItem9.Location = new System.Drawing.Point(293, 56);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(266, 28);
            this.layoutControlItem9.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlItem9.Text = "备注(&K):";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(71, 14);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.TileControl1;
            this.layoutControlItem10.Location = new System.Drawing.Point(580, 0);
            this.layoutControlItem10.MaxSize = new System.Drawing.Size(220, 0);
            this.layoutControlItem10.MinSize = new System.Drawing.Size(220, 19);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(220, 568);
            this.layoutControlItem10.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(559, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(21, 84);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // TradeReturnOrderPage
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
            this.Name = "TradeReturnOrderPage";
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prtMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MenuImage16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MenuImage24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Freightage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Payment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PayableAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Round.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Preferential.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DownDealerId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Remark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProductCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SubjectId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DepotId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AgentId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Amount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarLargeButtonItem bitNew;
        private DevExpress.XtraBars.BarLargeButtonItem bitSave;
        private DevExpress.XtraBars.BarLargeButtonItem bitDelete;
        private DevExpress.XtraBars.BarLargeButtonItem bitDeleteRow;
        private DevExpress.XtraBars.BarLargeButtonItem bitUpdatePrice;
        private DevExpress.XtraBars.BarLargeButtonItem bitBalance;
        private DevExpress.XtraBars.BarLargeButtonItem bitRefund;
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
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private Pellelor.Controls.PellelorControls.Editors.PellelorTextEdit Payment;
        private Pellelor.Controls.PellelorControls.Editors.PellelorTextEdit PayableAmount;
        private DevExpress.XtraEditors.CheckEdit Round;
        private Pellelor.Controls.PellelorControls.Editors.PellelorTextEdit Preferential;
        private Pellelor.Controls.PellelorControls.Editors.PellelorButtonEdit DownDealerId;
        private Pellelor.Controls.PellelorControls.Editors.PellelorTextEdit Remark;
        private Pellelor.Controls.PellelorControls.Editors.PellelorTextEdit ProductCode;
        private Pellelor.Controls.PellelorControls.Editors.PellelorButtonEdit SubjectId;
        private Pellelor.Controls.PellelorControls.Editors.PellelorButtonEdit DepotId;
        private Pellelor.Controls.PellelorControls.Editors.PellelorButtonEdit AgentId;
        private Pellelor.Controls.PellelorControls.Editors.PellelorTextEdit Amount;
        internal DevExpress.XtraGrid.GridControl gridControl1;
        internal DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private Pellelor.Controls.PellelorControls.Editors.PellelorTileControl TileControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private Pellelor.Controls.PellelorControls.Editors.PellelorButtonEdit Freightage;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraBars.PopupMenu prtMenu;
        private DevExpress.XtraBars.BarLargeButtonItem meuExcel;
        private DevExpress.XtraBars.BarLargeButtonItem meuPdf;
        internal DevExpress.Utils.ImageCollection MenuImage16;
        private DevExpress.XtraBars.BarLargeButtonItem bitEditPrice;
        private DevExpress.XtraBars.BarLargeButtonItem bitAddProduct;
    }
}
