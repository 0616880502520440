namespace Pellelor.Business.Human
{
    partial class ContractPage
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        internal DevExpress.Utils.ImageCollection MenuImage24;
        internal DevExpress.Utils.ImageCollection MenuImage16;
        private DevExpress.XtraBars.BarDockControl barDockControl1;
        private DevExpress.XtraBars.BarDockControl barDockControl2;
        private DevExpress.XtraBars.BarDockControl barDockControl3;
        private DevExpress.XtraBars.BarDockControl barDockControl4;
        private DevExpress.XtraBars.PopupMenu prtMenu;
        private DevExpress.XtraBars.BarLargeButtonItem meuPrint;
        private DevExpress.XtraBars.BarLargeButtonItem meuPrintContract;
        private DevExpress.XtraBars.BarLargeButtonItem meuPrintSignNotice;
        private DevExpress.XtraBars.BarLargeButtonItem meuPrintContinue;
        private DevExpress.XtraBars.BarLargeButtonItem meuPrintDissolve;
        private DevExpress.XtraBars.BarLargeButtonItem meuOutExcel;
        private DevExpress.XtraBars.BarLargeButtonItem meuOutPdf;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarLargeButtonItem bitSigning;
        private DevExpress.XtraBars.BarLargeButtonItem bitDelete;
        private DevExpress.XtraBars.BarLargeButtonItem bitDissolve;
        private DevExpress.XtraBars.BarLargeButtonItem bitPrint;
        private DevExpress.XtraBars.BarEditItem bitFilter;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraBars.BarLargeButtonItem bitView;
        internal DevExpress.XtraGrid.GridControl gridControl1;
        internal DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        internal DevExpress.XtraTreeList.TreeList trlList;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn col1;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ContractPage));
            MenuImage24 = new DevExpress.Utils.ImageCollection(components);
            MenuImage16 = new DevExpress.Utils.ImageCollection(components);
            prtMenu = new DevExpress.XtraBars.PopupMenu(components);
            meuPrint = new DevExpress.XtraBars.BarLargeButtonItem();
            meuPrintContract = new DevExpress.XtraBars.BarLargeButtonItem();
            meuPrintSignNotice = new DevExpress.XtraBars.BarLargeButtonItem();
            meuPrintContinue = new DevExpress.XtraBars.BarLargeButtonItem();
            meuPrintDissolve = new DevExpress.XtraBars.BarLargeButtonItem();
            meuOutExcel = new DevExpress.XtraBars.BarLargeButtonItem();
            meuOutPdf = new DevExpress.XtraBars.BarLargeButtonItem();
            barManager1 = new DevExpress.XtraBars.BarManager(components);
            bar1 = new DevExpress.XtraBars.Bar();
            bitSigning = new DevExpress.XtraBars.BarLargeButtonItem();
            bitDelete = new DevExpress.XtraBars.BarLargeButtonItem();
            bitDissolve = new DevExpress.XtraBars.BarLargeButtonItem();
            bitPrint = new DevExpress.XtraBars.BarLargeButtonItem();
            bitFilter = new DevExpress.XtraBars.BarEditItem();
            repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            bitView = new DevExpress.XtraBars.BarLargeButtonItem();
            barDockControl1 = new DevExpress.XtraBars.BarDockControl();
            barDockControl2 = new DevExpress.XtraBars.BarDockControl();
            barDockControl3 = new DevExpress.XtraBars.BarDockControl();
            barDockControl4 = new DevExpress.XtraBars.BarDockControl();
            gridControl1 = new DevExpress.XtraGrid.GridControl();
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            trlList = new DevExpress.XtraTreeList.TreeList();
            treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            col1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            ((System.ComponentModel.ISupportInitialize)barAndDockingController1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)MenuImage24).BeginInit();
            ((System.ComponentModel.ISupportInitialize)MenuImage16).BeginInit();
            ((System.ComponentModel.ISupportInitialize)prtMenu).BeginInit();
            ((System.ComponentModel.ISupportInitialize)barManager1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemComboBox1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)trlList).BeginInit();
            SuspendLayout();
            // 
            // MenuImage24
            // 
            barAndDockingController1.PropertiesBar.ScaleIcons = false;
            MenuImage24.ImageSize = new System.Drawing.Size(24, 24);
            MenuImage24.ImageStream = (DevExpress.Utils.ImageCollectionStreamer)resources.GetObject("MenuImage24.ImageStream");
            MenuImage24.Images.SetKeyName(0, "24all-03.png");
            MenuImage24.Images.SetKeyName(1, "24all-04.png");
            MenuImage24.Images.SetKeyName(2, "24all-10.png");
            MenuImage24.Images.SetKeyName(3, "24all-26.png");
            MenuImage24.Images.SetKeyName(4, "24all-34.png");
            MenuImage24.Images.SetKeyName(5, "24all-28.png");
            MenuImage24.Images.SetKeyName(6, "24all-52.png");
            // 
            // MenuImage16
            //
            MenuImage16.ImageStream = (DevExpress.Utils.ImageCollectionStreamer)resources.GetObject("MenuImage16.ImageStream");
            MenuImage16.Images.SetKeyName(0, "Menu16-05.png");
            MenuImage16.Images.SetKeyName(1, "Menu16-06.png");
            MenuImage16.Images.SetKeyName(2, "Menu16-07.png");
            MenuImage16.Images.SetKeyName(3, "Menu16-11.png");
            // 
            // prtMenu
            // 
            prtMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(meuPrint), new DevExpress.XtraBars.LinkPersistInfo(meuPrintContract), new DevExpress.XtraBars.LinkPersistInfo(meuPrintSignNotice), new DevExpress.XtraBars.LinkPersistInfo(meuPrintContinue), new DevExpress.XtraBars.LinkPersistInfo(meuPrintDissolve), new DevExpress.XtraBars.LinkPersistInfo(meuOutExcel, true), new DevExpress.XtraBars.LinkPersistInfo(meuOutPdf) });
            prtMenu.Manager = barManager1;
            prtMenu.Name = "prtMenu";
            // 
            // meuPrint
            // 
            meuPrint.Caption = "打印";
            meuPrint.Id = 15;
            meuPrint.ImageOptions.ImageIndex = 0;
            meuPrint.Name = "meuPrint";
            meuPrint.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            meuPrint.ItemClick += meuPrint_ItemClick;
            // 
            // meuPrintContract
            // 
            meuPrintContract.Caption = "打印合同";
            meuPrintContract.Id = 18;
            meuPrintContract.Name = "meuPrintContract";
            meuPrintContract.ItemClick += meuPrintContract_ItemClick;
            //
            // meuPrintSignNotice
            //
            meuPrintSignNotice.Caption = "打印签订通知书";
            meuPrintSignNotice.Id = 33;
            meuPrintSignNotice.ImageOptions.ImageIndex = 3;
            meuPrintSignNotice.Name = "meuPrintSignNotice";
            meuPrintSignNotice.ItemClick += meuPrintSignNotice_ItemClick;
            // 
            // meuPrintContinue
            // 
            meuPrintContinue.Caption = "打印续签通知书";
            meuPrintContinue.Id = 19;
            meuPrintContinue.Name = "meuPrintContinue";
            meuPrintContinue.ItemClick += meuPrintContinue_ItemClick;
            // 
            // meuPrintDissolve
            // 
            meuPrintDissolve.Caption = "打印解除通知书";
            meuPrintDissolve.Id = 20;
            meuPrintDissolve.Name = "meuPrintDissolve";
            meuPrintDissolve.ItemClick += meuPrintDissolve_ItemClick;
            //
            // meuOutExcel
            //
            meuOutExcel.Caption = "导出Excel文件";
            meuOutExcel.Id = 21;
            meuOutExcel.ImageOptions.ImageIndex = 1;
            meuOutExcel.Name = "meuOutExcel";
            meuOutExcel.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            meuOutExcel.ItemClick += meuOutExcel_ItemClick;
            // 
            // meuOutPdf
            // 
            meuOutPdf.Caption = "导出Pdf文件";
            meuOutPdf.Id = 22;
            meuOutPdf.ImageOptions.ImageIndex = 2;
            meuOutPdf.Name = "meuOutPdf";
            meuOutPdf.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            meuOutPdf.ItemClick += meuOutPdf_ItemClick;
            // 
            // barManager1
            // 
            barManager1.AllowCustomization = false;
            barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] { bar1 });
            barManager1.Controller = barAndDockingController1;
            barManager1.DockControls.Add(barDockControl1);
            barManager1.DockControls.Add(barDockControl2);
            barManager1.DockControls.Add(barDockControl3);
            barManager1.DockControls.Add(barDockControl4);
            barManager1.Form = this;
            barManager1.Images = MenuImage16;
            barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] { bitSigning, bitView, bitPrint, bitFilter, bitDelete, bitDissolve, meuPrint, meuPrintContract, meuPrintContinue, meuPrintDissolve, meuOutExcel, meuOutPdf, meuPrintSignNotice });
            barManager1.LargeImages = MenuImage24;
            barManager1.MainMenu = bar1;
            barManager1.MaxItemId = 66;
            barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repositoryItemComboBox1 });
            // 
            // bar1
            // 
            bar1.BarName = "Main menu";
            bar1.DockCol = 0;
            bar1.DockRow = 0;
            bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(bitSigning), new DevExpress.XtraBars.LinkPersistInfo(bitDelete), new DevExpress.XtraBars.LinkPersistInfo(bitDissolve), new DevExpress.XtraBars.LinkPersistInfo(bitPrint, true), new DevExpress.XtraBars.LinkPersistInfo(bitFilter), new DevExpress.XtraBars.LinkPersistInfo(bitView) });
            bar1.OptionsBar.AllowQuickCustomization = false;
            bar1.OptionsBar.AutoPopupMode = DevExpress.XtraBars.BarAutoPopupMode.None;
            bar1.OptionsBar.DrawDragBorder = false;
            bar1.OptionsBar.UseWholeRow = true;
            bar1.Text = "Main menu";
            // 
            // bitSigning
            // 
            bitSigning.Caption = "签订合同";
            bitSigning.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
            bitSigning.Enabled = false;
            bitSigning.Id = 3;
            bitSigning.ImageOptions.LargeImageIndex = 1;
            bitSigning.Name = "bitSigning";
            bitSigning.ItemClick += bitSigning_ItemClick;
            // 
            // bitDelete
            // 
            bitDelete.Caption = "删除";
            bitDelete.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
            bitDelete.Enabled = false;
            bitDelete.Id = 13;
            bitDelete.ImageOptions.LargeImageIndex = 2;
            bitDelete.Name = "bitDelete";
            bitDelete.ItemClick += bitDelete_ItemClick;
            // 
            // bitDissolve
            // 
            bitDissolve.Caption = "解除合同";
            bitDissolve.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
            bitDissolve.Enabled = false;
            bitDissolve.Id = 14;
            bitDissolve.ImageOptions.LargeImageIndex = 6;
            bitDissolve.Name = "bitDissolve";
            bitDissolve.ItemClick += bitDissolve_ItemClick;
            // 
            // bitPrint
            // 
            bitPrint.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            bitPrint.Caption = "打印";
            bitPrint.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
            bitPrint.DropDownControl = prtMenu;
            bitPrint.Enabled = false;
            bitPrint.Id = 10;
            bitPrint.ImageOptions.LargeImageIndex = 4;
            bitPrint.Name = "bitPrint";
            bitPrint.ItemClick += bitPrint_ItemClick;
            // 
            // bitFilter
            // 
            bitFilter.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            bitFilter.Caption = "过滤:";
            bitFilter.Edit = repositoryItemComboBox1;
            bitFilter.EditValue = "仅显示未签订项";
            bitFilter.EditWidth = 189;
            bitFilter.Id = 12;
            bitFilter.Name = "bitFilter";
            bitFilter.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            bitFilter.EditValueChanged += bitFilter_EditValueChanged;
            // 
            // repositoryItemComboBox1
            // 
            repositoryItemComboBox1.AutoHeight = false;
            repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repositoryItemComboBox1.Items.AddRange(new object[] { "仅显示未签订项", "仅显示待续签项", "仅显示履约项", "仅显示失效项", "仅显示即将生效项" });
            repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            repositoryItemComboBox1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // bitView
            // 
            bitView.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            bitView.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Left;
            bitView.Id = 8;
            bitView.ImageOptions.LargeImageIndex = 5;
            bitView.Name = "bitView";
            bitView.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            bitView.ItemClick += bitView_ItemClick;
            // 
            // barDockControl1
            // 
            barDockControl1.CausesValidation = false;
            barDockControl1.Dock = System.Windows.Forms.DockStyle.Top;
            barDockControl1.Location = new System.Drawing.Point(0, 0);
            barDockControl1.Manager = barManager1;
            barDockControl1.Margin = new System.Windows.Forms.Padding(2);
            barDockControl1.Size = new System.Drawing.Size(800, 32);
            // 
            // barDockControl2
            // 
            barDockControl2.CausesValidation = false;
            barDockControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            barDockControl2.Location = new System.Drawing.Point(0, 600);
            barDockControl2.Manager = barManager1;
            barDockControl2.Margin = new System.Windows.Forms.Padding(2);
            barDockControl2.Size = new System.Drawing.Size(800, 0);
            // 
            // barDockControl3
            // 
            barDockControl3.CausesValidation = false;
            barDockControl3.Dock = System.Windows.Forms.DockStyle.Left;
            barDockControl3.Location = new System.Drawing.Point(0, 32);
            barDockControl3.Manager = barManager1;
            barDockControl3.Margin = new System.Windows.Forms.Padding(2);
            barDockControl3.Size = new System.Drawing.Size(0, 568);
            // 
            // barDockControl4
            // 
            barDockControl4.CausesValidation = false;
            barDockControl4.Dock = System.Windows.Forms.DockStyle.Right;
            barDockControl4.Location = new System.Drawing.Point(800, 32);
            barDockControl4.Manager = barManager1;
            barDockControl4.Margin = new System.Windows.Forms.Padding(2);
            barDockControl4.Size = new System.Drawing.Size(0, 568);
            // 
            // gridControl1
            // 
            gridControl1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            gridControl1.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2);
            gridControl1.ImeMode = System.Windows.Forms.ImeMode.Off;
            gridControl1.Location = new System.Drawing.Point(230, 36);
            gridControl1.MainView = gridView1;
            gridControl1.Margin = new System.Windows.Forms.Padding(2);
            gridControl1.Name = "gridControl1";
            gridControl1.Size = new System.Drawing.Size(568, 560);
            gridControl1.TabIndex = 38;
            gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView1 });
            // 
            // gridView1
            // 
            gridView1.Appearance.HeaderPanel.Options.UseTextOptions = true;
            gridView1.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridView1.ColumnPanelRowHeight = 24;
            gridView1.DetailHeight = 280;
            gridView1.GridControl = gridControl1;
            gridView1.IndicatorWidth = 52;
            gridView1.Name = "gridView1";
            gridView1.OptionsBehavior.Editable = false;
            gridView1.OptionsBehavior.FocusLeaveOnTab = true;
            gridView1.OptionsCustomization.AllowColumnMoving = false;
            gridView1.OptionsCustomization.AllowFilter = false;
            gridView1.OptionsCustomization.AllowGroup = false;
            gridView1.OptionsCustomization.AllowQuickHideColumns = false;
            gridView1.OptionsMenu.EnableColumnMenu = false;
            gridView1.OptionsMenu.EnableFooterMenu = false;
            gridView1.OptionsMenu.EnableGroupPanelMenu = false;
            gridView1.OptionsNavigation.EnterMoveNextColumn = true;
            gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView1.OptionsView.ColumnAutoWidth = false;
            gridView1.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowOnlyInEditor;
            gridView1.OptionsView.ShowGroupPanel = false;
            gridView1.RowHeight = 24;
            gridView1.FocusedRowChanged += gridView1_FocusedRowChanged;
            gridView1.DoubleClick += gridView1_DoubleClick;
            gridView1.RowCountChanged += gridView1_RowCountChanged;
            // 
            // trlList
            //
            trlList.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            trlList.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] { treeListColumn1, col1 });
            trlList.Cursor = System.Windows.Forms.Cursors.Default;
            trlList.Location = new System.Drawing.Point(4, 36);
            trlList.Margin = new System.Windows.Forms.Padding(2);
            trlList.MinWidth = 16;
            trlList.Name = "trlList";
            trlList.OptionsBehavior.AllowExpandOnDblClick = false;
            trlList.OptionsBehavior.Editable = false;
            trlList.OptionsSelection.EnableAppearanceFocusedCell = false;
            trlList.OptionsView.FocusRectStyle = DevExpress.XtraTreeList.DrawFocusRectStyle.None;
            trlList.OptionsView.ShowColumns = false;
            trlList.OptionsView.ShowHorzLines = false;
            trlList.OptionsView.ShowIndentAsRowStyle = true;
            trlList.OptionsView.ShowIndicator = false;
            trlList.OptionsView.ShowVertLines = false;
            trlList.RowHeight = 24;
            trlList.Size = new System.Drawing.Size(221, 560);
            trlList.TabIndex = 39;
            trlList.TreeLevelWidth = 14;
            trlList.FocusedNodeChanged += trlList_FocusedNodeChanged;
            // 
            // treeListColumn1
            // 
            treeListColumn1.Caption = "treeListColumn1";
            treeListColumn1.FieldName = "Id";
            treeListColumn1.MinWidth = 16;
            treeListColumn1.Name = "treeListColumn1";
            treeListColumn1.Width = 60;
            // 
            // col1
            // 
            col1.Caption = "treeListColumn1";
            col1.FieldName = "Caption";
            col1.MinWidth = 16;
            col1.Name = "col1";
            col1.Visible = true;
            col1.VisibleIndex = 0;
            col1.Width = 206;
            // 
            // ContractPage
            // 
            Appearance.BackColor = System.Drawing.Color.White;
            Appearance.Options.UseBackColor = true;
            AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            Controls.Add(gridControl1);
            Controls.Add(trlList);
            Controls.Add(barDockControl3);
            Controls.Add(barDockControl4);
            Controls.Add(barDockControl2);
            Controls.Add(barDockControl1);
            Margin = new System.Windows.Forms.Padding(3);
            Name = "ContractPage";
            ((System.ComponentModel.ISupportInitialize)barAndDockingController1).EndInit();
            ((System.ComponentModel.ISupportInitialize)MenuImage24).EndInit();
            ((System.ComponentModel.ISupportInitialize)MenuImage16).EndInit();
            ((System.ComponentModel.ISupportInitialize)prtMenu).EndInit();
            ((System.ComponentModel.ISupportInitialize)barManager1).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemComboBox1).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridControl1).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).EndInit();
            ((System.ComponentModel.ISupportInitialize)trlList).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

    }
}
