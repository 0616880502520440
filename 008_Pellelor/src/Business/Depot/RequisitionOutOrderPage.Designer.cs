namespace Pellelor.Business.Depot
{
    partial class RequisitionOutOrderPage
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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RequisitionOutOrderPage));
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.bitDeleteRow = new DevExpress.XtraBars.BarLargeButtonItem();
            this.bitFull = new DevExpress.XtraBars.BarLargeButtonItem();
            this.bitReject = new DevExpress.XtraBars.BarLargeButtonItem();
            this.bitOut = new DevExpress.XtraBars.BarLargeButtonItem();
            this.bitOutAndEnd = new DevExpress.XtraBars.BarLargeButtonItem();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.meuOutExcel = new DevExpress.XtraBars.BarLargeButtonItem();
            this.meuOutPdf = new DevExpress.XtraBars.BarLargeButtonItem();
            this.bitEnd = new DevExpress.XtraBars.BarLargeButtonItem();
            this.Code = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemTextEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.Date = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemDateEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.bitPrint = new DevExpress.XtraBars.BarLargeButtonItem();
            this.View = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDockControl1 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl2 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl3 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl4 = new DevExpress.XtraBars.BarDockControl();
            this.MenuImage16 = new DevExpress.Utils.ImageCollection(this.components);
            this.MenuImage24 = new DevExpress.Utils.ImageCollection(this.components);
            this.LayoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.ProductCode = new Pellelor.Controls.PellelorControls.Editors.PellelorTextEdit();
            this.Remark = new Pellelor.Controls.PellelorControls.Editors.PellelorTextEdit();
            this.AgentId = new Pellelor.Controls.PellelorControls.Editors.PellelorButtonEdit();
            this.ToDepartmentId = new Pellelor.Controls.PellelorControls.Editors.PellelorTextEdit();
            this.DepartmentId = new Pellelor.Controls.PellelorControls.Editors.PellelorTextEdit();
            this.TileControl1 = new Pellelor.Controls.PellelorControls.Editors.PellelorTileControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.LayoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.LayoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.EmptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.LayoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MenuImage16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MenuImage24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControl1)).BeginInit();
            this.LayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ProductCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Remark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AgentId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ToDepartmentId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DepartmentId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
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
            this.bar2});
            this.barManager1.Controller = this.barAndDockingController1;
            this.barManager1.DockControls.Add(this.barDockControl1);
            this.barManager1.DockControls.Add(this.barDockControl2);
            this.barManager1.DockControls.Add(this.barDockControl3);
            this.barManager1.DockControls.Add(this.barDockControl4);
            this.barManager1.Form = this;
            this.barManager1.Images = this.MenuImage16;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.bitDeleteRow,
            this.bitOut,
            this.bitOutAndEnd,
            this.Date,
            this.bitFull,
            this.bitPrint,
            this.bitEnd,
            this.Code,
            this.bitReject,
            this.View,
            this.meuOutExcel,
            this.meuOutPdf});
            this.barManager1.LargeImages = this.MenuImage24;
            this.barManager1.MainMenu = this.bar2;
            this.barManager1.MaxItemId = 32;
            this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemDateEdit2,
            this.repositoryItemTextEdit4});
            // 
            // bar2
            // 
            this.bar2.BarName = "Main menu";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bitDeleteRow),
            new DevExpress.XtraBars.LinkPersistInfo(this.bitFull),
            new DevExpress.XtraBars.LinkPersistInfo(this.bitReject, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.bitOut, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.bitOutAndEnd),
            new DevExpress.XtraBars.LinkPersistInfo(this.bitEnd),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Width, this.Code, "", false, true, true, 145),
            new DevExpress.XtraBars.LinkPersistInfo(this.Date),
            new DevExpress.XtraBars.LinkPersistInfo(this.bitPrint, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.View)});
            this.bar2.OptionsBar.AllowQuickCustomization = false;
            this.bar2.OptionsBar.AutoPopupMode = DevExpress.XtraBars.BarAutoPopupMode.Expanded;
            this.bar2.OptionsBar.DrawDragBorder = false;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Main menu";
            // 
            // bitDeleteRow
            // 
            this.bitDeleteRow.Caption = "删除行";
            this.bitDeleteRow.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Bottom;
            this.bitDeleteRow.Enabled = false;
            this.bitDeleteRow.Id = 0;
            this.bitDeleteRow.ImageOptions.LargeImageIndex = 2;
            this.bitDeleteRow.Name = "bitDeleteRow";
            this.bitDeleteRow.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bitDeleteRow_ItemClick);
            // 
            // bitFull
            // 
            this.bitFull.Caption = "满量";
            this.bitFull.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Bottom;
            this.bitFull.Enabled = false;
            this.bitFull.Id = 11;
            this.bitFull.ImageOptions.LargeImageIndex = 1;
            this.bitFull.Name = "bitFull";
            this.bitFull.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.bitFull.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bitFull_ItemClick);
            // 
            // bitReject
            // 
            this.bitReject.Caption = "驳回单据";
            this.bitReject.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Bottom;
            this.bitReject.Enabled = false;
            this.bitReject.Id = 27;
            this.bitReject.ImageOptions.LargeImageIndex = 4;
            this.bitReject.Name = "bitReject";
            this.bitReject.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bitReject_ItemClick);
            // 
            // bitOut
            // 
            this.bitOut.Caption = "出库";
            this.bitOut.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Bottom;
            this.bitOut.Enabled = false;
            this.bitOut.Id = 3;
            this.bitOut.ImageOptions.LargeImageIndex = 5;
            this.bitOut.Name = "bitOut";
            this.bitOut.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bitOut_ItemClick);
            // 
            // bitOutAndEnd
            // 
            this.bitOutAndEnd.ActAsDropDown = true;
            this.bitOutAndEnd.Caption = "出库并完结";
            this.bitOutAndEnd.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Bottom;
            this.bitOutAndEnd.DropDownControl = this.popupMenu1;
            this.bitOutAndEnd.Enabled = false;
            this.bitOutAndEnd.Id = 5;
            this.bitOutAndEnd.ImageOptions.LargeImageIndex = 6;
            this.bitOutAndEnd.Name = "bitOutAndEnd";
            this.bitOutAndEnd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bitOutAndEnd_ItemClick);
            // 
            // popupMenu1
            // 
            this.popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.meuOutExcel),
            new DevExpress.XtraBars.LinkPersistInfo(this.meuOutPdf)});
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.Name = "popupMenu1";
            // 
            // meuOutExcel
            // 
            this.meuOutExcel.Caption = "导出Excel文件";
            this.meuOutExcel.Id = 30;
            this.meuOutExcel.ImageOptions.ImageIndex = 1;
            this.meuOutExcel.Name = "meuOutExcel";
            this.meuOutExcel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.meuOutExcel_ItemClick);
            // 
            // meuOutPdf
            // 
            this.meuOutPdf.Caption = "导出Pdf文件";
            this.meuOutPdf.Id = 31;
            this.meuOutPdf.ImageOptions.ImageIndex = 2;
            this.meuOutPdf.Name = "meuOutPdf";
            this.meuOutPdf.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.meuOutPdf_ItemClick);
            // 
            // bitEnd
            // 
            this.bitEnd.Caption = "完结单据";
            this.bitEnd.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Bottom;
            this.bitEnd.Enabled = false;
            this.bitEnd.Id = 23;
            this.bitEnd.ImageOptions.LargeImageIndex = 0;
            this.bitEnd.Name = "bitEnd";
            this.bitEnd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bitEnd_ItemClick);
            // 
            // Code
            // 
            this.Code.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.Code.Caption = "单据号:";
            this.Code.Edit = this.repositoryItemTextEdit4;
            this.Code.EditWidth = 180;
            this.Code.Id = 25;
            this.Code.Name = "Code";
            this.Code.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // repositoryItemTextEdit4
            // 
            this.repositoryItemTextEdit4.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.repositoryItemTextEdit4.AppearanceReadOnly.Options.UseBackColor = true;
            this.repositoryItemTextEdit4.AutoHeight = false;
            this.repositoryItemTextEdit4.Name = "repositoryItemTextEdit4";
            this.repositoryItemTextEdit4.ReadOnly = true;
            // 
            // Date
            // 
            this.Date.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.Date.Caption = "单据日期:";
            this.Date.Edit = this.repositoryItemDateEdit2;
            this.Date.EditWidth = 120;
            this.Date.Id = 10;
            this.Date.Name = "Date";
            this.Date.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.Date.Tag = "订单日期";
            // 
            // repositoryItemDateEdit2
            // 
            this.repositoryItemDateEdit2.AutoHeight = false;
            this.repositoryItemDateEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit2.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit2.Name = "repositoryItemDateEdit2";
            // 
            // bitPrint
            // 
            this.bitPrint.Caption = "打印";
            this.bitPrint.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Bottom;
            this.bitPrint.DropDownControl = this.popupMenu1;
            this.bitPrint.Enabled = false;
            this.bitPrint.Id = 16;
            this.bitPrint.ImageOptions.LargeImageIndex = 3;
            this.bitPrint.Name = "bitPrint";
            this.bitPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bitPrint_ItemClick);
            // 
            // View
            // 
            this.View.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.View.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Bottom;
            this.View.Id = 28;
            this.View.ImageOptions.LargeImageIndex = 7;
            this.View.Name = "View";
            this.View.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.View_ItemClick);
            // 
            // barDockControl1
            // 
            this.barDockControl1.CausesValidation = false;
            this.barDockControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl1.Location = new System.Drawing.Point(0, 0);
            this.barDockControl1.Manager = this.barManager1;
            this.barDockControl1.Margin = new System.Windows.Forms.Padding(2);
            this.barDockControl1.Size = new System.Drawing.Size(800, 32);
            // 
            // barDockControl2
            // 
            this.barDockControl2.CausesValidation = false;
            this.barDockControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl2.Location = new System.Drawing.Point(0, 600);
            this.barDockControl2.Manager = this.barManager1;
            this.barDockControl2.Margin = new System.Windows.Forms.Padding(2);
            this.barDockControl2.Size = new System.Drawing.Size(800, 0);
            // 
            // barDockControl3
            // 
            this.barDockControl3.CausesValidation = false;
            this.barDockControl3.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl3.Location = new System.Drawing.Point(0, 32);
            this.barDockControl3.Manager = this.barManager1;
            this.barDockControl3.Margin = new System.Windows.Forms.Padding(2);
            this.barDockControl3.Size = new System.Drawing.Size(0, 568);
            // 
            // barDockControl4
            // 
            this.barDockControl4.CausesValidation = false;
            this.barDockControl4.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl4.Location = new System.Drawing.Point(800, 32);
            this.barDockControl4.Manager = this.barManager1;
            this.barDockControl4.Margin = new System.Windows.Forms.Padding(2);
            this.barDockControl4.Size = new System.Drawing.Size(0, 568);
            // 
            // MenuImage16
            // 
            this.MenuImage16.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("MenuImage16.ImageStream")));
            this.MenuImage16.Images.SetKeyName(0, "Menu16-05.png");
            this.MenuImage16.Images.SetKeyName(1, "Menu16-06.png");
            this.MenuImage16.Images.SetKeyName(2, "Menu16-07.png");
            this.MenuImage16.Images.SetKeyName(3, "Menu16-11.png");
            this.MenuImage16.Images.SetKeyName(4, "Menu16-12.png");
            // 
            // MenuImage24
            // 
            this.MenuImage24.ImageSize = new System.Drawing.Size(24, 24);
            this.MenuImage24.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("MenuImage24.ImageStream")));
            this.MenuImage24.Images.SetKeyName(0, "24all-21.png");
            this.MenuImage24.Images.SetKeyName(1, "24all-15.png");
            this.MenuImage24.Images.SetKeyName(2, "24all-17.png");
            this.MenuImage24.Images.SetKeyName(3, "24all-34.png");
            this.MenuImage24.Images.SetKeyName(4, "24all-38.png");
            this.MenuImage24.Images.SetKeyName(5, "24all-40.png");
            this.MenuImage24.Images.SetKeyName(6, "24all-48.png");
            this.MenuImage24.Images.SetKeyName(7, "24all-28.png");
            // 
            // LayoutControl1
            // 
            this.LayoutControl1.AllowCustomization = false;
            this.LayoutControl1.Controls.Add(this.ProductCode);
            this.LayoutControl1.Controls.Add(this.Remark);
            this.LayoutControl1.Controls.Add(this.AgentId);
            this.LayoutControl1.Controls.Add(this.ToDepartmentId);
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
            // ProductCode
            // 
            this.ProductCode.CausesValidation = false;
            this.ProductCode.EditValue = "";
            this.ProductCode.EnterMoveNext = false;
            this.ProductCode.Id = ((object)(0));
            this.ProductCode.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.ProductCode.Location = new System.Drawing.Point(494, 4);
            this.ProductCode.Margin = new System.Windows.Forms.Padding(2);
            this.ProductCode.MenuManager = this.barManager1;
            this.ProductCode.Name = "ProductCode";
            this.ProductCode.Properties.Mask.EditMask = "[^ ]{2,30}";
            this.ProductCode.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.ProductCode.Properties.Mask.ShowPlaceHolders = false;
            this.ProductCode.Size = new System.Drawing.Size(50, 20);
            this.ProductCode.StyleController = this.LayoutControl1;
            this.ProductCode.TabIndex = 34;
            this.ProductCode.Value = null;
            this.ProductCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ProductCode_KeyDown);
            // 
            // Remark
            // 
            this.Remark.EditValue = "";
            this.Remark.Id = ((object)(0));
            this.Remark.Location = new System.Drawing.Point(83, 32);
            this.Remark.Margin = new System.Windows.Forms.Padding(2);
            this.Remark.MenuManager = this.barManager1;
            this.Remark.Name = "Remark";
            this.Remark.Size = new System.Drawing.Size(493, 20);
            this.Remark.StyleController = this.LayoutControl1;
            this.Remark.TabIndex = 35;
            this.Remark.Tag = "备注";
            this.Remark.Value = null;
            // 
            // AgentId
            // 
            this.AgentId.EditValue = "";
            this.AgentId.Id = ((object)(0));
            this.AgentId.Location = new System.Drawing.Point(357, 4);
            this.AgentId.Margin = new System.Windows.Forms.Padding(2);
            this.AgentId.MenuManager = this.barManager1;
            this.AgentId.Name = "AgentId";
            this.AgentId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.AgentId.Size = new System.Drawing.Size(50, 20);
            this.AgentId.StyleController = this.LayoutControl1;
            this.AgentId.TabIndex = 33;
            this.AgentId.Tag = "经办人";
            this.AgentId.Value = null;
            this.AgentId.OnCreateFrom += new Pellelor.Controls.PellelorControls.Editors.PellelorButtonEdit.CreateFormHandler(this.AgentId_OnCreateFrom);
            // 
            // ToDepartmentId
            // 
            this.ToDepartmentId.EditValue = "";
            this.ToDepartmentId.Id = ((object)(0));
            this.ToDepartmentId.Location = new System.Drawing.Point(220, 4);
            this.ToDepartmentId.Margin = new System.Windows.Forms.Padding(2);
            this.ToDepartmentId.MenuManager = this.barManager1;
            this.ToDepartmentId.Name = "ToDepartmentId";
            this.ToDepartmentId.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.ToDepartmentId.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.ToDepartmentId.Properties.ReadOnly = true;
            this.ToDepartmentId.Size = new System.Drawing.Size(50, 20);
            this.ToDepartmentId.StyleController = this.LayoutControl1;
            this.ToDepartmentId.TabIndex = 32;
            this.ToDepartmentId.Tag = "收货仓库";
            this.ToDepartmentId.Value = null;
            // 
            // DepartmentId
            // 
            this.DepartmentId.EditValue = "";
            this.DepartmentId.Id = ((object)(0));
            this.DepartmentId.Location = new System.Drawing.Point(83, 4);
            this.DepartmentId.Margin = new System.Windows.Forms.Padding(2);
            this.DepartmentId.MenuManager = this.barManager1;
            this.DepartmentId.Name = "DepartmentId";
            this.DepartmentId.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.DepartmentId.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.DepartmentId.Properties.ReadOnly = true;
            this.DepartmentId.Size = new System.Drawing.Size(50, 20);
            this.DepartmentId.StyleController = this.LayoutControl1;
            this.DepartmentId.TabIndex = 31;
            this.DepartmentId.Tag = "发货仓库";
            this.DepartmentId.Value = null;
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
            this.TileControl1.Text = "调拨单";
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
            this.gridView1.OptionsSelection.CheckBoxSelectorColumnWidth = 32;
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.gridView1.OptionsView.ShowDetailButtons = false;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.RowHeight = 24;
            this.gridView1.CustomDrawFooterCell += new DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventHandler(this.gridView1_CustomDrawFooterCell);
            this.gridView1.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gridView1_RowStyle);
            this.gridView1.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gridView1_SelectionChanged);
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
            this.layoutControlItem1,
            this.layoutControlItem3,
            this.layoutControlItem7,
            this.layoutControlItem5});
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
            this.EmptySpaceItem2.Location = new System.Drawing.Point(548, 0);
            this.EmptySpaceItem2.Name = "EmptySpaceItem2";
            this.EmptySpaceItem2.Size = new System.Drawing.Size(32, 28);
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
            this.layoutControlItem8.Size = new System.Drawing.Size(137, 28);
            this.layoutControlItem8.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlItem8.Text = "发货仓库*(&S):";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(76, 14);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.ToDepartmentId;
            this.layoutControlItem1.Location = new System.Drawing.Point(137, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(137, 28);
            this.layoutControlItem1.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlItem1.Text = "收货仓库*(&I):";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(76, 14);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.AgentId;
            this.layoutControlItem3.Location = new System.Drawing.Point(274, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(137, 28);
            this.layoutControlItem3.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlItem3.Text = "经办人*(&T):";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(76, 14);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.Remark;
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 28);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(580, 28);
            this.layoutControlItem7.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlItem7.Text = "备注(&K):";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(76, 14);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.ProductCode;
            this.layoutControlItem5.Location = new System.Drawing.Point(411, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(137, 28);
            this.layoutControlItem5.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlItem5.Text = "商品条码(&C):";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(76, 14);
            // 
            // RequisitionOutOrderPage
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.LayoutControl1);
            this.Controls.Add(this.barDockControl3);
            this.Controls.Add(this.barDockControl4);
            this.Controls.Add(this.barDockControl2);
            this.Controls.Add(this.barDockControl1);
            this.Margin = new System.Windows.Forms.Padding(3);
            this.Name = "RequisitionOutOrderPage";
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MenuImage16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MenuImage24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControl1)).EndInit();
            this.LayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ProductCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Remark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AgentId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ToDepartmentId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DepartmentId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar2;
        internal DevExpress.Utils.ImageCollection MenuImage24;
        internal DevExpress.Utils.ImageCollection MenuImage16;
        internal DevExpress.XtraLayout.LayoutControl LayoutControl1;
        internal DevExpress.XtraGrid.GridControl gridControl1;
        internal DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        internal DevExpress.XtraLayout.LayoutControlGroup LayoutControlGroup1;
        internal DevExpress.XtraLayout.LayoutControlItem LayoutControlItem6;
        internal DevExpress.XtraLayout.EmptySpaceItem EmptySpaceItem2;
        private Controls.PellelorControls.Editors.PellelorTextEdit Remark;
        private Controls.PellelorControls.Editors.PellelorButtonEdit AgentId;
        private Controls.PellelorControls.Editors.PellelorTextEdit ToDepartmentId;
        private Controls.PellelorControls.Editors.PellelorTextEdit DepartmentId;
        private Controls.PellelorControls.Editors.PellelorTileControl TileControl1;
        private DevExpress.XtraLayout.LayoutControlItem LayoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private Controls.PellelorControls.Editors.PellelorTextEdit ProductCode;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraBars.BarLargeButtonItem bitDeleteRow;
        private DevExpress.XtraBars.BarLargeButtonItem bitReject;
        private DevExpress.XtraBars.BarLargeButtonItem bitFull;
        private DevExpress.XtraBars.BarLargeButtonItem bitOut;
        private DevExpress.XtraBars.BarLargeButtonItem bitOutAndEnd;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraBars.BarLargeButtonItem bitEnd;
        private DevExpress.XtraBars.BarEditItem Code;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit4;
        private DevExpress.XtraBars.BarEditItem Date;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit2;
        private DevExpress.XtraBars.BarLargeButtonItem bitPrint;
        private DevExpress.XtraBars.BarLargeButtonItem View;
        private DevExpress.XtraBars.BarLargeButtonItem meuOutExcel;
        private DevExpress.XtraBars.BarLargeButtonItem meuOutPdf;
        private DevExpress.XtraBars.BarDockControl barDockControl1;
        private DevExpress.XtraBars.BarDockControl barDockControl2;
        private DevExpress.XtraBars.BarDockControl barDockControl3;
        private DevExpress.XtraBars.BarDockControl barDockControl4;
    }
}
