namespace Pellelor.Business.Financial
{
    partial class PaymentIncreasePage
    {
        private System.ComponentModel.IContainer components = null;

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
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PaymentIncreasePage));
            barManager1 = new DevExpress.XtraBars.BarManager(components);
            bar1 = new DevExpress.XtraBars.Bar();
            bitNew = new DevExpress.XtraBars.BarLargeButtonItem();
            bitSave = new DevExpress.XtraBars.BarLargeButtonItem();
            bitDeleteRow = new DevExpress.XtraBars.BarLargeButtonItem();
            bitDelete = new DevExpress.XtraBars.BarLargeButtonItem();
            bitMade = new DevExpress.XtraBars.BarLargeButtonItem();
            Code = new DevExpress.XtraBars.BarEditItem();
            repositoryItemTextEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            Date = new DevExpress.XtraBars.BarEditItem();
            repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            bitPrint = new DevExpress.XtraBars.BarLargeButtonItem();
            popupMenu1 = new DevExpress.XtraBars.PopupMenu(components);
            meuOutExcel = new DevExpress.XtraBars.BarLargeButtonItem();
            meuOutPdf = new DevExpress.XtraBars.BarLargeButtonItem();
            barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            MenuImage16 = new DevExpress.Utils.ImageCollection(components);
            MenuImage24 = new DevExpress.Utils.ImageCollection(components);
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            Remark = new Pellelor.Controls.PellelorControls.Editors.PellelorTextEdit();
            DepartmentId = new Pellelor.Controls.PellelorControls.Editors.PellelorButtonEdit();
            AgentId = new Pellelor.Controls.PellelorControls.Editors.PellelorButtonEdit();
            CompanyId = new Pellelor.Controls.PellelorControls.Editors.PellelorButtonEdit();
            gridControl1 = new DevExpress.XtraGrid.GridControl();
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            TileControl1 = new Pellelor.Controls.PellelorControls.Editors.PellelorTileControl();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)barAndDockingController1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)barManager1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemTextEdit3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemDateEdit1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemDateEdit1.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)popupMenu1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)MenuImage16).BeginInit();
            ((System.ComponentModel.ISupportInitialize)MenuImage24).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)Remark.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)DepartmentId.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)AgentId.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)CompanyId.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem10).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem8).BeginInit();
            SuspendLayout();
            // 
            // barAndDockingController1
            // 
            barAndDockingController1.PropertiesBar.ScaleIcons = false;
            // 
            // barManager1
            // 
            barManager1.AllowCustomization = false;
            barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] { bar1 });
            barManager1.Controller = barAndDockingController1;
            barManager1.DockControls.Add(barDockControlTop);
            barManager1.DockControls.Add(barDockControlBottom);
            barManager1.DockControls.Add(barDockControlLeft);
            barManager1.DockControls.Add(barDockControlRight);
            barManager1.Form = this;
            barManager1.Images = MenuImage16;
            barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] { bitMade, Date, bitDelete, bitPrint, Code, bitNew, bitSave, bitDeleteRow, meuOutExcel, meuOutPdf });
            barManager1.LargeImages = MenuImage24;
            barManager1.MainMenu = bar1;
            barManager1.MaxItemId = 39;
            barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repositoryItemDateEdit1, repositoryItemTextEdit3 });
            // 
            // bar1
            // 
            bar1.BarName = "Main menu";
            bar1.DockCol = 0;
            bar1.DockRow = 0;
            bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(bitNew),
                new DevExpress.XtraBars.LinkPersistInfo(bitSave),
                new DevExpress.XtraBars.LinkPersistInfo(bitDeleteRow),
                new DevExpress.XtraBars.LinkPersistInfo(bitDelete),
                new DevExpress.XtraBars.LinkPersistInfo(bitMade, true),
                new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Width, Code, "", false, true, true, 143),
                new DevExpress.XtraBars.LinkPersistInfo(Date),
                new DevExpress.XtraBars.LinkPersistInfo(bitPrint, true)});
            bar1.OptionsBar.AllowQuickCustomization = false;
            bar1.OptionsBar.AutoPopupMode = DevExpress.XtraBars.BarAutoPopupMode.OnlyMenu;
            bar1.OptionsBar.DrawDragBorder = false;
            bar1.OptionsBar.UseWholeRow = true;
            bar1.Text = "Main menu";
            // 
            // bitNew
            // 
            bitNew.Caption = "新建";
            bitNew.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
            bitNew.Enabled = false;
            bitNew.Id = 26;
            bitNew.ImageOptions.LargeImageIndex = 0;
            bitNew.Name = "bitNew";
            bitNew.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(bitNew_ItemClick);
            // 
            // bitSave
            // 
            bitSave.Caption = "存为草稿";
            bitSave.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
            bitSave.Enabled = false;
            bitSave.Id = 27;
            bitSave.ImageOptions.LargeImageIndex = 5;
            bitSave.Name = "bitSave";
            bitSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(bitSave_ItemClick);
            // 
            // bitDeleteRow
            // 
            bitDeleteRow.Caption = "删除行";
            bitDeleteRow.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
            bitDeleteRow.Enabled = false;
            bitDeleteRow.Id = 35;
            bitDeleteRow.ImageOptions.LargeImageIndex = 3;
            bitDeleteRow.Name = "bitDeleteRow";
            bitDeleteRow.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(bitDeleteRow_ItemClick);
            // 
            // bitDelete
            // 
            bitDelete.Caption = "删除单据";
            bitDelete.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
            bitDelete.Enabled = false;
            bitDelete.Id = 11;
            bitDelete.ImageOptions.LargeImageIndex = 1;
            bitDelete.Name = "bitDelete";
            bitDelete.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            bitDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(bitDelete_ItemClick);
            // 
            // bitMade
            // 
            bitMade.Caption = "制单";
            bitMade.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
            bitMade.Enabled = false;
            bitMade.Id = 3;
            bitMade.ImageOptions.LargeImageIndex = 4;
            bitMade.Name = "bitMade";
            bitMade.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(bitMade_ItemClick);
            // 
            // Code
            // 
            Code.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            Code.Caption = "单据号:";
            Code.Edit = repositoryItemTextEdit3;
            Code.EditWidth = 180;
            Code.Id = 25;
            Code.Name = "Code";
            Code.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // repositoryItemTextEdit3
            // 
            repositoryItemTextEdit3.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            repositoryItemTextEdit3.AppearanceReadOnly.Options.UseBackColor = true;
            repositoryItemTextEdit3.AutoHeight = false;
            repositoryItemTextEdit3.Name = "repositoryItemTextEdit3";
            repositoryItemTextEdit3.ReadOnly = true;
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
            repositoryItemDateEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            repositoryItemDateEdit1.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
            // 
            // bitPrint
            // 
            bitPrint.Caption = "打印";
            bitPrint.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
            bitPrint.DropDownControl = popupMenu1;
            bitPrint.Enabled = false;
            bitPrint.Id = 16;
            bitPrint.ImageOptions.LargeImageIndex = 7;
            bitPrint.Name = "bitPrint";
            bitPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(bitPrint_ItemClick);
            // 
            // popupMenu1
            // 
            popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(meuOutExcel, true),
                new DevExpress.XtraBars.LinkPersistInfo(meuOutPdf)});
            popupMenu1.Manager = barManager1;
            popupMenu1.Name = "popupMenu1";
            // 
            // meuOutExcel
            // 
            meuOutExcel.Caption = "导出Excel文件";
            meuOutExcel.Id = 37;
            meuOutExcel.ImageOptions.ImageIndex = 1;
            meuOutExcel.Name = "meuOutExcel";
            meuOutExcel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(meuOutExcel_ItemClick);
            // 
            // meuOutPdf
            // 
            meuOutPdf.Caption = "导出Pdf文件";
            meuOutPdf.Id = 38;
            meuOutPdf.ImageOptions.ImageIndex = 2;
            meuOutPdf.Name = "meuOutPdf";
            meuOutPdf.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barLargeButtonItem1_ItemClick);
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
            // MenuImage24
            // 
            MenuImage24.ImageSize = new System.Drawing.Size(24, 24);
            MenuImage24.ImageStream = (DevExpress.Utils.ImageCollectionStreamer)resources.GetObject("MenuImage24.ImageStream");
            MenuImage24.Images.SetKeyName(0, "24all-01.png");
            MenuImage24.Images.SetKeyName(1, "24all-10.png");
            MenuImage24.Images.SetKeyName(2, "24all-12.png");
            MenuImage24.Images.SetKeyName(3, "24all-17.png");
            MenuImage24.Images.SetKeyName(4, "24all-18.png");
            MenuImage24.Images.SetKeyName(5, "24all-20.png");
            MenuImage24.Images.SetKeyName(6, "24all-25.png");
            MenuImage24.Images.SetKeyName(7, "24all-34.png");
            MenuImage24.Images.SetKeyName(8, "24all-46.png");
            // 
            // layoutControl1
            // 
            layoutControl1.AllowCustomization = false;
            layoutControl1.Controls.Add(Remark);
            layoutControl1.Controls.Add(DepartmentId);
            layoutControl1.Controls.Add(AgentId);
            layoutControl1.Controls.Add(CompanyId);
            layoutControl1.Controls.Add(gridControl1);
            layoutControl1.Controls.Add(TileControl1);
            layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl1.Location = new System.Drawing.Point(0, 32);
            layoutControl1.Margin = new System.Windows.Forms.Padding(4);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(420, 465, 312, 437);
            layoutControl1.OptionsFocus.AllowFocusGroups = false;
            layoutControl1.OptionsFocus.AllowFocusReadonlyEditors = false;
            layoutControl1.OptionsFocus.AllowFocusTabbedGroups = false;
            layoutControl1.OptionsFocus.EnableAutoTabOrder = false;
            layoutControl1.Root = layoutControlGroup1;
            layoutControl1.Size = new System.Drawing.Size(800, 568);
            layoutControl1.TabIndex = 18;
            layoutControl1.Text = "layoutControl1";
            // 
            // Remark
            // 
            Remark.EditValue = "";
            Remark.Id = 0;
            Remark.Location = new System.Drawing.Point(81, 32);
            Remark.Margin = new System.Windows.Forms.Padding(2);
            Remark.MenuManager = barManager1;
            Remark.Name = "Remark";
            Remark.Size = new System.Drawing.Size(495, 20);
            Remark.StyleController = layoutControl1;
            Remark.TabIndex = 3;
            Remark.Tag = "备注";
            Remark.Value = null;
            // 
            // DepartmentId
            // 
            DepartmentId.EditValue = "";
            DepartmentId.Id = 0;
            DepartmentId.Location = new System.Drawing.Point(216, 4);
            DepartmentId.Margin = new System.Windows.Forms.Padding(2);
            DepartmentId.MenuManager = barManager1;
            DepartmentId.Name = "DepartmentId";
            DepartmentId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton()});
            DepartmentId.Size = new System.Drawing.Size(50, 20);
            DepartmentId.StyleController = layoutControl1;
            DepartmentId.TabIndex = 1;
            DepartmentId.Tag = "部门";
            DepartmentId.Value = null;
            DepartmentId.OnCreateFrom += new Pellelor.Controls.PellelorControls.Editors.PellelorButtonEdit.CreateFormHandler(DepartmentId_OnCreateFrom);
            // 
            // AgentId
            // 
            AgentId.EditValue = "";
            AgentId.Id = 0;
            AgentId.Location = new System.Drawing.Point(351, 4);
            AgentId.Margin = new System.Windows.Forms.Padding(2);
            AgentId.MenuManager = barManager1;
            AgentId.Name = "AgentId";
            AgentId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton()});
            AgentId.Size = new System.Drawing.Size(50, 20);
            AgentId.StyleController = layoutControl1;
            AgentId.TabIndex = 2;
            AgentId.Tag = "经办人";
            AgentId.Value = null;
            AgentId.OnCreateFrom += new Pellelor.Controls.PellelorControls.Editors.PellelorButtonEdit.CreateFormHandler(AgentId_OnCreateFrom);
            // 
            // CompanyId
            // 
            CompanyId.EditValue = "";
            CompanyId.Id = 0;
            CompanyId.Location = new System.Drawing.Point(81, 4);
            CompanyId.Margin = new System.Windows.Forms.Padding(2);
            CompanyId.MenuManager = barManager1;
            CompanyId.Name = "CompanyId";
            CompanyId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton()});
            CompanyId.Size = new System.Drawing.Size(50, 20);
            CompanyId.StyleController = layoutControl1;
            CompanyId.TabIndex = 0;
            CompanyId.Tag = "单位";
            CompanyId.Value = null;
            CompanyId.OnCreateFrom += new Pellelor.Controls.PellelorControls.Editors.PellelorButtonEdit.CreateFormHandler(CompanyId_OnCreateFrom);
            CompanyId.OnValueChanged += new Pellelor.Controls.PellelorControls.Editors.PellelorButtonEdit.ValueChangedHandler(CompanyId_OnValueChanged);
            // 
            // gridControl1
            // 
            gridControl1.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2);
            gridControl1.ImeMode = System.Windows.Forms.ImeMode.Off;
            gridControl1.Location = new System.Drawing.Point(2, 58);
            gridControl1.MainView = gridView1;
            gridControl1.MenuManager = barManager1;
            gridControl1.Name = "gridControl1";
            gridControl1.Size = new System.Drawing.Size(576, 508);
            gridControl1.TabIndex = 4;
            gridControl1.Tag = "科目";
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
            gridView1.OptionsClipboard.AllowCopy = DevExpress.Utils.DefaultBoolean.False;
            gridView1.OptionsCustomization.AllowColumnMoving = false;
            gridView1.OptionsCustomization.AllowFilter = false;
            gridView1.OptionsCustomization.AllowGroup = false;
            gridView1.OptionsCustomization.AllowQuickHideColumns = false;
            gridView1.OptionsCustomization.AllowSort = false;
            gridView1.OptionsMenu.EnableColumnMenu = false;
            gridView1.OptionsMenu.EnableFooterMenu = false;
            gridView1.OptionsMenu.EnableGroupPanelMenu = false;
            gridView1.OptionsNavigation.EnterMoveNextColumn = true;
            gridView1.OptionsView.ColumnAutoWidth = false;
            gridView1.OptionsView.ShowDetailButtons = false;
            gridView1.OptionsView.ShowFooter = true;
            gridView1.OptionsView.ShowGroupPanel = false;
            gridView1.RowHeight = 24;
            gridView1.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(gridView1_CustomDrawRowIndicator);
            gridView1.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(gridView1_CustomDrawCell);
            gridView1.CustomDrawFooterCell += new DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventHandler(gridView1_CustomDrawFooterCell);
            gridView1.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(gridView1_CellValueChanged);
            gridView1.MouseWheel += new System.Windows.Forms.MouseEventHandler(gridView1_MouseWheel);
            gridView1.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(gridView1_ValidatingEditor);
            gridView1.RowCountChanged += new System.EventHandler(gridView1_RowCountChanged);
            // 
            // TileControl1
            // 
            TileControl1.AllowDrag = false;
            TileControl1.AllowDragTilesBetweenGroups = false;
            TileControl1.AllowItemHover = true;
            TileControl1.AllowSelectedItemBorder = false;
            TileControl1.AppearanceGroupText.Font = new System.Drawing.Font("微软雅黑", 10F);
            TileControl1.AppearanceGroupText.Options.UseFont = true;
            TileControl1.AppearanceItem.Normal.BackColor = System.Drawing.Color.WhiteSmoke;
            TileControl1.AppearanceItem.Normal.BackColor2 = System.Drawing.Color.WhiteSmoke;
            TileControl1.AppearanceItem.Normal.ForeColor = System.Drawing.Color.Black;
            TileControl1.AppearanceItem.Normal.Options.UseBackColor = true;
            TileControl1.AppearanceItem.Normal.Options.UseBorderColor = true;
            TileControl1.AppearanceItem.Normal.Options.UseForeColor = true;
            TileControl1.AppearanceText.Font = new System.Drawing.Font("微软雅黑", 13F);
            TileControl1.AppearanceText.Options.UseFont = true;
            TileControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            TileControl1.IndentBetweenGroups = 12;
            TileControl1.ItemCheckMode = DevExpress.XtraEditors.TileItemCheckMode.Single;
            TileControl1.ItemSize = 90;
            TileControl1.ItemTextShowMode = DevExpress.XtraEditors.TileItemContentShowMode.Always;
            TileControl1.Location = new System.Drawing.Point(582, 2);
            TileControl1.Margin = new System.Windows.Forms.Padding(2);
            TileControl1.Name = "TileControl1";
            TileControl1.Orientation = System.Windows.Forms.Orientation.Vertical;
            TileControl1.Padding = new System.Windows.Forms.Padding(4);
            TileControl1.ScrollMode = DevExpress.XtraEditors.TileControlScrollMode.ScrollBar;
            TileControl1.ShowGroupText = true;
            TileControl1.ShowText = true;
            TileControl1.ShowToolTips = false;
            TileControl1.Size = new System.Drawing.Size(216, 564);
            TileControl1.TabIndex = 5;
            TileControl1.Text = "草稿";
            TileControl1.VerticalContentAlignment = DevExpress.Utils.VertAlignment.Top;
            TileControl1.OnCreateDb += new Pellelor.Controls.PellelorControls.Editors.PellelorTileControl.CreateDbHandler(TileControl1_OnCreateDb);
            TileControl1.OnCreateTileItem += new Pellelor.Controls.PellelorControls.Editors.PellelorTileControl.CreateItemHandler(TileControl1_OnCreateTileItem);
            TileControl1.OnItemClick += new Pellelor.Controls.PellelorControls.Editors.PellelorTileControl.ItemClickHandler(TileControl1_OnItemClick);
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.AllowHide = false;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                layoutControlItem10,
                emptySpaceItem2,
                layoutControlItem4,
                layoutControlItem1,
                layoutControlItem2,
                layoutControlItem3,
                layoutControlItem8});
            layoutControlGroup1.Name = "Root";
            layoutControlGroup1.OptionsItemText.TextToControlDistance = 4;
            layoutControlGroup1.Size = new System.Drawing.Size(800, 568);
            layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            layoutControlItem10.Control = TileControl1;
            layoutControlItem10.Location = new System.Drawing.Point(580, 0);
            layoutControlItem10.MaxSize = new System.Drawing.Size(220, 0);
            layoutControlItem10.MinSize = new System.Drawing.Size(220, 21);
            layoutControlItem10.Name = "layoutControlItem10";
            layoutControlItem10.Size = new System.Drawing.Size(220, 568);
            layoutControlItem10.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem10.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            emptySpaceItem2.AllowHotTrack = false;
            emptySpaceItem2.Location = new System.Drawing.Point(405, 0);
            emptySpaceItem2.Name = "emptySpaceItem2";
            emptySpaceItem2.Size = new System.Drawing.Size(175, 28);
            emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem4
            // 
            layoutControlItem4.Control = gridControl1;
            layoutControlItem4.Location = new System.Drawing.Point(0, 56);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.Size = new System.Drawing.Size(580, 512);
            layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = CompanyId;
            layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(135, 28);
            layoutControlItem1.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            layoutControlItem1.Text = "单位*(&C):";
            layoutControlItem1.TextSize = new System.Drawing.Size(73, 14);
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = AgentId;
            layoutControlItem2.Location = new System.Drawing.Point(270, 0);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new System.Drawing.Size(135, 28);
            layoutControlItem2.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            layoutControlItem2.Text = "经办人*(&T)：";
            layoutControlItem2.TextSize = new System.Drawing.Size(73, 14);
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.Control = DepartmentId;
            layoutControlItem3.Location = new System.Drawing.Point(135, 0);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new System.Drawing.Size(135, 28);
            layoutControlItem3.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            layoutControlItem3.Text = "部门*(&D):";
            layoutControlItem3.TextSize = new System.Drawing.Size(73, 14);
            // 
            // layoutControlItem8
            // 
            layoutControlItem8.Control = Remark;
            layoutControlItem8.Location = new System.Drawing.Point(0, 28);
            layoutControlItem8.Name = "layoutControlItem8";
            layoutControlItem8.Size = new System.Drawing.Size(580, 28);
            layoutControlItem8.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            layoutControlItem8.Text = "备注(&K):";
            layoutControlItem8.TextSize = new System.Drawing.Size(73, 14);
            // 
            // PaymentIncreasePage
            // 
            Appearance.BackColor = System.Drawing.Color.White;
            Appearance.Options.UseBackColor = true;
            AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            Controls.Add(layoutControl1);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            Margin = new System.Windows.Forms.Padding(3);
            Name = "PaymentIncreasePage";
            ((System.ComponentModel.ISupportInitialize)barAndDockingController1).EndInit();
            ((System.ComponentModel.ISupportInitialize)barManager1).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemTextEdit3).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemDateEdit1.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemDateEdit1).EndInit();
            ((System.ComponentModel.ISupportInitialize)popupMenu1).EndInit();
            ((System.ComponentModel.ISupportInitialize)MenuImage16).EndInit();
            ((System.ComponentModel.ISupportInitialize)MenuImage24).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)Remark.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)DepartmentId.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)AgentId.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)CompanyId.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridControl1).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem10).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem8).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarLargeButtonItem bitNew;
        private DevExpress.XtraBars.BarLargeButtonItem bitSave;
        private DevExpress.XtraBars.BarLargeButtonItem bitDeleteRow;
        private DevExpress.XtraBars.BarLargeButtonItem bitDelete;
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
        internal DevExpress.Utils.ImageCollection MenuImage16;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private Pellelor.Controls.PellelorControls.Editors.PellelorTextEdit Remark;
        private Pellelor.Controls.PellelorControls.Editors.PellelorButtonEdit DepartmentId;
        private Pellelor.Controls.PellelorControls.Editors.PellelorButtonEdit AgentId;
        private Pellelor.Controls.PellelorControls.Editors.PellelorButtonEdit CompanyId;
        internal DevExpress.XtraGrid.GridControl gridControl1;
        internal DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        internal Pellelor.Controls.PellelorControls.Editors.PellelorTileControl TileControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraBars.BarLargeButtonItem meuOutExcel;
        private DevExpress.XtraBars.BarLargeButtonItem meuOutPdf;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
    }
}
