namespace Pellelor.Business.Sale
{
    partial class RetailOrderQueryPage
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

        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RetailOrderQueryPage));
            MenuImage24 = new DevExpress.Utils.ImageCollection(components);
            barManager1 = new DevExpress.XtraBars.BarManager(components);
            bar2 = new DevExpress.XtraBars.Bar();
            bitQuery = new DevExpress.XtraBars.BarLargeButtonItem();
            bitDetail = new DevExpress.XtraBars.BarLargeButtonItem();
            bitAccountVoucher = new DevExpress.XtraBars.BarLargeButtonItem();
            bitPrint = new DevExpress.XtraBars.BarLargeButtonItem();
            popupMenu1 = new DevExpress.XtraBars.PopupMenu(components);
            menOutExcel = new DevExpress.XtraBars.BarLargeButtonItem();
            menOutPdf = new DevExpress.XtraBars.BarLargeButtonItem();
            bitView = new DevExpress.XtraBars.BarLargeButtonItem();
            barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            MenuImage16 = new DevExpress.Utils.ImageCollection(components);
            menuCopyCode = new DevExpress.XtraBars.BarLargeButtonItem();
            popupMenu2 = new DevExpress.XtraBars.PopupMenu(components);
            panelControl1 = new DevExpress.XtraEditors.PanelControl();
            butYear = new DevExpress.XtraEditors.SimpleButton();
            butMonth = new DevExpress.XtraEditors.SimpleButton();
            butToday = new DevExpress.XtraEditors.SimpleButton();
            DepartmentId = new Controls.PellelorControls.Editors.PellelorSearchLookUpEdit();
            gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            labelControl10 = new DevExpress.XtraEditors.LabelControl();
            No = new Controls.PellelorControls.Editors.PellelorTextEdit();
            labelControl6 = new DevExpress.XtraEditors.LabelControl();
            EndDate = new Controls.PellelorControls.Editors.PellelorDateEdit();
            BeginDate = new Controls.PellelorControls.Editors.PellelorDateEdit();
            labelControl2 = new DevExpress.XtraEditors.LabelControl();
            labelControl8 = new DevExpress.XtraEditors.LabelControl();
            butQuery = new DevExpress.XtraEditors.SimpleButton();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            gridControl1 = new DevExpress.XtraGrid.GridControl();
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)barAndDockingController1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)MenuImage24).BeginInit();
            ((System.ComponentModel.ISupportInitialize)barManager1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)popupMenu1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)MenuImage16).BeginInit();
            ((System.ComponentModel.ISupportInitialize)popupMenu2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)panelControl1).BeginInit();
            panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)DepartmentId.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)No.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)EndDate.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)EndDate.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)BeginDate.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)BeginDate.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).BeginInit();
            SuspendLayout();
            // 
            // barAndDockingController1
            // 
            barAndDockingController1.PropertiesBar.ScaleIcons = false;
            // 
            // MenuImage24
            // 
            MenuImage24.ImageSize = new System.Drawing.Size(24, 24);
            MenuImage24.ImageStream = (DevExpress.Utils.ImageCollectionStreamer)resources.GetObject("MenuImage24.ImageStream");
            MenuImage24.Images.SetKeyName(0, "24all-34.png");
            MenuImage24.Images.SetKeyName(1, "24all-03.png");
            MenuImage24.Images.SetKeyName(2, "24all-28.png");
            MenuImage24.Images.SetKeyName(3, "detail.png");
            MenuImage24.Images.SetKeyName(4, "AccountVoucher.png");
            MenuImage24.Images.SetKeyName(5, "OriginalOrder.png");
            // 
            // barManager1
            // 
            barManager1.AllowCustomization = false;
            barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] { bar2 });
            barManager1.Controller = barAndDockingController1;
            barManager1.DockControls.Add(barDockControlTop);
            barManager1.DockControls.Add(barDockControlBottom);
            barManager1.DockControls.Add(barDockControlLeft);
            barManager1.DockControls.Add(barDockControlRight);
            barManager1.Form = this;
            barManager1.Images = MenuImage16;
            barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] { bitPrint, bitQuery, menOutExcel, menOutPdf, bitView, menuCopyCode, bitDetail, bitAccountVoucher });
            barManager1.LargeImages = MenuImage24;
            barManager1.MainMenu = bar2;
            barManager1.MaxItemId = 21;
            // 
            // bar2
            // 
            bar2.BarName = "Main menu";
            bar2.DockCol = 0;
            bar2.DockRow = 0;
            bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(bitQuery), new DevExpress.XtraBars.LinkPersistInfo(bitDetail), new DevExpress.XtraBars.LinkPersistInfo(bitAccountVoucher), new DevExpress.XtraBars.LinkPersistInfo(bitPrint, true), new DevExpress.XtraBars.LinkPersistInfo(bitView) });
            bar2.OptionsBar.AllowQuickCustomization = false;
            bar2.OptionsBar.AutoPopupMode = DevExpress.XtraBars.BarAutoPopupMode.Right;
            bar2.OptionsBar.DrawDragBorder = false;
            bar2.OptionsBar.UseWholeRow = true;
            bar2.Text = "Main menu";
            // 
            // bitQuery
            // 
            bitQuery.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            bitQuery.Caption = "查询";
            bitQuery.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Bottom;
            bitQuery.Id = 8;
            bitQuery.ImageOptions.LargeImageIndex = 1;
            bitQuery.Name = "bitQuery";
            bitQuery.ItemClick += bitQuery_ItemClick;
            // 
            // bitDetail
            // 
            bitDetail.Caption = "原始单据";
            bitDetail.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Bottom;
            bitDetail.Enabled = false;
            bitDetail.Id = 19;
            bitDetail.ImageOptions.LargeImageIndex = 5;
            bitDetail.Name = "bitDetail";
            bitDetail.ItemClick += bitDetail_ItemClick;
            // 
            // bitAccountVoucher
            // 
            bitAccountVoucher.Caption = "查看凭证";
            bitAccountVoucher.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Bottom;
            bitAccountVoucher.Enabled = false;
            bitAccountVoucher.Id = 20;
            bitAccountVoucher.ImageOptions.LargeImageIndex = 4;
            bitAccountVoucher.Name = "bitAccountVoucher";
            bitAccountVoucher.ItemClick += bitAccountVoucher_ItemClick;
            // 
            // bitPrint
            // 
            bitPrint.Caption = "打印";
            bitPrint.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Bottom;
            bitPrint.DropDownControl = popupMenu1;
            bitPrint.Enabled = false;
            bitPrint.Id = 0;
            bitPrint.ImageOptions.LargeImageIndex = 0;
            bitPrint.Name = "bitPrint";
            bitPrint.ItemClick += bitPrint_ItemClick;
            // 
            // popupMenu1
            // 
            popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(menOutExcel, true), new DevExpress.XtraBars.LinkPersistInfo(menOutPdf) });
            popupMenu1.Manager = barManager1;
            popupMenu1.Name = "popupMenu1";
            // 
            // menOutExcel
            // 
            menOutExcel.Caption = "导出Excel文件";
            menOutExcel.Id = 15;
            menOutExcel.ImageOptions.ImageIndex = 1;
            menOutExcel.Name = "menOutExcel";
            menOutExcel.ItemClick += menOutExcel_ItemClick;
            // 
            // menOutPdf
            // 
            menOutPdf.Caption = "导出Pdf文件";
            menOutPdf.Id = 16;
            menOutPdf.ImageOptions.ImageIndex = 2;
            menOutPdf.Name = "menOutPdf";
            menOutPdf.ItemClick += menOutPdf_ItemClick;
            // 
            // bitView
            // 
            bitView.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            bitView.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Bottom;
            bitView.Id = 17;
            bitView.ImageOptions.LargeImageIndex = 2;
            bitView.Name = "bitView";
            bitView.ItemClick += bitView_ItemClick;
            // 
            // barDockControlTop
            // 
            barDockControlTop.CausesValidation = false;
            barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            barDockControlTop.Location = new System.Drawing.Point(0, 0);
            barDockControlTop.Manager = barManager1;
            barDockControlTop.Margin = new System.Windows.Forms.Padding(2);
            barDockControlTop.Size = new System.Drawing.Size(800, 32);
            // 
            // barDockControlBottom
            // 
            barDockControlBottom.CausesValidation = false;
            barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            barDockControlBottom.Location = new System.Drawing.Point(0, 600);
            barDockControlBottom.Manager = barManager1;
            barDockControlBottom.Margin = new System.Windows.Forms.Padding(2);
            barDockControlBottom.Size = new System.Drawing.Size(800, 0);
            // 
            // barDockControlLeft
            // 
            barDockControlLeft.CausesValidation = false;
            barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            barDockControlLeft.Location = new System.Drawing.Point(0, 32);
            barDockControlLeft.Manager = barManager1;
            barDockControlLeft.Margin = new System.Windows.Forms.Padding(2);
            barDockControlLeft.Size = new System.Drawing.Size(0, 568);
            // 
            // barDockControlRight
            // 
            barDockControlRight.CausesValidation = false;
            barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            barDockControlRight.Location = new System.Drawing.Point(800, 32);
            barDockControlRight.Manager = barManager1;
            barDockControlRight.Margin = new System.Windows.Forms.Padding(2);
            barDockControlRight.Size = new System.Drawing.Size(0, 568);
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
            // menuCopyCode
            // 
            menuCopyCode.Caption = "复制单据号";
            menuCopyCode.Id = 18;
            menuCopyCode.Name = "menuCopyCode";
            menuCopyCode.ItemClick += menuCopyCode_ItemClick;
            // 
            // popupMenu2
            // 
            popupMenu2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(menuCopyCode) });
            popupMenu2.Manager = barManager1;
            popupMenu2.Name = "popupMenu2";
            // 
            // panelControl1
            // 
            panelControl1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            panelControl1.Controls.Add(butYear);
            panelControl1.Controls.Add(butMonth);
            panelControl1.Controls.Add(butToday);
            panelControl1.Controls.Add(DepartmentId);
            panelControl1.Controls.Add(labelControl10);
            panelControl1.Controls.Add(No);
            panelControl1.Controls.Add(labelControl6);
            panelControl1.Controls.Add(EndDate);
            panelControl1.Controls.Add(BeginDate);
            panelControl1.Controls.Add(labelControl2);
            panelControl1.Controls.Add(labelControl8);
            panelControl1.Controls.Add(butQuery);
            panelControl1.Controls.Add(labelControl1);
            panelControl1.Location = new System.Drawing.Point(582, 36);
            panelControl1.Margin = new System.Windows.Forms.Padding(2);
            panelControl1.Name = "panelControl1";
            panelControl1.Size = new System.Drawing.Size(216, 562);
            panelControl1.TabIndex = 17;
            // 
            // butYear
            // 
            butYear.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            butYear.Location = new System.Drawing.Point(164, 219);
            butYear.Margin = new System.Windows.Forms.Padding(2);
            butYear.Name = "butYear";
            butYear.Size = new System.Drawing.Size(40, 20);
            butYear.TabIndex = 10;
            butYear.Text = "本年";
            butYear.Click += butYear_Click;
            // 
            // butMonth
            // 
            butMonth.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            butMonth.Location = new System.Drawing.Point(119, 219);
            butMonth.Margin = new System.Windows.Forms.Padding(2);
            butMonth.Name = "butMonth";
            butMonth.Size = new System.Drawing.Size(40, 20);
            butMonth.TabIndex = 9;
            butMonth.Text = "本月";
            butMonth.Click += butMonth_Click;
            // 
            // butToday
            // 
            butToday.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            butToday.Location = new System.Drawing.Point(74, 219);
            butToday.Margin = new System.Windows.Forms.Padding(2);
            butToday.Name = "butToday";
            butToday.Size = new System.Drawing.Size(40, 20);
            butToday.TabIndex = 8;
            butToday.Text = "今天";
            butToday.Click += butToday_Click;
            // 
            // DepartmentId
            // 
            DepartmentId.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            DepartmentId.EditValue = 0;
            DepartmentId.Location = new System.Drawing.Point(94, 95);
            DepartmentId.Margin = new System.Windows.Forms.Padding(2);
            DepartmentId.MenuManager = barManager1;
            DepartmentId.Name = "DepartmentId";
            DepartmentId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            DepartmentId.Properties.DisplayMember = "Department";
            DepartmentId.Properties.NullText = "";
            DepartmentId.Properties.PopupView = gridView3;
            DepartmentId.Properties.ShowFooter = false;
            DepartmentId.Properties.ValueMember = "Id";
            DepartmentId.Size = new System.Drawing.Size(110, 20);
            DepartmentId.TabIndex = 3;
            DepartmentId.KeyDown += DepartmentId_KeyDown;
            // 
            // gridView3
            // 
            gridView3.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gridView3.IndicatorWidth = 40;
            gridView3.Name = "gridView3";
            gridView3.OptionsMenu.EnableColumnMenu = false;
            gridView3.OptionsMenu.EnableFooterMenu = false;
            gridView3.OptionsMenu.EnableGroupPanelMenu = false;
            gridView3.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView3.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl10
            // 
            labelControl10.Location = new System.Drawing.Point(21, 98);
            labelControl10.Margin = new System.Windows.Forms.Padding(2);
            labelControl10.Name = "labelControl10";
            labelControl10.Size = new System.Drawing.Size(45, 14);
            labelControl10.TabIndex = 2;
            labelControl10.Text = "仓库(&S):";
            // 
            // No
            // 
            No.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            No.CausesValidation = false;
            No.EditValue = "";
            No.Id = 0;
            No.ImeMode = System.Windows.Forms.ImeMode.Disable;
            No.Location = new System.Drawing.Point(94, 55);
            No.Margin = new System.Windows.Forms.Padding(2);
            No.MenuManager = barManager1;
            No.Name = "No";
            No.Properties.Mask.EditMask = "[^ ]{2,30}";
            No.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            No.Properties.Mask.ShowPlaceHolders = false;
            No.Size = new System.Drawing.Size(110, 20);
            No.TabIndex = 1;
            No.Tag = "销售量";
            No.Value = null;
            // 
            // labelControl6
            // 
            labelControl6.Location = new System.Drawing.Point(21, 58);
            labelControl6.Margin = new System.Windows.Forms.Padding(2);
            labelControl6.Name = "labelControl6";
            labelControl6.Size = new System.Drawing.Size(70, 14);
            labelControl6.TabIndex = 0;
            labelControl6.Text = "商品货号(&N):";
            // 
            // EndDate
            // 
            EndDate.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            EndDate.EditValue = null;
            EndDate.Location = new System.Drawing.Point(94, 181);
            EndDate.Margin = new System.Windows.Forms.Padding(2);
            EndDate.Name = "EndDate";
            EndDate.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            EndDate.Properties.AppearanceDisabled.Options.UseBackColor = true;
            EndDate.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            EndDate.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            EndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            EndDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            EndDate.Properties.CalendarView = DevExpress.XtraEditors.Repository.CalendarView.Vista;
            EndDate.Properties.MaxValue = new System.DateTime(2050, 12, 31, 0, 0, 0, 0);
            EndDate.Properties.MinValue = new System.DateTime(2018, 1, 1, 0, 0, 0, 0);
            EndDate.Properties.VistaDisplayMode = DevExpress.Utils.DefaultBoolean.True;
            EndDate.Size = new System.Drawing.Size(110, 20);
            EndDate.TabIndex = 7;
            EndDate.Tag = "结束日期";
            // 
            // BeginDate
            // 
            BeginDate.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            BeginDate.EditValue = null;
            BeginDate.Location = new System.Drawing.Point(94, 135);
            BeginDate.Margin = new System.Windows.Forms.Padding(2);
            BeginDate.Name = "BeginDate";
            BeginDate.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            BeginDate.Properties.AppearanceDisabled.Options.UseBackColor = true;
            BeginDate.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            BeginDate.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            BeginDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            BeginDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            BeginDate.Properties.CalendarView = DevExpress.XtraEditors.Repository.CalendarView.Vista;
            BeginDate.Properties.MaxValue = new System.DateTime(2050, 12, 31, 0, 0, 0, 0);
            BeginDate.Properties.MinValue = new System.DateTime(2018, 1, 1, 0, 0, 0, 0);
            BeginDate.Properties.VistaDisplayMode = DevExpress.Utils.DefaultBoolean.True;
            BeginDate.Size = new System.Drawing.Size(110, 20);
            BeginDate.TabIndex = 5;
            BeginDate.Tag = "开始日期";
            BeginDate.KeyDown += BeginDate_KeyDown;
            // 
            // labelControl2
            // 
            labelControl2.Location = new System.Drawing.Point(94, 161);
            labelControl2.Margin = new System.Windows.Forms.Padding(2);
            labelControl2.Name = "labelControl2";
            labelControl2.Size = new System.Drawing.Size(12, 14);
            labelControl2.TabIndex = 6;
            labelControl2.Text = "至";
            // 
            // labelControl8
            // 
            labelControl8.Location = new System.Drawing.Point(21, 138);
            labelControl8.Margin = new System.Windows.Forms.Padding(2);
            labelControl8.Name = "labelControl8";
            labelControl8.Size = new System.Drawing.Size(69, 14);
            labelControl8.TabIndex = 4;
            labelControl8.Text = "单据日期(&B):";
            // 
            // butQuery
            // 
            butQuery.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            butQuery.Location = new System.Drawing.Point(26, 506);
            butQuery.Margin = new System.Windows.Forms.Padding(2);
            butQuery.Name = "butQuery";
            butQuery.Size = new System.Drawing.Size(168, 36);
            butQuery.TabIndex = 11;
            butQuery.Text = "查询(&F)";
            butQuery.Click += butQuery_Click;
            // 
            // labelControl1
            // 
            labelControl1.Appearance.Font = new System.Drawing.Font("微软雅黑", 13.2F);
            labelControl1.Appearance.Options.UseFont = true;
            labelControl1.Location = new System.Drawing.Point(14, 14);
            labelControl1.Margin = new System.Windows.Forms.Padding(2);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new System.Drawing.Size(72, 24);
            labelControl1.TabIndex = 0;
            labelControl1.Text = "快速查询";
            // 
            // gridControl1
            // 
            gridControl1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            gridControl1.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2);
            gridControl1.Location = new System.Drawing.Point(2, 36);
            gridControl1.MainView = gridView1;
            gridControl1.Margin = new System.Windows.Forms.Padding(2);
            gridControl1.MenuManager = barManager1;
            gridControl1.Name = "gridControl1";
            gridControl1.Size = new System.Drawing.Size(576, 562);
            gridControl1.TabIndex = 16;
            gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView1 });
            // 
            // gridView1
            // 
            gridView1.ColumnPanelRowHeight = 24;
            gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            gridView1.GridControl = gridControl1;
            gridView1.IndicatorWidth = 52;
            gridView1.Name = "gridView1";
            gridView1.OptionsBehavior.FocusLeaveOnTab = true;
            gridView1.OptionsClipboard.AllowCopy = DevExpress.Utils.DefaultBoolean.True;
            gridView1.OptionsCustomization.AllowColumnMoving = false;
            gridView1.OptionsCustomization.AllowGroup = false;
            gridView1.OptionsCustomization.AllowQuickHideColumns = false;
            gridView1.OptionsMenu.EnableColumnMenu = false;
            gridView1.OptionsMenu.EnableFooterMenu = false;
            gridView1.OptionsMenu.EnableGroupPanelMenu = false;
            gridView1.OptionsNavigation.EnterMoveNextColumn = true;
            gridView1.OptionsView.ColumnAutoWidth = false;
            gridView1.OptionsView.ShowDetailButtons = false;
            gridView1.OptionsView.ShowFooter = true;
            gridView1.OptionsView.ShowGroupPanel = false;
            gridView1.RowHeight = 24;
            gridView1.CustomDrawFooterCell += gridView1_CustomDrawFooterCell;
            gridView1.KeyDown += gridView1_KeyDown;
            gridView1.MouseDown += gridView1_MouseDown;
            gridView1.DoubleClick += gridView1_DoubleClick;
            gridView1.RowCountChanged += gridView1_RowCountChanged;
            // 
            // RetailOrderQueryPage
            // 
            Appearance.BackColor = System.Drawing.Color.White;
            Appearance.Options.UseBackColor = true;
            AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            Controls.Add(panelControl1);
            Controls.Add(gridControl1);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            Margin = new System.Windows.Forms.Padding(3);
            Name = "RetailOrderQueryPage";
            ((System.ComponentModel.ISupportInitialize)barAndDockingController1).EndInit();
            ((System.ComponentModel.ISupportInitialize)MenuImage24).EndInit();
            ((System.ComponentModel.ISupportInitialize)barManager1).EndInit();
            ((System.ComponentModel.ISupportInitialize)popupMenu1).EndInit();
            ((System.ComponentModel.ISupportInitialize)MenuImage16).EndInit();
            ((System.ComponentModel.ISupportInitialize)popupMenu2).EndInit();
            ((System.ComponentModel.ISupportInitialize)panelControl1).EndInit();
            panelControl1.ResumeLayout(false);
            panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)DepartmentId.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView3).EndInit();
            ((System.ComponentModel.ISupportInitialize)No.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)EndDate.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)EndDate.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)BeginDate.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)BeginDate.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridControl1).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        internal DevExpress.Utils.ImageCollection MenuImage24;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarLargeButtonItem bitQuery;
        private DevExpress.XtraBars.BarLargeButtonItem bitPrint;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraBars.BarLargeButtonItem menOutExcel;
        private DevExpress.XtraBars.BarLargeButtonItem menOutPdf;
        private DevExpress.XtraBars.BarLargeButtonItem bitView;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        internal DevExpress.Utils.ImageCollection MenuImage16;
        private DevExpress.XtraBars.BarLargeButtonItem menuCopyCode;
        private DevExpress.XtraBars.PopupMenu popupMenu2;
        private DevExpress.XtraBars.BarLargeButtonItem bitDetail;
        private DevExpress.XtraBars.BarLargeButtonItem bitAccountVoucher;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton butYear;
        private DevExpress.XtraEditors.SimpleButton butMonth;
        private DevExpress.XtraEditors.SimpleButton butToday;
        private Controls.PellelorControls.Editors.PellelorSearchLookUpEdit DepartmentId;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private Controls.PellelorControls.Editors.PellelorTextEdit No;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private Controls.PellelorControls.Editors.PellelorDateEdit EndDate;
        private Controls.PellelorControls.Editors.PellelorDateEdit BeginDate;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.SimpleButton butQuery;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
    }
}
