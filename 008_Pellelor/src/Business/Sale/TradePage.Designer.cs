#region
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using Pellelor.Controls.PellelorControls.Editors;
using Pellelor.Interface;
using System.Drawing;
#endregion

namespace Pellelor.Business.Sale
{
    /// <summary>
    /// 销售订单
    /// </summary>
    public partial class TradePage : Controls.PellelorControls.Pages.TabPage, IDataPage, IOpenOrder
    {
        /// <summary>
        /// Designer-built layout; bar items start disabled except New and Print, and event handlers
        /// are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TradePage));
            barManager1 = new DevExpress.XtraBars.BarManager(components);
            barmenu = new DevExpress.XtraBars.Bar();
            bitNew = new DevExpress.XtraBars.BarLargeButtonItem();
            bitEditAgio = new DevExpress.XtraBars.BarLargeButtonItem();
            bitFull = new DevExpress.XtraBars.BarLargeButtonItem();
            bitDeleteRow = new DevExpress.XtraBars.BarLargeButtonItem();
            bitBalance = new DevExpress.XtraBars.BarLargeButtonItem();
            bitReject = new DevExpress.XtraBars.BarLargeButtonItem();
            bitInvalid = new DevExpress.XtraBars.BarLargeButtonItem();
            bitMade = new DevExpress.XtraBars.BarLargeButtonItem();
            bitMadeAndEnd = new DevExpress.XtraBars.BarLargeButtonItem();
            bitEnd = new DevExpress.XtraBars.BarLargeButtonItem();
            Code = new DevExpress.XtraBars.BarEditItem();
            repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            Date = new DevExpress.XtraBars.BarEditItem();
            repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            bitPrint = new DevExpress.XtraBars.BarLargeButtonItem();
            popupMenu1 = new DevExpress.XtraBars.PopupMenu(components);
            menuRepairPrint = new DevExpress.XtraBars.BarLargeButtonItem();
            bitVIew = new DevExpress.XtraBars.BarLargeButtonItem();
            barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            MenuImage16 = new DevExpress.Utils.ImageCollection(components);
            meuOutExcel = new DevExpress.XtraBars.BarLargeButtonItem();
            meuOutPdf = new DevExpress.XtraBars.BarLargeButtonItem();
            meuPrintVoucher = new DevExpress.XtraBars.BarLargeButtonItem();
            MenuImage24 = new DevExpress.Utils.ImageCollection(components);
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            SaleType = new PellelorButtonEdit();
            Advance = new PellelorTextEdit();
            Round = new DevExpress.XtraEditors.CheckEdit();
            Freightage = new PellelorButtonEdit();
            Payment = new PellelorTextEdit();
            PayableAmount = new PellelorTextEdit();
            Preferential = new PellelorTextEdit();
            SalerId = new PellelorButtonEdit();
            Remark = new PellelorTextEdit();
            ProductCode = new PellelorTextEdit();
            SubjectId = new PellelorButtonEdit();
            SystemDeliveryTypeId = new PellelorButtonEdit();
            AgentId = new PellelorButtonEdit();
            ReceiveDepartmentId = new PellelorButtonEdit();
            SendDepartmentId = new PellelorButtonEdit();
            DownDealerId = new PellelorButtonEdit();
            Amount = new PellelorTextEdit();
            gridControl1 = new DevExpress.XtraGrid.GridControl();
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            TileControl1 = new PellelorTileControl();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(barAndDockingController1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemDateEdit1.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(popupMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(MenuImage16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(MenuImage24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControl1)).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(SaleType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(Advance.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(Round.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(Freightage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(Payment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(PayableAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(Preferential.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(SalerId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(Remark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ProductCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(SubjectId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(SystemDeliveryTypeId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(AgentId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ReceiveDepartmentId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(SendDepartmentId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(DownDealerId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(Amount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem1)).BeginInit();
            SuspendLayout();
            // 
            // barAndDockingController1
            // 
            barAndDockingController1.PropertiesBar.ScaleIcons = false;
            // 
            // barManager1
            // 
            barManager1.AllowCustomization = false;
            barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] { barmenu });
            barManager1.Controller = barAndDockingController1;
            barManager1.DockControls.Add(barDockControlTop);
            barManager1.DockControls.Add(barDockControlBottom);
            barManager1.DockControls.Add(barDockControlLeft);
            barManager1.DockControls.Add(barDockControlRight);
            barManager1.Form = this;
            barManager1.Images = MenuImage16;
            barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] { bitNew, bitMade, bitMadeAndEnd, bitEnd, Date, bitFull, bitPrint, bitReject, bitBalance, bitInvalid, meuOutExcel, meuOutPdf, meuPrintVoucher, menuRepairPrint, bitEditAgio, bitDeleteRow, bitVIew, Code });
            barManager1.LargeImages = MenuImage24;
            barManager1.MainMenu = barmenu;
            barManager1.MaxItemId = 35;
            barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repositoryItemDateEdit1, repositoryItemTextEdit1 });
            // 
            // barmenu
            // 
            barmenu.BarName = "Main menu";
            barmenu.DockCol = 0;
            barmenu.DockRow = 0;
            barmenu.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            barmenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new LinkPersistInfo(bitNew), new LinkPersistInfo(bitEditAgio), new LinkPersistInfo(bitFull), new LinkPersistInfo(bitDeleteRow), new LinkPersistInfo(bitBalance), new LinkPersistInfo(bitReject, true), new LinkPersistInfo(bitInvalid, true), new LinkPersistInfo(bitMade, true), new LinkPersistInfo(bitMadeAndEnd), new LinkPersistInfo(bitEnd), new LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Width, Code, "", false, true, true, 162), new LinkPersistInfo(Date), new LinkPersistInfo(bitPrint, true), new LinkPersistInfo(bitVIew) });
            barmenu.OptionsBar.AllowQuickCustomization = false;
            barmenu.OptionsBar.AutoPopupMode = DevExpress.XtraBars.BarAutoPopupMode.OnlyMenu;
            barmenu.OptionsBar.DrawDragBorder = false;
            barmenu.OptionsBar.UseWholeRow = true;
            barmenu.Text = "Main menu";
            // 
            // bitNew
            // 
            bitNew.Caption = "新建";
            bitNew.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
            bitNew.Id = 0;
            bitNew.ImageOptions.LargeImageIndex = 0;
            bitNew.Name = "bitNew";
            bitNew.ItemClick += bitNew_ItemClick;
            // 
            // bitEditAgio
            // 
            bitEditAgio.Caption = "编辑折扣";
            bitEditAgio.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
            bitEditAgio.Enabled = false;
            bitEditAgio.Id = 29;
            bitEditAgio.ImageOptions.LargeImageIndex = 9;
            bitEditAgio.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F5);
            bitEditAgio.Name = "bitEditAgio";
            toolTipTitleItem1.Text = "系统快捷键：F5";
            superToolTip1.Items.Add(toolTipTitleItem1);
            bitEditAgio.SuperTip = superToolTip1;
            bitEditAgio.ItemClick += bitEditAgio_ItemClick;
            // 
            // bitFull
            // 
            bitFull.Caption = "满量";
            bitFull.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
            bitFull.Enabled = false;
            bitFull.Id = 11;
            bitFull.ImageOptions.LargeImageIndex = 3;
            bitFull.Name = "bitFull";
            bitFull.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            bitFull.ItemClick += bitFull_ItemClick;
            // 
            // bitDeleteRow
            // 
            bitDeleteRow.Caption = "删除行";
            bitDeleteRow.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
            bitDeleteRow.Enabled = false;
            bitDeleteRow.Id = 31;
            bitDeleteRow.ImageOptions.LargeImageIndex = 10;
            bitDeleteRow.Name = "bitDeleteRow";
            bitDeleteRow.ItemClick += bitDeleteRow_ItemClick;
            // 
            // bitBalance
            // 
            bitBalance.Caption = "账户余额";
            bitBalance.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
            bitBalance.Enabled = false;
            bitBalance.Id = 20;
            bitBalance.ImageOptions.LargeImageIndex = 7;
            bitBalance.Name = "bitBalance";
            bitBalance.ItemClick += bitBalance_ItemClick;
            // 
            // bitReject
            // 
            bitReject.Caption = "驳回";
            bitReject.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
            bitReject.Enabled = false;
            bitReject.Id = 19;
            bitReject.ImageOptions.LargeImageIndex = 6;
            bitReject.Name = "bitReject";
            bitReject.ItemClick += bitReject_ItemClick;
            // 
            // bitInvalid
            // 
            bitInvalid.Caption = "取消订单";
            bitInvalid.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
            bitInvalid.Enabled = false;
            bitInvalid.Id = 21;
            bitInvalid.ImageOptions.LargeImageIndex = 8;
            bitInvalid.Name = "bitInvalid";
            bitInvalid.ItemClick += bitInvalid_ItemClick;
            // 
            // bitMade
            // 
            bitMade.Caption = "制单";
            bitMade.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
            bitMade.Enabled = false;
            bitMade.Id = 3;
            bitMade.ImageOptions.LargeImageIndex = 4;
            bitMade.Name = "bitMade";
            bitMade.ItemClick += bitMade_ItemClick;
            // 
            // bitMadeAndEnd
            // 
            bitMadeAndEnd.Caption = "制单并完结";
            bitMadeAndEnd.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
            bitMadeAndEnd.Enabled = false;
            bitMadeAndEnd.Id = 5;
            bitMadeAndEnd.ImageOptions.LargeImageIndex = 1;
            bitMadeAndEnd.Name = "bitMadeAndEnd";
            bitMadeAndEnd.ItemClick += bitMadeAndEnd_ItemClick;
            // 
            // bitEnd
            // 
            bitEnd.Caption = "完结单据";
            bitEnd.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
            bitEnd.Enabled = false;
            bitEnd.Id = 5;
            bitEnd.ImageOptions.LargeImageIndex = 12;
            bitEnd.Name = "bitEnd";
            bitEnd.ItemClick += bitEnd_ItemClick;
            // 
            // Code
            // 
            Code.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            Code.Caption = "单据号:";
            Code.Edit = repositoryItemTextEdit1;
            Code.EditWidth = 180;
            Code.Id = 34;
            Code.Name = "Code";
            Code.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // repositoryItemTextEdit1
            // 
            repositoryItemTextEdit1.AppearanceReadOnly.BackColor = Color.White;
            repositoryItemTextEdit1.AppearanceReadOnly.Options.UseBackColor = true;
            repositoryItemTextEdit1.AutoHeight = false;
            repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            repositoryItemTextEdit1.ReadOnly = true;
            // 
            // Date
            // 
            Date.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            Date.Caption = "单据日期:";
            Date.Edit = repositoryItemDateEdit1;
            Date.EditWidth = 120;
            Date.Id = 10;
            Date.Name = "Date";
            Date.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            Date.Tag = "订单日期";
            // 
            // repositoryItemDateEdit1
            // 
            repositoryItemDateEdit1.AutoHeight = false;
            repositoryItemDateEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(ButtonPredefines.Combo) });
            repositoryItemDateEdit1.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(ButtonPredefines.Combo) });
            repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
            // 
            // bitPrint
            // 
            bitPrint.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            bitPrint.Caption = "打印";
            bitPrint.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
            bitPrint.DropDownControl = popupMenu1;
            bitPrint.Id = 16;
            bitPrint.ImageOptions.LargeImageIndex = 5;
            bitPrint.Name = "bitPrint";
            bitPrint.ItemClick += bitPrint_ItemClick;
            // 
            // popupMenu1
            // 
            popupMenu1.LinksPersistInfo.AddRange(new LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(menuRepairPrint) });
            popupMenu1.Manager = barManager1;
            popupMenu1.Name = "popupMenu1";
            // 
            // menuRepairPrint
            // 
            menuRepairPrint.Caption = "补打单据";
            menuRepairPrint.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
            menuRepairPrint.Id = 27;
            menuRepairPrint.ImageOptions.ImageIndex = 0;
            menuRepairPrint.Name = "menuRepairPrint";
            menuRepairPrint.ItemClick += menuRepairPrint_ItemClick;
            // 
            // bitVIew
            // 
            bitVIew.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            bitVIew.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
            bitVIew.Id = 32;
            bitVIew.ImageOptions.LargeImageIndex = 11;
            bitVIew.Name = "bitVIew";
            bitVIew.ItemClick += bitVIew_ItemClick;
            // 
            // barDockControlTop
            // 
            barDockControlTop.CausesValidation = false;
            barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            barDockControlTop.Location = new Point(0, 0);
            barDockControlTop.Manager = barManager1;
            barDockControlTop.Margin = new System.Windows.Forms.Padding(2);
            barDockControlTop.Size = new Size(800, 32);
            // 
            // barDockControlBottom
            // 
            barDockControlBottom.CausesValidation = false;
            barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            barDockControlBottom.Location = new Point(0, 600);
            barDockControlBottom.Manager = barManager1;
            barDockControlBottom.Margin = new System.Windows.Forms.Padding(2);
            barDockControlBottom.Size = new Size(800, 0);
            // 
            // barDockControlLeft
            // 
            barDockControlLeft.CausesValidation = false;
            barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            barDockControlLeft.Location = new Point(0, 32);
            barDockControlLeft.Manager = barManager1;
            barDockControlLeft.Margin = new System.Windows.Forms.Padding(2);
            barDockControlLeft.Size = new Size(0, 568);
            // 
            // barDockControlRight
            // 
            barDockControlRight.CausesValidation = false;
            barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            barDockControlRight.Location = new Point(800, 32);
            barDockControlRight.Manager = barManager1;
            barDockControlRight.Margin = new System.Windows.Forms.Padding(2);
            barDockControlRight.Size = new Size(0, 568);
            // 
            // MenuImage16
            // 
            MenuImage16.ImageStream = (DevExpress.Utils.ImageCollectionStreamer)resources.GetObject("MenuImage16.ImageStream");
            MenuImage16.Images.SetKeyName(0, "Menu16-05.png");
            MenuImage16.Images.SetKeyName(1, "Menu16-06.png");
            MenuImage16.Images.SetKeyName(2, "Menu16-07.png");
            MenuImage16.Images.SetKeyName(3, "Menu16-11.png");
            MenuImage16.Images.SetKeyName(4, "Menu16-12.png");
            // 
            // meuOutExcel
            // 
            meuOutExcel.Caption = "导出Excel文件";
            meuOutExcel.Id = 23;
            meuOutExcel.ImageOptions.ImageIndex = 1;
            meuOutExcel.Name = "meuOutExcel";
            meuOutExcel.ItemClick += meuOutExcel_ItemClick;
            // 
            // meuOutPdf
            // 
            meuOutPdf.Caption = "导出Pdf文件";
            meuOutPdf.Id = 24;
            meuOutPdf.ImageOptions.ImageIndex = 2;
            meuOutPdf.Name = "meuOutPdf";
            meuOutPdf.ItemClick += meuOutPdf_ItemClick;
            // 
            // meuPrintVoucher
            // 
            meuPrintVoucher.Id = 26;
            meuPrintVoucher.Name = "meuPrintVoucher";
            // 
            // MenuImage24
            // 
            MenuImage24.ImageSize = new Size(24, 24);
            MenuImage24.ImageStream = (DevExpress.Utils.ImageCollectionStreamer)resources.GetObject("MenuImage24.ImageStream");
            MenuImage24.Images.SetKeyName(0, "24all-01.png");
            MenuImage24.Images.SetKeyName(1, "24all-06.png");
            MenuImage24.Images.SetKeyName(2, "24all-10.png");
            MenuImage24.Images.SetKeyName(3, "24all-15.png");
            MenuImage24.Images.SetKeyName(4, "24all-18.png");
            MenuImage24.Images.SetKeyName(5, "24all-34.png");
            MenuImage24.Images.SetKeyName(6, "24all-38.png");
            MenuImage24.Images.SetKeyName(7, "24all-56.png");
            MenuImage24.Images.SetKeyName(8, "24all-44.png");
            MenuImage24.Images.SetKeyName(9, "24all-26.png");
            MenuImage24.Images.SetKeyName(10, "24all-17.png");
            MenuImage24.Images.SetKeyName(11, "24all-28.png");
            MenuImage24.Images.SetKeyName(12, "24all-21.png");
            // 
            // layoutControl1
            // 
            layoutControl1.AllowCustomization = false;
            layoutControl1.Controls.Add(SaleType);
            layoutControl1.Controls.Add(Advance);
            layoutControl1.Controls.Add(Round);
            layoutControl1.Controls.Add(Freightage);
            layoutControl1.Controls.Add(Payment);
            layoutControl1.Controls.Add(PayableAmount);
            layoutControl1.Controls.Add(Preferential);
            layoutControl1.Controls.Add(SalerId);
            layoutControl1.Controls.Add(Remark);
            layoutControl1.Controls.Add(ProductCode);
            layoutControl1.Controls.Add(SubjectId);
            layoutControl1.Controls.Add(SystemDeliveryTypeId);
            layoutControl1.Controls.Add(AgentId);
            layoutControl1.Controls.Add(ReceiveDepartmentId);
            layoutControl1.Controls.Add(SendDepartmentId);
            layoutControl1.Controls.Add(DownDealerId);
            layoutControl1.Controls.Add(Amount);
            layoutControl1.Controls.Add(gridControl1);
            layoutControl1.Controls.Add(TileControl1);
            layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl1.Location = new Point(0, 32);
            layoutControl1.Margin = new System.Windows.Forms.Padding(4);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new Rectangle(420, 465, 312, 437);
            layoutControl1.OptionsFocus.AllowFocusGroups = false;
            layoutControl1.OptionsFocus.AllowFocusReadonlyEditors = false;
            layoutControl1.OptionsFocus.AllowFocusTabbedGroups = false;
            layoutControl1.OptionsFocus.EnableAutoTabOrder = false;
            layoutControl1.Root = layoutControlGroup1;
            layoutControl1.Size = new System.Drawing.Size(800, 568);
            layoutControl1.TabIndex = 9;
            layoutControl1.Text = "layoutControl1";
            // 
            // SaleType
            // 
            SaleType.EditValue = "";
            SaleType.Id = 0;
            SaleType.Location = new System.Drawing.Point(524, 4);
            SaleType.Margin = new System.Windows.Forms.Padding(2);
            SaleType.MenuManager = barManager1;
            SaleType.Name = "SaleType";
            SaleType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new EditorButton() });
            SaleType.Size = new System.Drawing.Size(50, 20);
            SaleType.StyleController = layoutControl1;
            SaleType.TabIndex = 3;
            SaleType.Tag = "销售类型";
            SaleType.Value = null;
            SaleType.OnCreateFrom += SaleType_OnCreateFrom;
            // 
            // Advance
            // 
            Advance.EditValue = "";
            Advance.Id = 0;
            Advance.Location = new System.Drawing.Point(386, 60);
            Advance.Margin = new System.Windows.Forms.Padding(2);
            Advance.MenuManager = barManager1;
            Advance.Name = "Advance";
            Advance.Properties.ReadOnly = true;
            Advance.Size = new System.Drawing.Size(50, 20);
            Advance.StyleController = layoutControl1;
            Advance.TabIndex = 11;
            Advance.Value = null;
            // 
            // Round
            // 
            Round.EnterMoveNextControl = true;
            Round.Location = new System.Drawing.Point(114, 60);
            Round.Margin = new System.Windows.Forms.Padding(2);
            Round.MenuManager = barManager1;
            Round.Name = "Round";
            Round.Properties.Caption = "抹零";
            Round.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            Round.Size = new System.Drawing.Size(46, 19);
            Round.StyleController = layoutControl1;
            Round.TabIndex = 9;
            Round.CheckedChanged += Round_CheckedChanged;
            // 
            // Freightage
            // 
            Freightage.EditValue = "";
            Freightage.Id = 0;
            Freightage.Location = new System.Drawing.Point(248, 88);
            Freightage.Margin = new System.Windows.Forms.Padding(2);
            Freightage.MenuManager = barManager1;
            Freightage.Name = "Freightage";
            Freightage.Properties.AppearanceReadOnly.BackColor = Color.White;
            Freightage.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            Freightage.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new EditorButton() });
            Freightage.Properties.ReadOnly = true;
            Freightage.Size = new System.Drawing.Size(50, 20);
            Freightage.StyleController = layoutControl1;
            Freightage.TabIndex = 14;
            Freightage.Tag = "费用结算";
            Freightage.Value = null;
            Freightage.OnCreateFrom += Freightage_OnCreateFrom;
            Freightage.OnValueChanged += Freightage_OnValueChanged;
            // 
            // Payment
            // 
            Payment.EditValue = "";
            Payment.Id = 0;
            Payment.Location = new System.Drawing.Point(84, 88);
            Payment.Margin = new System.Windows.Forms.Padding(2);
            Payment.MenuManager = barManager1;
            Payment.Name = "Payment";
            Payment.Size = new System.Drawing.Size(76, 20);
            Payment.StyleController = layoutControl1;
            Payment.TabIndex = 13;
            Payment.Tag = "实收金额";
            Payment.Value = null;
            // 
            // PayableAmount
            // 
            PayableAmount.EditValue = "";
            PayableAmount.Id = 0;
            PayableAmount.Location = new System.Drawing.Point(248, 60);
            PayableAmount.Margin = new System.Windows.Forms.Padding(2);
            PayableAmount.MenuManager = barManager1;
            PayableAmount.Name = "PayableAmount";
            PayableAmount.Properties.AppearanceReadOnly.BackColor = Color.White;
            PayableAmount.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            PayableAmount.Properties.ReadOnly = true;
            PayableAmount.Size = new System.Drawing.Size(50, 20);
            PayableAmount.StyleController = layoutControl1;
            PayableAmount.TabIndex = 10;
            PayableAmount.Tag = "应收金额";
            PayableAmount.Value = null;
            // 
            // Preferential
            // 
            Preferential.EditValue = "";
            Preferential.Id = 0;
            Preferential.Location = new System.Drawing.Point(84, 60);
            Preferential.Margin = new System.Windows.Forms.Padding(2);
            Preferential.MenuManager = barManager1;
            Preferential.Name = "Preferential";
            Preferential.Size = new System.Drawing.Size(22, 20);
            Preferential.StyleController = layoutControl1;
            Preferential.TabIndex = 8;
            Preferential.Value = null;
            Preferential.TextChanged += Preferential_TextChanged;
            // 
            // SalerId
            // 
            SalerId.EditValue = "";
            SalerId.Id = 0;
            SalerId.Location = new System.Drawing.Point(248, 32);
            SalerId.Margin = new System.Windows.Forms.Padding(2);
            SalerId.MenuManager = barManager1;
            SalerId.Name = "SalerId";
            SalerId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new EditorButton() });
            SalerId.Size = new System.Drawing.Size(50, 20);
            SalerId.StyleController = layoutControl1;
            SalerId.TabIndex = 5;
            SalerId.Tag = "销售员";
            SalerId.Value = null;
            SalerId.OnCreateFrom += oSalerId_OnCreateFrom;
            SalerId.OnValueChanged += SalerId_OnValueChanged;
            // 
            // Remark
            // 
            Remark.EditValue = "";
            Remark.Id = 0;
            Remark.Location = new System.Drawing.Point(84, 116);
            Remark.Margin = new System.Windows.Forms.Padding(2);
            Remark.MenuManager = barManager1;
            Remark.Name = "Remark";
            Remark.Size = new System.Drawing.Size(500, 20);
            Remark.StyleController = layoutControl1;
            Remark.TabIndex = 16;
            Remark.Tag = "备注";
            Remark.Value = null;
            // 
            // ProductCode
            // 
            ProductCode.CausesValidation = false;
            ProductCode.EditValue = "";
            ProductCode.EnterMoveNext = false;
            ProductCode.Id = 0;
            ProductCode.ImeMode = System.Windows.Forms.ImeMode.Disable;
            ProductCode.Location = new System.Drawing.Point(386, 88);
            ProductCode.Margin = new System.Windows.Forms.Padding(2);
            ProductCode.MenuManager = barManager1;
            ProductCode.Name = "ProductCode";
            ProductCode.Properties.Mask.EditMask = "[^ ]{2,30}";
            ProductCode.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            ProductCode.Properties.Mask.ShowPlaceHolders = false;
            ProductCode.Properties.MaxLength = 30;
            ProductCode.Size = new System.Drawing.Size(50, 20);
            ProductCode.StyleController = layoutControl1;
            ProductCode.TabIndex = 15;
            ProductCode.Value = null;
            ProductCode.KeyDown += ProductCode_KeyDown;
            // 
            // SubjectId
            // 
            SubjectId.EditValue = "";
            SubjectId.Id = 0;
            SubjectId.Location = new System.Drawing.Point(524, 60);
            SubjectId.Margin = new System.Windows.Forms.Padding(2);
            SubjectId.MenuManager = barManager1;
            SubjectId.Name = "SubjectId";
            SubjectId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new EditorButton() });
            SubjectId.Size = new System.Drawing.Size(50, 20);
            SubjectId.StyleController = layoutControl1;
            SubjectId.TabIndex = 12;
            SubjectId.Tag = "收款方式";
            SubjectId.Value = null;
            SubjectId.OnCreateFrom += oSubjectId_OnCreateFrom;
            // 
            // SystemDeliveryTypeId
            // 
            SystemDeliveryTypeId.EditValue = "";
            SystemDeliveryTypeId.Id = 0;
            SystemDeliveryTypeId.Location = new System.Drawing.Point(386, 32);
            SystemDeliveryTypeId.Margin = new System.Windows.Forms.Padding(2);
            SystemDeliveryTypeId.MenuManager = barManager1;
            SystemDeliveryTypeId.Name = "SystemDeliveryTypeId";
            SystemDeliveryTypeId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new EditorButton() });
            SystemDeliveryTypeId.Size = new System.Drawing.Size(50, 20);
            SystemDeliveryTypeId.StyleController = layoutControl1;
            SystemDeliveryTypeId.TabIndex = 6;
            SystemDeliveryTypeId.Tag = "交货方式";
            SystemDeliveryTypeId.Value = null;
            SystemDeliveryTypeId.OnCreateFrom += oSystemDeliveryTypeId_OnCreateFrom;
            SystemDeliveryTypeId.OnValueChanged += SystemDeliveryTypeId_OnValueChanged;
            // 
            // AgentId
            // 
            AgentId.EditValue = "";
            AgentId.Id = 0;
            AgentId.Location = new System.Drawing.Point(84, 32);
            AgentId.Margin = new System.Windows.Forms.Padding(2);
            AgentId.MenuManager = barManager1;
            AgentId.Name = "AgentId";
            AgentId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new EditorButton() });
            AgentId.Size = new System.Drawing.Size(76, 20);
            AgentId.StyleController = layoutControl1;
            AgentId.TabIndex = 4;
            AgentId.Tag = "经办人";
            AgentId.Value = null;
            AgentId.OnCreateFrom += oAgentId_OnCreateFrom;
            // 
            // ReceiveDepartmentId
            // 
            ReceiveDepartmentId.EditValue = "";
            ReceiveDepartmentId.Id = 0;
            ReceiveDepartmentId.Location = new System.Drawing.Point(386, 4);
            ReceiveDepartmentId.Margin = new System.Windows.Forms.Padding(2);
            ReceiveDepartmentId.MenuManager = barManager1;
            ReceiveDepartmentId.Name = "ReceiveDepartmentId";
            ReceiveDepartmentId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new EditorButton() });
            ReceiveDepartmentId.Size = new System.Drawing.Size(50, 20);
            ReceiveDepartmentId.StyleController = layoutControl1;
            ReceiveDepartmentId.TabIndex = 2;
            ReceiveDepartmentId.Tag = "收货仓库";
            ReceiveDepartmentId.Value = null;
            ReceiveDepartmentId.OnCreateFrom += ReceivedDeapartment_OnCreateFrom;
            // 
            // SendDepartmentId
            // 
            SendDepartmentId.EditValue = "";
            SendDepartmentId.Id = 0;
            SendDepartmentId.Location = new System.Drawing.Point(248, 4);
            SendDepartmentId.Margin = new System.Windows.Forms.Padding(2);
            SendDepartmentId.MenuManager = barManager1;
            SendDepartmentId.Name = "SendDepartmentId";
            SendDepartmentId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new EditorButton() });
            SendDepartmentId.Size = new System.Drawing.Size(50, 20);
            SendDepartmentId.StyleController = layoutControl1;
            SendDepartmentId.TabIndex = 1;
            SendDepartmentId.Tag = "发货仓库";
            SendDepartmentId.Value = null;
            SendDepartmentId.OnCreateFrom += SendDepartment_OnCreateFrom;
            SendDepartmentId.OnValueChanged += SendDepartment_OnValueChanged;
            // 
            // DownDealerId
            // 
            DownDealerId.EditValue = "";
            DownDealerId.Id = 0;
            DownDealerId.Location = new System.Drawing.Point(84, 4);
            DownDealerId.Margin = new System.Windows.Forms.Padding(2);
            DownDealerId.MenuManager = barManager1;
            DownDealerId.Name = "DownDealerId";
            DownDealerId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new EditorButton() });
            DownDealerId.Size = new System.Drawing.Size(76, 20);
            DownDealerId.StyleController = layoutControl1;
            DownDealerId.TabIndex = 0;
            DownDealerId.Tag = "分销商";
            DownDealerId.Value = null;
            DownDealerId.OnCreateFrom += DownDealer_OnCreateFrom;
            DownDealerId.OnValueChanged += DownDealer_OnValueChanged;
            // 
            // Amount
            // 
            Amount.EditValue = "";
            Amount.Id = 0;
            Amount.Location = new System.Drawing.Point(524, 32);
            Amount.Margin = new System.Windows.Forms.Padding(2);
            Amount.MenuManager = barManager1;
            Amount.Name = "Amount";
            Amount.Properties.AppearanceReadOnly.BackColor = Color.White;
            Amount.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            Amount.Properties.ReadOnly = true;
            Amount.Size = new System.Drawing.Size(50, 20);
            Amount.StyleController = layoutControl1;
            Amount.TabIndex = 7;
            Amount.Tag = "单据金额";
            Amount.Value = null;
            // 
            // gridControl1
            // 
            gridControl1.EmbeddedNavigator.ImeMode = System.Windows.Forms.ImeMode.Off;
            gridControl1.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(5);
            gridControl1.ImeMode = System.Windows.Forms.ImeMode.Off;
            gridControl1.Location = new System.Drawing.Point(2, 142);
            gridControl1.MainView = gridView1;
            gridControl1.Margin = new System.Windows.Forms.Padding(4);
            gridControl1.Name = "gridControl1";
            gridControl1.Size = new System.Drawing.Size(584, 407);
            gridControl1.TabIndex = 16;
            gridControl1.Tag = "销售订单";
            gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView1 });
            // 
            // gridView1
            // 
            gridView1.Appearance.HeaderPanel.Options.UseTextOptions = true;
            gridView1.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridView1.ColumnPanelRowHeight = 24;
            gridView1.DetailHeight = 280;
            gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            gridView1.GridControl = gridControl1;
            gridView1.IndicatorWidth = 52;
            gridView1.Name = "gridView1";
            gridView1.OptionsBehavior.FocusLeaveOnTab = true;
            gridView1.OptionsCustomization.AllowColumnMoving = false;
            gridView1.OptionsCustomization.AllowFilter = false;
            gridView1.OptionsCustomization.AllowGroup = false;
            gridView1.OptionsCustomization.AllowQuickHideColumns = false;
            gridView1.OptionsCustomization.AllowSort = false;
            gridView1.OptionsFilter.AllowFilterEditor = false;
            gridView1.OptionsMenu.EnableColumnMenu = false;
            gridView1.OptionsMenu.EnableFooterMenu = false;
            gridView1.OptionsMenu.EnableGroupPanelMenu = false;
            gridView1.OptionsSelection.CheckBoxSelectorColumnWidth = 32;
            gridView1.OptionsSelection.MultiSelect = true;
            gridView1.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            gridView1.OptionsView.ColumnAutoWidth = false;
            gridView1.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedRow;
            gridView1.OptionsView.ShowDetailButtons = false;
            gridView1.OptionsView.ShowFooter = true;
            gridView1.OptionsView.ShowGroupPanel = false;
            gridView1.RowHeight = 24;
            gridView1.CustomDrawCell += gridView1_CustomDrawCell;
            gridView1.CustomDrawFooterCell += gridView1_CustomDrawFooterCell;
            gridView1.RowStyle += gridView1_RowStyle;
            gridView1.SelectionChanged += gridView1_SelectionChanged;
            gridView1.DoubleClick += gridView1_DoubleClick;
            gridView1.ValidatingEditor += gridView1_ValidatingEditor;
            gridView1.RowCountChanged += gridView1_RowCountChanged;
            // 
            // TileControl1
            // 
            TileControl1.AllowDrag = false;
            TileControl1.AllowDragTilesBetweenGroups = false;
            TileControl1.AllowItemHover = true;
            TileControl1.AllowSelectedItemBorder = false;
            TileControl1.AppearanceGroupText.Font = new Font("微软雅黑", 10F);
            TileControl1.AppearanceGroupText.Options.UseFont = true;
            TileControl1.AppearanceItem.Normal.BackColor = Color.WhiteSmoke;
            TileControl1.AppearanceItem.Normal.BackColor2 = Color.WhiteSmoke;
            TileControl1.AppearanceItem.Normal.ForeColor = Color.Black;
            TileControl1.AppearanceItem.Normal.Options.UseBackColor = true;
            TileControl1.AppearanceItem.Normal.Options.UseBorderColor = true;
            TileControl1.AppearanceItem.Normal.Options.UseForeColor = true;
            TileControl1.AppearanceText.Font = new Font("微软雅黑", 13F);
            TileControl1.AppearanceText.Options.UseFont = true;
            TileControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            TileControl1.IndentBetweenGroups = 12;
            TileControl1.ItemCheckMode = DevExpress.XtraEditors.TileItemCheckMode.Single;
            TileControl1.ItemSize = 90;
            TileControl1.ItemTextShowMode = DevExpress.XtraEditors.TileItemContentShowMode.Always;
            TileControl1.Location = new Point(590, 2);
            TileControl1.Margin = new System.Windows.Forms.Padding(2);
            TileControl1.Name = "TileControl1";
            TileControl1.Orientation = System.Windows.Forms.Orientation.Vertical;
            TileControl1.Padding = new System.Windows.Forms.Padding(4);
            TileControl1.ScrollMode = DevExpress.XtraEditors.TileControlScrollMode.ScrollBar;
            TileControl1.ShowGroupText = true;
            TileControl1.ShowText = true;
            TileControl1.ShowToolTips = false;
            TileControl1.Size = new System.Drawing.Size(216, 547);
            TileControl1.TabIndex = 17;
            TileControl1.Text = "订单文档";
            TileControl1.VerticalContentAlignment = DevExpress.Utils.VertAlignment.Top;
            TileControl1.OnCreateDb += TileControl1_OnCreateDb;
            TileControl1.OnCreateTileItem += TileControl1_OnCreateTileItem;
            TileControl1.OnItemClick += TileControl1_OnItemClick;
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.AllowHide = false;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem10, layoutControlItem11, layoutControlItem2, layoutControlItem1, layoutControlItem12, layoutControlItem6, layoutControlItem15, layoutControlItem8, emptySpaceItem2, layoutControlItem18, layoutControlItem3, layoutControlItem4, layoutControlItem7, layoutControlItem9, layoutControlItem16, layoutControlItem17, layoutControlItem14, layoutControlItem13, layoutControlItem5, layoutControlItem19, emptySpaceItem1 });
            layoutControlGroup1.Name = "Root";
            layoutControlGroup1.OptionsItemText.TextToControlDistance = 4;
            layoutControlGroup1.Size = new System.Drawing.Size(808, 551);
            layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            layoutControlItem10.Control = TileControl1;
            layoutControlItem10.Location = new Point(588, 0);
            layoutControlItem10.MaxSize = new System.Drawing.Size(220, 0);
            layoutControlItem10.MinSize = new System.Drawing.Size(220, 21);
            layoutControlItem10.Name = "layoutControlItem10";
            layoutControlItem10.Size = new Size(220, 551);
            layoutControlItem10.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem10.TextSize = new Size(0, 0);
            layoutControlItem10.TextVisible = false;
            // 
            // layoutControlItem11
            // 
            layoutControlItem11.Control = gridControl1;
            layoutControlItem11.Location = new Point(0, 140);
            layoutControlItem11.Name = "layoutControlItem11";
            layoutControlItem11.Size = new Size(588, 411);
            layoutControlItem11.TextSize = new Size(0, 0);
            layoutControlItem11.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = DownDealerId;
            layoutControlItem2.Location = new Point(0, 0);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new Size(164, 28);
            layoutControlItem2.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            layoutControlItem2.Text = "分销商*(&D):";
            layoutControlItem2.TextSize = new Size(76, 14);
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = Amount;
            layoutControlItem1.Location = new Point(440, 28);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new Size(138, 28);
            layoutControlItem1.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            layoutControlItem1.Text = "单据金额(&B):";
            layoutControlItem1.TextSize = new Size(76, 14);
            // 
            // layoutControlItem12
            // 
            layoutControlItem12.Control = SalerId;
            layoutControlItem12.Location = new Point(164, 28);
            layoutControlItem12.Name = "layoutControlItem12";
            layoutControlItem12.Size = new Size(138, 28);
            layoutControlItem12.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            layoutControlItem12.Text = "销售员*(&U):";
            layoutControlItem12.TextSize = new Size(76, 14);
            // 
            // layoutControlItem6
            // 
            layoutControlItem6.Control = SystemDeliveryTypeId;
            layoutControlItem6.Location = new Point(302, 28);
            layoutControlItem6.Name = "layoutControlItem6";
            layoutControlItem6.Size = new Size(138, 28);
            layoutControlItem6.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            layoutControlItem6.Text = "交货方式*(&L):";
            layoutControlItem6.TextSize = new Size(76, 14);
            // 
            // layoutControlItem15
            // 
            layoutControlItem15.Control = PayableAmount;
            layoutControlItem15.Location = new Point(164, 56);
            layoutControlItem15.Name = "layoutControlItem15";
            layoutControlItem15.Size = new Size(138, 28);
            layoutControlItem15.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            layoutControlItem15.Text = "应收金额(&A):";
            layoutControlItem15.TextSize = new Size(76, 14);
            // 
            // layoutControlItem8
            // 
            layoutControlItem8.Control = ProductCode;
            layoutControlItem8.Location = new Point(302, 84);
            layoutControlItem8.Name = "layoutControlItem8";
            layoutControlItem8.Size = new Size(138, 28);
            layoutControlItem8.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            layoutControlItem8.Text = "商品条码(&C):";
            layoutControlItem8.TextSize = new Size(76, 14);
            // 
            // emptySpaceItem2
            // 
            emptySpaceItem2.AllowHotTrack = false;
            emptySpaceItem2.Location = new Point(578, 0);
            emptySpaceItem2.Name = "emptySpaceItem2";
            emptySpaceItem2.Size = new Size(10, 112);
            emptySpaceItem2.TextSize = new Size(0, 0);
            // 
            // layoutControlItem18
            // 
            layoutControlItem18.Control = Advance;
            layoutControlItem18.Location = new Point(302, 56);
            layoutControlItem18.Name = "layoutControlItem18";
            layoutControlItem18.Size = new Size(138, 28);
            layoutControlItem18.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            layoutControlItem18.Text = "已收订金(&P):";
            layoutControlItem18.TextSize = new Size(76, 14);
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.Control = SendDepartmentId;
            layoutControlItem3.Location = new Point(164, 0);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new Size(138, 28);
            layoutControlItem3.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            layoutControlItem3.Text = "发货仓库*(&S):";
            layoutControlItem3.TextSize = new Size(76, 14);
            // 
            // layoutControlItem4
            // 
            layoutControlItem4.Control = ReceiveDepartmentId;
            layoutControlItem4.Location = new Point(302, 0);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.Size = new Size(138, 28);
            layoutControlItem4.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            layoutControlItem4.Text = "收货仓库*(&I):";
            layoutControlItem4.TextSize = new Size(76, 14);
            // 
            // layoutControlItem7
            // 
            layoutControlItem7.Control = SubjectId;
            layoutControlItem7.CustomizationFormText = "收款方式(&F):";
            layoutControlItem7.Location = new Point(440, 56);
            layoutControlItem7.Name = "layoutControlItem7";
            layoutControlItem7.Size = new Size(138, 28);
            layoutControlItem7.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            layoutControlItem7.Tag = "收款方式";
            layoutControlItem7.Text = "收款方式(&G):";
            layoutControlItem7.TextSize = new Size(76, 14);
            // 
            // layoutControlItem9
            // 
            layoutControlItem9.Control = Remark;
            layoutControlItem9.Location = new Point(0, 112);
            layoutControlItem9.Name = "layoutControlItem9";
            layoutControlItem9.Size = new Size(588, 28);
            layoutControlItem9.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            layoutControlItem9.Text = "备注(&K):";
            layoutControlItem9.TextSize = new Size(76, 14);
            // 
            // layoutControlItem16
            // 
            layoutControlItem16.Control = Payment;
            layoutControlItem16.Location = new Point(0, 84);
            layoutControlItem16.Name = "layoutControlItem16";
            layoutControlItem16.Size = new Size(164, 28);
            layoutControlItem16.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            layoutControlItem16.Text = "实收金额(&M):";
            layoutControlItem16.TextSize = new Size(76, 14);
            // 
            // layoutControlItem17
            // 
            layoutControlItem17.Control = Freightage;
            layoutControlItem17.Location = new Point(164, 84);
            layoutControlItem17.Name = "layoutControlItem17";
            layoutControlItem17.Size = new Size(138, 28);
            layoutControlItem17.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            layoutControlItem17.Text = "费用结算(&F):";
            layoutControlItem17.TextSize = new Size(76, 14);
            // 
            // layoutControlItem14
            // 
            layoutControlItem14.Control = Round;
            layoutControlItem14.Location = new Point(110, 56);
            layoutControlItem14.MaxSize = new System.Drawing.Size(0, 28);
            layoutControlItem14.MinSize = new System.Drawing.Size(54, 28);
            layoutControlItem14.Name = "layoutControlItem14";
            layoutControlItem14.Size = new Size(54, 28);
            layoutControlItem14.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem14.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            layoutControlItem14.TextSize = new Size(0, 0);
            layoutControlItem14.TextVisible = false;
            // 
            // layoutControlItem13
            // 
            layoutControlItem13.Control = Preferential;
            layoutControlItem13.Location = new Point(0, 56);
            layoutControlItem13.MaxSize = new System.Drawing.Size(0, 28);
            layoutControlItem13.MinSize = new System.Drawing.Size(110, 28);
            layoutControlItem13.Name = "layoutControlItem13";
            layoutControlItem13.Size = new Size(110, 28);
            layoutControlItem13.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem13.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            layoutControlItem13.Text = "优惠金额(&R):";
            layoutControlItem13.TextSize = new Size(76, 14);
            // 
            // layoutControlItem5
            // 
            layoutControlItem5.Control = AgentId;
            layoutControlItem5.Location = new Point(0, 28);
            layoutControlItem5.Name = "layoutControlItem5";
            layoutControlItem5.Size = new Size(164, 28);
            layoutControlItem5.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            layoutControlItem5.Text = "经办人*(&T)：";
            layoutControlItem5.TextSize = new Size(76, 14);
            // 
            // layoutControlItem19
            // 
            layoutControlItem19.Control = SaleType;
            layoutControlItem19.Location = new Point(440, 0);
            layoutControlItem19.Name = "layoutControlItem19";
            layoutControlItem19.Size = new Size(138, 28);
            layoutControlItem19.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            layoutControlItem19.Text = "销售类型*(&X):";
            layoutControlItem19.TextSize = new Size(76, 14);
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.AllowHotTrack = false;
            emptySpaceItem1.Location = new Point(440, 84);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new Size(138, 28);
            emptySpaceItem1.TextSize = new Size(0, 0);
            // 
            // TradePage
            // 
            Appearance.BackColor = Color.White;
            Appearance.Options.UseBackColor = true;
            AutoScaleDimensions = new SizeF(96F, 96F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            Controls.Add(layoutControl1);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            Margin = new System.Windows.Forms.Padding(3);
            Name = "TradePage";
            ((System.ComponentModel.ISupportInitialize)(barAndDockingController1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemDateEdit1.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemDateEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(popupMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(MenuImage16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(MenuImage24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControl1)).EndInit();
            layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(SaleType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(Advance.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(Round.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(Freightage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(Payment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(PayableAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(Preferential.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(SalerId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(Remark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ProductCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(SubjectId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(SystemDeliveryTypeId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(AgentId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ReceiveDepartmentId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(SendDepartmentId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(DownDealerId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(Amount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem1)).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
