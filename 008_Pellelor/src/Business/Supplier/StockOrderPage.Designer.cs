using System;
using System.Collections.Generic;

namespace Pellelor.Business.Supplier
{
    public partial class StockOrderPage : Pellelor.Controls.PellelorControls.Pages.TabPage, Pellelor.Interface.IDataPage,Pellelor.Interface.IOpenOrder
    {
 #region 窗体初始化
        /// <summary>
        /// Designer-built layout. Every BeginInit has a matching EndInit, and layouts stay
        /// suspended until all properties are set. Edits made by hand here can be lost when the
        /// designer regenerates the file.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SuperToolTip superToolTip29 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem43 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip30 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem44 = new DevExpress.Utils.ToolTipTitleItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StockOrderPage));
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barmenu = new DevExpress.XtraBars.Bar();
            this.bitNew = new DevExpress.XtraBars.BarLargeButtonItem();
            this.bitBatchSetPrice = new DevExpress.XtraBars.BarLargeButtonItem();
            this.bitSellAmount = new DevExpress.XtraBars.BarLargeButtonItem();
            this.bitEditQty = new DevExpress.XtraBars.BarLargeButtonItem();
            this.bitFull = new DevExpress.XtraBars.BarLargeButtonItem();
            this.bitBalance = new DevExpress.XtraBars.BarLargeButtonItem();
            this.bitInvalid = new DevExpress.XtraBars.BarLargeButtonItem();
            this.bitMade = new DevExpress.XtraBars.BarLargeButtonItem();
            this.bitMadeAndEnd = new DevExpress.XtraBars.BarLargeButtonItem();
            this.bitEnd = new DevExpress.XtraBars.BarLargeButtonItem();
            this.Code = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.Date = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.bitPrint = new DevExpress.XtraBars.BarLargeButtonItem();
            this.prtMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.menuPrint = new DevExpress.XtraBars.BarLargeButtonItem();
            this.bitBatch = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.MenuImage16 = new DevExpress.Utils.ImageCollection(this.components);
            this.menuOutPdf = new DevExpress.XtraBars.BarLargeButtonItem();
            this.menuOutExcel = new DevExpress.XtraBars.BarLargeButtonItem();
            this.MenuImage24 = new DevExpress.Utils.ImageCollection(this.components);
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.LayoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.PurchaseType = new Pellelor.Controls.PellelorControls.Editors.PellelorButtonEdit();
            this.Advance = new Pellelor.Controls.PellelorControls.Editors.PellelorTextEdit();
            this.Round = new DevExpress.XtraEditors.CheckEdit();
            this.ProductCode = new Pellelor.Controls.PellelorControls.Editors.PellelorTextEdit();
            this.Freightage = new Pellelor.Controls.PellelorControls.Editors.PellelorButtonEdit();
            this.Payment = new Pellelor.Controls.PellelorControls.Editors.PellelorTextEdit();
            this.Preferential = new Pellelor.Controls.PellelorControls.Editors.PellelorTextEdit();
            this.Amount = new Pellelor.Controls.PellelorControls.Editors.PellelorTextEdit();
            this.DepartmentId = new Pellelor.Controls.PellelorControls.Editors.PellelorTextEdit();
            this.UpDealerId = new Pellelor.Controls.PellelorControls.Editors.PellelorTextEdit();
            this.Remark = new Pellelor.Controls.PellelorControls.Editors.PellelorTextEdit();
            this.PayableAmount = new Pellelor.Controls.PellelorControls.Editors.PellelorTextEdit();
            this.SubjectId = new Pellelor.Controls.PellelorControls.Editors.PellelorButtonEdit();
            this.AgentId = new Pellelor.Controls.PellelorControls.Editors.PellelorButtonEdit();
            this.TileControl1 = new Pellelor.Controls.PellelorControls.Editors.PellelorTileControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.LayoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.LayoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prtMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MenuImage16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MenuImage24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControl1)).BeginInit();
            this.LayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PurchaseType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Advance.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Round.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProductCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Freightage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Payment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Preferential.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Amount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DepartmentId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UpDealerId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Remark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PayableAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SubjectId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AgentId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            this.SuspendLayout();
            // 
            // barManager1
            // 
            this.barAndDockingController1.PropertiesBar.ScaleIcons = false;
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
            this.bitMade,
            this.bitPrint,
            this.Code,
            this.Date,
            this.bitMadeAndEnd,
            this.bitEnd,
            this.bitFull,
            this.bitBatch,
            this.bitBalance,
            this.bitInvalid,
            this.menuPrint,
            this.menuOutPdf,
            this.menuOutExcel,
            this.bitBatchSetPrice,
            this.bitSellAmount,
            this.bitEditQty});
            this.barManager1.LargeImages = this.MenuImage24;
            this.barManager1.MainMenu = this.barmenu;
            this.barManager1.MaxItemId = 26;
            this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1,
            this.repositoryItemDateEdit1,
            this.repositoryItemCheckEdit1});
            // 
            // barmenu
            // 
            this.barmenu.BarName = "Main menu";
            this.barmenu.DockCol = 0;
            this.barmenu.DockRow = 0;
            this.barmenu.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.barmenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bitNew),
            new DevExpress.XtraBars.LinkPersistInfo(this.bitBatchSetPrice),
            new DevExpress.XtraBars.LinkPersistInfo(this.bitSellAmount),
            new DevExpress.XtraBars.LinkPersistInfo(this.bitEditQty),
            new DevExpress.XtraBars.LinkPersistInfo(this.bitFull),
            new DevExpress.XtraBars.LinkPersistInfo(this.bitBalance),
            new DevExpress.XtraBars.LinkPersistInfo(this.bitInvalid),
            new DevExpress.XtraBars.LinkPersistInfo(this.bitMade, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.bitMadeAndEnd),
            new DevExpress.XtraBars.LinkPersistInfo(this.bitEnd),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Width, this.Code, "", false, true, true, 149),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Width, this.Date, "", false, true, true, 121),
            new DevExpress.XtraBars.LinkPersistInfo(this.bitPrint, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.bitBatch, true)});
            this.barmenu.OptionsBar.AllowQuickCustomization = false;
            this.barmenu.OptionsBar.AutoPopupMode = DevExpress.XtraBars.BarAutoPopupMode.All;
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
            // bitBatchSetPrice
            // 
            this.bitBatchSetPrice.Caption = "批量定价";
            this.bitBatchSetPrice.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Bottom;
            this.bitBatchSetPrice.Enabled = false;
            this.bitBatchSetPrice.Id = 23;
            this.bitBatchSetPrice.ImageOptions.LargeImageIndex = 8;
            this.bitBatchSetPrice.Name = "bitBatchSetPrice";
            this.bitBatchSetPrice.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bitBatchSetPrice_ItemClick);
            // 
            // bitSellAmount
            // 
            this.bitSellAmount.Caption = "编辑预售价";
            this.bitSellAmount.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Bottom;
            this.bitSellAmount.Enabled = false;
            this.bitSellAmount.Id = 24;
            this.bitSellAmount.ImageOptions.LargeImageIndex = 9;
            this.bitSellAmount.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F1);
            this.bitSellAmount.Name = "bitSellAmount";
            toolTipTitleItem43.Text = "系统快捷键：F1";
            superToolTip29.Items.Add(toolTipTitleItem43);
            this.bitSellAmount.SuperTip = superToolTip29;
            this.bitSellAmount.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bitSellAmount_ItemClick);
            // 
            // bitEditQty
            // 
            this.bitEditQty.Caption = "编辑数量";
            this.bitEditQty.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Bottom;
            this.bitEditQty.Enabled = false;
            this.bitEditQty.Id = 25;
            this.bitEditQty.ImageOptions.LargeImageIndex = 10;
            this.bitEditQty.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F2);
            this.bitEditQty.Name = "bitEditQty";
            toolTipTitleItem44.Text = "系统快捷键：F2";
            superToolTip30.Items.Add(toolTipTitleItem44);
            this.bitEditQty.SuperTip = superToolTip30;
            this.bitEditQty.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bitEditQty_ItemClick);
            // 
            // bitFull
            // 
            this.bitFull.Caption = "满量";
            this.bitFull.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Bottom;
            this.bitFull.Enabled = false;
            this.bitFull.Id = 13;
            this.bitFull.ImageOptions.LargeImageIndex = 2;
            this.bitFull.Name = "bitFull";
            this.bitFull.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bitFull_ItemClick);
            // 
            // bitBalance
            // 
            this.bitBalance.Caption = "账户余额";
            this.bitBalance.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Bottom;
            this.bitBalance.Enabled = false;
            this.bitBalance.Id = 15;
            this.bitBalance.ImageOptions.LargeImageIndex = 6;
            this.bitBalance.Name = "bitBalance";
            this.bitBalance.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bitBalance_ItemClick);
            // 
            // bitInvalid
            // 
            this.bitInvalid.Caption = "取消订单";
            this.bitInvalid.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Bottom;
            this.bitInvalid.Enabled = false;
            this.bitInvalid.Id = 16;
            this.bitInvalid.ImageOptions.LargeImageIndex = 7;
            this.bitInvalid.Name = "bitInvalid";
            this.bitInvalid.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bitInvalid_ItemClick);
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
            // bitMadeAndEnd
            // 
            this.bitMadeAndEnd.Caption = "制单并完结";
            this.bitMadeAndEnd.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Bottom;
            this.bitMadeAndEnd.Enabled = false;
            this.bitMadeAndEnd.Id = 12;
            this.bitMadeAndEnd.ImageOptions.LargeImageIndex = 1;
            this.bitMadeAndEnd.Name = "bitMadeAndEnd";
            this.bitMadeAndEnd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bitMadeAndEnd_ItemClick);
            // 
            // bitEnd
            // 
            this.bitEnd.Caption = "完结单据";
            this.bitEnd.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Bottom;
            this.bitEnd.Enabled = false;
            this.bitEnd.Id = 12;
            this.bitEnd.ImageOptions.LargeImageIndex = 11;
            this.bitEnd.Name = "bitEnd";
            this.bitEnd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bitEnd_ItemClick);
            // 
            // Code
            // 
            this.Code.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.Code.Caption = "单据号:";
            this.Code.Edit = this.repositoryItemTextEdit1;
            this.Code.EditWidth = 180;
            this.Code.Id = 9;
            this.Code.Name = "Code";
            this.Code.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.Code.Tag = "单据号";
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
            this.Date.Caption = "单据日期:";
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
            // bitPrint
            // 
            this.bitPrint.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.bitPrint.Caption = "打印";
            this.bitPrint.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Bottom;
            this.bitPrint.DropDownControl = this.prtMenu;
            this.bitPrint.Enabled = false;
            this.bitPrint.Id = 5;
            this.bitPrint.ImageOptions.LargeImageIndex = 5;
            this.bitPrint.Name = "bitPrint";
            this.bitPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bitPrint_ItemClick);
            // 
            // prtMenu
            // 
            this.prtMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.menuPrint)});
            this.prtMenu.Manager = this.barManager1;
            this.prtMenu.Name = "prtMenu";
            // 
            // menuPrint
            // 
            this.menuPrint.Caption = "打印商品条码";
            this.menuPrint.Id = 17;
            this.menuPrint.ImageOptions.ImageIndex = 0;
            this.menuPrint.Name = "menuPrint";
            this.menuPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.menuPrint_ItemClick);
            // 
            // bitBatch
            // 
            this.bitBatch.Caption = "定价公式";
            this.bitBatch.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Bottom;
            this.bitBatch.Enabled = false;
            this.bitBatch.Id = 14;
            this.bitBatch.ImageOptions.LargeImageIndex = 4;
            this.bitBatch.Name = "bitBatch";
            this.bitBatch.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bitBatch_ItemClick);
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
            // menuOutPdf
            // 
            this.menuOutPdf.Caption = "导出Pdf文件";
            this.menuOutPdf.Id = 19;
            this.menuOutPdf.ImageOptions.ImageIndex = 2;
            this.menuOutPdf.Name = "menuOutPdf";
            this.menuOutPdf.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.menuOutPdf_ItemClick);
            // 
            // menuOutExcel
            // 
            this.menuOutExcel.Caption = "导出Excel文件";
            this.menuOutExcel.Id = 20;
            this.menuOutExcel.ImageOptions.ImageIndex = 1;
            this.menuOutExcel.Name = "menuOutExcel";
            this.menuOutExcel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.menuOutExcel_ItemClick);
            // 
            // MenuImage24
            // 
            this.MenuImage24.ImageSize = new System.Drawing.Size(24, 24);
            this.MenuImage24.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("MenuImage24.ImageStream")));
            this.MenuImage24.Images.SetKeyName(0, "24all-01.png");
            this.MenuImage24.Images.SetKeyName(1, "24all-06.png");
            this.MenuImage24.Images.SetKeyName(2, "24all-15.png");
            this.MenuImage24.Images.SetKeyName(3, "24all-18.png");
            this.MenuImage24.Images.SetKeyName(4, "24all-14.png");
            this.MenuImage24.Images.SetKeyName(5, "24all-34.png");
            this.MenuImage24.Images.SetKeyName(6, "24all-56.png");
            this.MenuImage24.Images.SetKeyName(7, "24all-44.png");
            this.MenuImage24.Images.SetKeyName(8, "BatchSetPrice.png");
            this.MenuImage24.Images.SetKeyName(9, "预售价.png");
            this.MenuImage24.Images.SetKeyName(10, "amount.png");
            this.MenuImage24.Images.SetKeyName(11, "24all-21.png");
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.repositoryItemCheckEdit1.Appearance.Options.UseBackColor = true;
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Caption = "静默打印";
            this.repositoryItemCheckEdit1.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            // 
            // LayoutControl1
            // 
            this.LayoutControl1.AllowCustomization = false;
            this.LayoutControl1.Controls.Add(this.PurchaseType);
            this.LayoutControl1.Controls.Add(this.Advance);
            this.LayoutControl1.Controls.Add(this.Round);
            this.LayoutControl1.Controls.Add(this.ProductCode);
            this.LayoutControl1.Controls.Add(this.Freightage);
            this.LayoutControl1.Controls.Add(this.Payment);
            this.LayoutControl1.Controls.Add(this.Preferential);
            this.LayoutControl1.Controls.Add(this.Amount);
            this.LayoutControl1.Controls.Add(this.DepartmentId);
            this.LayoutControl1.Controls.Add(this.UpDealerId);
            this.LayoutControl1.Controls.Add(this.Remark);
            this.LayoutControl1.Controls.Add(this.PayableAmount);
            this.LayoutControl1.Controls.Add(this.SubjectId);
            this.LayoutControl1.Controls.Add(this.AgentId);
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
            // PurchaseType
            // 
            this.PurchaseType.EditValue = "";
            this.PurchaseType.Id = ((object)(0));
            this.PurchaseType.Location = new System.Drawing.Point(380, 4);
            this.PurchaseType.Margin = new System.Windows.Forms.Padding(2);
            this.PurchaseType.MenuManager = this.barManager1;
            this.PurchaseType.Name = "PurchaseType";
            this.PurchaseType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.PurchaseType.Size = new System.Drawing.Size(50, 20);
            this.PurchaseType.StyleController = this.LayoutControl1;
            this.PurchaseType.TabIndex = 2;
            this.PurchaseType.Tag = "进货类型";
            this.PurchaseType.Value = null;
            this.PurchaseType.OnCreateFrom += new Pellelor.Controls.PellelorControls.Editors.PellelorButtonEdit.CreateFormHandler(this.PurchaseType_OnCreateFrom);
            // 
            // Advance
            // 
            this.Advance.EditValue = "";
            this.Advance.Id = ((object)(0));
            this.Advance.Location = new System.Drawing.Point(516, 32);
            this.Advance.Margin = new System.Windows.Forms.Padding(2);
            this.Advance.MenuManager = this.barManager1;
            this.Advance.Name = "Advance";
            this.Advance.Properties.ReadOnly = true;
            this.Advance.Size = new System.Drawing.Size(60, 20);
            this.Advance.StyleController = this.LayoutControl1;
            this.Advance.TabIndex = 8;
            this.Advance.Tag = "已付订金";
            this.Advance.Value = null;
            // 
            // Round
            // 
            this.Round.EnterMoveNextControl = true;
            this.Round.Location = new System.Drawing.Point(248, 32);
            this.Round.Margin = new System.Windows.Forms.Padding(2);
            this.Round.MenuManager = this.barManager1;
            this.Round.Name = "Round";
            this.Round.Properties.Caption = "抹零";
            this.Round.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.Round.Size = new System.Drawing.Size(46, 19);
            this.Round.StyleController = this.LayoutControl1;
            this.Round.TabIndex = 6;
            this.Round.CheckedChanged += new System.EventHandler(this.Round_CheckedChanged);
            // 
            // ProductCode
            // 
            this.ProductCode.CausesValidation = false;
            this.ProductCode.EditValue = "";
            this.ProductCode.EnterMoveNext = false;
            this.ProductCode.Id = ((object)(0));
            this.ProductCode.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.ProductCode.Location = new System.Drawing.Point(516, 60);
            this.ProductCode.Margin = new System.Windows.Forms.Padding(2);
            this.ProductCode.MenuManager = this.barManager1;
            this.ProductCode.Name = "ProductCode";
            this.ProductCode.Properties.Mask.EditMask = "[^ ]{2,30}";
            this.ProductCode.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.ProductCode.Properties.Mask.ShowPlaceHolders = false;
            this.ProductCode.Properties.MaxLength = 30;
            this.ProductCode.Size = new System.Drawing.Size(60, 20);
            this.ProductCode.StyleController = this.LayoutControl1;
            this.ProductCode.TabIndex = 12;
            this.ProductCode.Tag = "商品条码";
            this.ProductCode.Value = null;
            this.ProductCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ProductCode_KeyDown);
            // 
            // Freightage
            // 
            this.Freightage.EditValue = "";
            this.Freightage.Id = ((object)(0));
            this.Freightage.Location = new System.Drawing.Point(380, 60);
            this.Freightage.Margin = new System.Windows.Forms.Padding(2);
            this.Freightage.MenuManager = this.barManager1;
            this.Freightage.Name = "Freightage";
            this.Freightage.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.Freightage.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.Freightage.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.Freightage.Properties.ReadOnly = true;
            this.Freightage.Size = new System.Drawing.Size(50, 20);
            this.Freightage.StyleController = this.LayoutControl1;
            this.Freightage.TabIndex = 11;
            this.Freightage.Tag = "费用结算";
            this.Freightage.Value = null;
            this.Freightage.OnCreateFrom += new Pellelor.Controls.PellelorControls.Editors.PellelorButtonEdit.CreateFormHandler(this.Freightage_OnCreateFrom);
            this.Freightage.OnValueChanged += new Pellelor.Controls.PellelorControls.Editors.PellelorButtonEdit.ValueChangedHandler(this.Freightage_OnValueChanged);
            // 
            // Payment
            // 
            this.Payment.EditValue = "";
            this.Payment.Id = ((object)(0));
            this.Payment.Location = new System.Drawing.Point(218, 60);
            this.Payment.Margin = new System.Windows.Forms.Padding(2);
            this.Payment.MenuManager = this.barManager1;
            this.Payment.Name = "Payment";
            this.Payment.Size = new System.Drawing.Size(76, 20);
            this.Payment.StyleController = this.LayoutControl1;
            this.Payment.TabIndex = 10;
            this.Payment.Tag = "实付金额";
            this.Payment.Value = null;
            // 
            // Preferential
            // 
            this.Preferential.EditValue = "";
            this.Preferential.Id = ((object)(0));
            this.Preferential.Location = new System.Drawing.Point(218, 32);
            this.Preferential.Margin = new System.Windows.Forms.Padding(2);
            this.Preferential.MenuManager = this.barManager1;
            this.Preferential.Name = "Preferential";
            this.Preferential.Size = new System.Drawing.Size(22, 20);
            this.Preferential.StyleController = this.LayoutControl1;
            this.Preferential.TabIndex = 5;
            this.Preferential.Tag = "优惠金额";
            this.Preferential.Value = null;
            this.Preferential.EditValueChanged += new System.EventHandler(this.Preferential_EditValueChanged);
            // 
            // Amount
            // 
            this.Amount.EditValue = "0.00";
            this.Amount.Id = ((object)(0));
            this.Amount.Location = new System.Drawing.Point(82, 32);
            this.Amount.Margin = new System.Windows.Forms.Padding(2);
            this.Amount.MenuManager = this.barManager1;
            this.Amount.Name = "Amount";
            this.Amount.Properties.Appearance.Options.UseTextOptions = true;
            this.Amount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Amount.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.Amount.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.Amount.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.Amount.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.Amount.Properties.ReadOnly = true;
            this.Amount.Size = new System.Drawing.Size(50, 20);
            this.Amount.StyleController = this.LayoutControl1;
            this.Amount.TabIndex = 4;
            this.Amount.Tag = "单据金额";
            this.Amount.Value = null;
            // 
            // DepartmentId
            // 
            this.DepartmentId.EditValue = "";
            this.DepartmentId.Id = ((object)(0));
            this.DepartmentId.Location = new System.Drawing.Point(218, 4);
            this.DepartmentId.Margin = new System.Windows.Forms.Padding(2);
            this.DepartmentId.MenuManager = this.barManager1;
            this.DepartmentId.Name = "DepartmentId";
            this.DepartmentId.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.DepartmentId.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.DepartmentId.Properties.ReadOnly = true;
            this.DepartmentId.Size = new System.Drawing.Size(76, 20);
            this.DepartmentId.StyleController = this.LayoutControl1;
            this.DepartmentId.TabIndex = 1;
            this.DepartmentId.Tag = "进货仓库";
            this.DepartmentId.Value = null;
            // 
            // UpDealerId
            // 
            this.UpDealerId.EditValue = "";
            this.UpDealerId.Id = ((object)(0));
            this.UpDealerId.Location = new System.Drawing.Point(82, 4);
            this.UpDealerId.Margin = new System.Windows.Forms.Padding(2);
            this.UpDealerId.MenuManager = this.barManager1;
            this.UpDealerId.Name = "UpDealerId";
            this.UpDealerId.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.UpDealerId.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.UpDealerId.Properties.ReadOnly = true;
            this.UpDealerId.Size = new System.Drawing.Size(50, 20);
            this.UpDealerId.StyleController = this.LayoutControl1;
            this.UpDealerId.TabIndex = 0;
            this.UpDealerId.Tag = "供应商";
            this.UpDealerId.Value = null;
            // 
            // Remark
            // 
            this.Remark.EditValue = "";
            this.Remark.Id = ((object)(0));
            this.Remark.Location = new System.Drawing.Point(82, 88);
            this.Remark.Margin = new System.Windows.Forms.Padding(2);
            this.Remark.MenuManager = this.barManager1;
            this.Remark.Name = "Remark";
            this.Remark.Size = new System.Drawing.Size(494, 20);
            this.Remark.StyleController = this.LayoutControl1;
            this.Remark.TabIndex = 13;
            this.Remark.Tag = "备注";
            this.Remark.Value = null;
            // 
            // PayableAmount
            // 
            this.PayableAmount.EditValue = "0.00";
            this.PayableAmount.Id = ((object)(0));
            this.PayableAmount.Location = new System.Drawing.Point(380, 32);
            this.PayableAmount.Margin = new System.Windows.Forms.Padding(2);
            this.PayableAmount.MenuManager = this.barManager1;
            this.PayableAmount.Name = "PayableAmount";
            this.PayableAmount.Properties.Appearance.Options.UseTextOptions = true;
            this.PayableAmount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.PayableAmount.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.PayableAmount.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.PayableAmount.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.PayableAmount.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.PayableAmount.Properties.ReadOnly = true;
            this.PayableAmount.Size = new System.Drawing.Size(50, 20);
            this.PayableAmount.StyleController = this.LayoutControl1;
            this.PayableAmount.TabIndex = 7;
            this.PayableAmount.Tag = "应付金额";
            this.PayableAmount.Value = null;
            // 
            // SubjectId
            // 
            this.SubjectId.EditValue = "";
            this.SubjectId.Id = ((object)(0));
            this.SubjectId.Location = new System.Drawing.Point(82, 60);
            this.SubjectId.Margin = new System.Windows.Forms.Padding(2);
            this.SubjectId.MenuManager = this.barManager1;
            this.SubjectId.Name = "SubjectId";
            this.SubjectId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.SubjectId.Size = new System.Drawing.Size(50, 20);
            this.SubjectId.StyleController = this.LayoutControl1;
            this.SubjectId.TabIndex = 9;
            this.SubjectId.Tag = "付款方式";
            this.SubjectId.Value = null;
            this.SubjectId.OnCreateFrom += new Pellelor.Controls.PellelorControls.Editors.PellelorButtonEdit.CreateFormHandler(this.SubjectId_OnCreateFrom);
            // 
            // AgentId
            // 
            this.AgentId.EditValue = "";
            this.AgentId.Id = ((object)(0));
            this.AgentId.Location = new System.Drawing.Point(516, 4);
            this.AgentId.Margin = new System.Windows.Forms.Padding(2);
            this.AgentId.MenuManager = this.barManager1;
            this.AgentId.Name = "AgentId";
            this.AgentId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.AgentId.Size = new System.Drawing.Size(60, 20);
            this.AgentId.StyleController = this.LayoutControl1;
            this.AgentId.TabIndex = 3;
            this.AgentId.Tag = "经办人";
            this.AgentId.Value = null;
            this.AgentId.OnCreateFrom += new Pellelor.Controls.PellelorControls.Editors.PellelorButtonEdit.CreateFormHandler(this.AgentId_OnCreateFrom);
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
            this.TileControl1.TabIndex = 14;
            this.TileControl1.Text = "进货订单";
            this.TileControl1.VerticalContentAlignment = DevExpress.Utils.VertAlignment.Top;
            this.TileControl1.OnCreateDb += new Pellelor.Controls.PellelorControls.Editors.PellelorTileControl.CreateDbHandler(this.TileControl1_OnCreateDb);
            this.TileControl1.OnCreateTileItem += new Pellelor.Controls.PellelorControls.Editors.PellelorTileControl.CreateItemHandler(this.TileControl1_OnCreateTileItem);
            this.TileControl1.OnItemClick += new Pellelor.Controls.PellelorControls.Editors.PellelorTileControl.ItemClickHandler(this.TileControl1_OnItemClick);
            // 
            // gridControl1
            // 
            this.gridControl1.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            this.gridControl1.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.gridControl1.Location = new System.Drawing.Point(2, 114);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(576, 452);
            this.gridControl1.TabIndex = 13;
            this.gridControl1.Tag = "订单内容";
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridView1.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView1.ColumnPanelRowHeight = 24;
            this.gridView1.DetailHeight = 280;
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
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
            this.gridView1.CustomDrawFooterCell += new DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventHandler(this.gridView1_CustomDrawFooterCell);
            this.gridView1.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridView1_RowCellStyle);
            this.gridView1.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gridView1_SelectionChanged);
            this.gridView1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView1_FocusedRowChanged);
            this.gridView1.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
            this.gridView1.RowCountChanged += new System.EventHandler(this.gridView1_RowCountChanged);
            // 
            // LayoutControlGroup1
            // 
            this.LayoutControlGroup1.AllowHide = false;
            this.LayoutControlGroup1.CustomizationFormText = "LayoutControlGroup1";
            this.LayoutControlGroup1.GroupBordersVisible = false;
            this.LayoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.LayoutControlItem6,
            this.LayoutControlItem4,
            this.layoutControlItem3,
            this.layoutControlItem9,
            this.layoutControlItem8,
            this.layoutControlItem1,
            this.layoutControlItem11,
            this.layoutControlItem13,
            this.layoutControlItem14,
            this.layoutControlItem5,
            this.layoutControlItem7,
            this.layoutControlItem15,
            this.layoutControlItem12,
            this.layoutControlItem10,
            this.layoutControlItem2,
            this.layoutControlItem17});
            this.LayoutControlGroup1.Name = "Root";
            this.LayoutControlGroup1.Size = new System.Drawing.Size(800, 568);
            this.LayoutControlGroup1.TextVisible = false;
            // 
            // LayoutControlItem6
            // 
            this.LayoutControlItem6.Control = this.gridControl1;
            this.LayoutControlItem6.CustomizationFormText = "LayoutControlItem6";
            this.LayoutControlItem6.Location = new System.Drawing.Point(0, 112);
            this.LayoutControlItem6.MinSize = new System.Drawing.Size(85, 21);
            this.LayoutControlItem6.Name = "LayoutControlItem6";
            this.LayoutControlItem6.Size = new System.Drawing.Size(580, 456);
            this.LayoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.LayoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.LayoutControlItem6.TextVisible = false;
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
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.AgentId;
            this.layoutControlItem3.Location = new System.Drawing.Point(434, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(146, 28);
            this.layoutControlItem3.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlItem3.Tag = "经办人";
            this.layoutControlItem3.Text = "经办人*(&T):";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(75, 14);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.PayableAmount;
            this.layoutControlItem9.Location = new System.Drawing.Point(298, 28);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(136, 28);
            this.layoutControlItem9.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlItem9.Tag = "应付金额";
            this.layoutControlItem9.Text = "应付金额(&A):";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(75, 14);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.UpDealerId;
            this.layoutControlItem8.CustomizationFormText = "供应商(&U):";
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(136, 28);
            this.layoutControlItem8.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlItem8.Tag = "供应商";
            this.layoutControlItem8.Text = "供应商*(&D):";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(75, 14);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.DepartmentId;
            this.layoutControlItem1.Location = new System.Drawing.Point(136, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(162, 28);
            this.layoutControlItem1.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlItem1.Tag = "进货仓库";
            this.layoutControlItem1.Text = "进货仓库*(&I):";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(75, 14);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.Preferential;
            this.layoutControlItem11.Location = new System.Drawing.Point(136, 28);
            this.layoutControlItem11.MaxSize = new System.Drawing.Size(0, 28);
            this.layoutControlItem11.MinSize = new System.Drawing.Size(108, 28);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(108, 28);
            this.layoutControlItem11.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem11.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlItem11.Tag = "优惠金额";
            this.layoutControlItem11.Text = "优惠金额(&R):";
            this.layoutControlItem11.TextSize = new System.Drawing.Size(75, 14);
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.Freightage;
            this.layoutControlItem13.Location = new System.Drawing.Point(298, 56);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(136, 28);
            this.layoutControlItem13.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlItem13.Tag = "费用结算";
            this.layoutControlItem13.Text = "费用结算(&F):";
            this.layoutControlItem13.TextSize = new System.Drawing.Size(75, 14);
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.ProductCode;
            this.layoutControlItem14.Location = new System.Drawing.Point(434, 56);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(146, 28);
            this.layoutControlItem14.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlItem14.Tag = "商品条码";
            this.layoutControlItem14.Text = "商品条码(&C):";
            this.layoutControlItem14.TextSize = new System.Drawing.Size(75, 14);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.Round;
            this.layoutControlItem5.Location = new System.Drawing.Point(244, 28);
            this.layoutControlItem5.MaxSize = new System.Drawing.Size(0, 28);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(54, 28);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(54, 28);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.Remark;
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 84);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(580, 28);
            this.layoutControlItem7.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlItem7.Tag = "备注";
            this.layoutControlItem7.Text = "备注(&K):";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(75, 14);
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.Advance;
            this.layoutControlItem15.CustomizationFormText = "已付订金(&D):";
            this.layoutControlItem15.Location = new System.Drawing.Point(434, 28);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(146, 28);
            this.layoutControlItem15.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlItem15.Tag = "已付订金";
            this.layoutControlItem15.Text = "已付订金(&S):";
            this.layoutControlItem15.TextSize = new System.Drawing.Size(75, 14);
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.Payment;
            this.layoutControlItem12.Location = new System.Drawing.Point(136, 56);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(162, 28);
            this.layoutControlItem12.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlItem12.Tag = "实付金额";
            this.layoutControlItem12.Text = "实付金额(&M):";
            this.layoutControlItem12.TextSize = new System.Drawing.Size(75, 14);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.Amount;
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 28);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(136, 28);
            this.layoutControlItem10.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlItem10.Tag = "单据金额";
            this.layoutControlItem10.Text = "单据金额(&B):";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(75, 14);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.SubjectId;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 56);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(136, 28);
            this.layoutControlItem2.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlItem2.Tag = "付款方式";
            this.layoutControlItem2.Text = "付款方式(&P):";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(75, 14);
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.PurchaseType;
            this.layoutControlItem17.Location = new System.Drawing.Point(298, 0);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(136, 28);
            this.layoutControlItem17.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlItem17.Text = "进货类型*(&L):";
            this.layoutControlItem17.TextSize = new System.Drawing.Size(75, 14);
            // 
            // StockOrderPage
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
            this.Name = "StockOrderPage";
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prtMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MenuImage16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MenuImage24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControl1)).EndInit();
            this.LayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PurchaseType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Advance.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Round.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProductCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Freightage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Payment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Preferential.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Amount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DepartmentId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UpDealerId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Remark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PayableAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SubjectId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AgentId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        /// <summary>
        /// MaxItemId is 26, above the highest item Id of 25. The bar manager gives new items Ids
        /// from this value, so raise it if higher Ids are added by hand.
        /// </summary>
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar barmenu;
        private DevExpress.XtraBars.BarLargeButtonItem bitNew;
        private DevExpress.XtraBars.BarLargeButtonItem bitMade;
        private DevExpress.XtraBars.BarLargeButtonItem bitMadeAndEnd;
        private DevExpress.XtraBars.BarLargeButtonItem bitEnd;
        private DevExpress.XtraBars.BarEditItem Code;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraBars.BarEditItem Date;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraBars.BarLargeButtonItem bitPrint;
        private DevExpress.XtraBars.BarLargeButtonItem bitBatch;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.Utils.ImageCollection MenuImage16;
        private DevExpress.Utils.ImageCollection MenuImage24;
        private DevExpress.XtraBars.BarLargeButtonItem bitFull;
        private DevExpress.XtraBars.BarLargeButtonItem bitBalance;
        private DevExpress.XtraBars.BarLargeButtonItem bitInvalid;
        private DevExpress.XtraBars.PopupMenu prtMenu;
        private DevExpress.XtraBars.BarLargeButtonItem menuPrint;
        private DevExpress.XtraBars.BarLargeButtonItem menuOutPdf;
        private DevExpress.XtraBars.BarLargeButtonItem menuOutExcel;
        private DevExpress.XtraBars.BarLargeButtonItem bitBatchSetPrice;
        private DevExpress.XtraBars.BarLargeButtonItem bitSellAmount;
        /// <summary>
        /// F1 and F2 shortcuts for these items are set in InitializeComponent, and the tooltips
        /// show them.
        /// </summary>
        private DevExpress.XtraBars.BarLargeButtonItem bitEditQty;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;

        #region 进货订单栏目
        #region 进货订单栏目定义}
        private Pellelor.Controls.PellelorControls.Editors.PellelorTextEdit UpDealerId;
        private Pellelor.Controls.PellelorControls.Editors.PellelorTextEdit DepartmentId;
        private Pellelor.Controls.PellelorControls.Editors.PellelorButtonEdit AgentId;
        private Pellelor.Controls.PellelorControls.Editors.PellelorTextEdit Remark;
        /// <summary>
        /// Amount, PayableAmount and Advance are read-only, so they change only through code.
        /// </summary>
        private Pellelor.Controls.PellelorControls.Editors.PellelorTextEdit Amount;
        private Pellelor.Controls.PellelorControls.Editors.PellelorTextEdit Preferential;
        private Pellelor.Controls.PellelorControls.Editors.PellelorTextEdit PayableAmount;
        private Pellelor.Controls.PellelorControls.Editors.PellelorButtonEdit PurchaseType;
        private Pellelor.Controls.PellelorControls.Editors.PellelorButtonEdit SubjectId;
        private Pellelor.Controls.PellelorControls.Editors.PellelorTextEdit Advance;
        private Pellelor.Controls.PellelorControls.Editors.PellelorTextEdit Payment;
        private Pellelor.Controls.PellelorControls.Editors.PellelorButtonEdit Freightage;
        /// <summary>
        /// The mask takes 2 to 30 characters with no spaces, and MaxLength 30 matches it.
        /// EnterMoveNext is false so Enter stays in this box for the KeyDown handler.
        /// CausesValidation is false so leaving the box does not fire validation on other controls.
        /// </summary>
        private Pellelor.Controls.PellelorControls.Editors.PellelorTextEdit ProductCode;
        private DevExpress.XtraEditors.CheckEdit Round;
        #endregion
        #endregion
    }
}
