namespace Pellelor.Business.Human
{
    partial class OfferEntryPage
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
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barmenu = new DevExpress.XtraBars.Bar();
            this.bitQuery = new DevExpress.XtraBars.BarLargeButtonItem();
            this.bitScan = new DevExpress.XtraBars.BarLargeButtonItem();
            this.bitAudit = new DevExpress.XtraBars.BarLargeButtonItem();
            this.bitDelete = new DevExpress.XtraBars.BarLargeButtonItem();
            this.bitPrint = new DevExpress.XtraBars.BarLargeButtonItem();
            this.bitExport = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.panelFilter = new DevExpress.XtraEditors.PanelControl();
            this.labelQrCode = new DevExpress.XtraEditors.LabelControl();
            this.QrCode = new DevExpress.XtraEditors.TextEdit();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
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
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.bitQuery,
            this.bitScan,
            this.bitAudit,
            this.bitDelete,
            this.bitPrint,
            this.bitExport});
            this.barManager1.MainMenu = this.barmenu;
            this.barManager1.MaxItemId = 6;
            // 
            // barmenu
            // 
            this.barmenu.BarName = "Main menu";
            this.barmenu.DockCol = 0;
            this.barmenu.DockRow = 0;
            this.barmenu.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.barmenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bitQuery),
            new DevExpress.XtraBars.LinkPersistInfo(this.bitScan),
            new DevExpress.XtraBars.LinkPersistInfo(this.bitAudit),
            new DevExpress.XtraBars.LinkPersistInfo(this.bitDelete),
            new DevExpress.XtraBars.LinkPersistInfo(this.bitPrint),
            new DevExpress.XtraBars.LinkPersistInfo(this.bitExport)});
            this.barmenu.OptionsBar.AllowQuickCustomization = false;
            this.barmenu.OptionsBar.DrawDragBorder = false;
            this.barmenu.OptionsBar.UseWholeRow = true;
            this.barmenu.Text = "Main menu";
            // 
            // bitQuery
            // 
            this.bitQuery.Caption = "查询";
            this.bitQuery.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
            this.bitQuery.Id = 0;
            this.bitQuery.Name = "bitQuery";
            this.bitQuery.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bitQuery_ItemClick);
            // 
            // bitScan
            // 
            this.bitScan.Caption = "扫码入职";
            this.bitScan.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
            this.bitScan.Id = 1;
            this.bitScan.Name = "bitScan";
            this.bitScan.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bitScan_ItemClick);
            // 
            // bitAudit
            // 
            this.bitAudit.Caption = "审核";
            this.bitAudit.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
            this.bitAudit.Id = 2;
            this.bitAudit.Name = "bitAudit";
            this.bitAudit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bitAudit_ItemClick);
            // 
            // bitDelete
            // 
            this.bitDelete.Caption = "删除";
            this.bitDelete.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
            this.bitDelete.Id = 3;
            this.bitDelete.Name = "bitDelete";
            this.bitDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bitDelete_ItemClick);
            // 
            // bitPrint
            // 
            this.bitPrint.Caption = "打印";
            this.bitPrint.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
            this.bitPrint.Id = 4;
            this.bitPrint.Name = "bitPrint";
            this.bitPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bitPrint_ItemClick);
            // 
            // bitExport
            // 
            this.bitExport.Caption = "导出";
            this.bitExport.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
            this.bitExport.Id = 5;
            this.bitExport.Name = "bitExport";
            this.bitExport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bitExport_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(1000, 32);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 600);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(1000, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 32);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 568);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1000, 32);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 568);
            // 
            // panelFilter
            // 
            this.panelFilter.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelFilter.Location = new System.Drawing.Point(0, 32);
            this.panelFilter.Name = "panelFilter";
            this.panelFilter.Size = new System.Drawing.Size(1000, 44);
            // 
            // QrCode
            // 
            this.labelQrCode.Location = new System.Drawing.Point(10, 14);
            this.labelQrCode.Name = "labelQrCode";
            this.labelQrCode.Text = "入职二维码:";
            this.QrCode.Location = new System.Drawing.Point(92, 10);
            this.QrCode.Name = "QrCode";
            this.QrCode.Size = new System.Drawing.Size(220, 24);
            this.QrCode.TabIndex = 1;
            this.QrCode.Tag = "入职二维码";
            this.panelFilter.Controls.Add(this.labelQrCode);
            this.panelFilter.Controls.Add(this.QrCode);
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 76);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(1000, 524);
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.IndicatorWidth = 42;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // OfferEntryPage
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.panelFilter);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "OfferEntryPage";
            this.Size = new System.Drawing.Size(1000, 600);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar barmenu;
        private DevExpress.XtraBars.BarLargeButtonItem bitQuery;
        private DevExpress.XtraBars.BarLargeButtonItem bitScan;
        private DevExpress.XtraBars.BarLargeButtonItem bitAudit;
        private DevExpress.XtraBars.BarLargeButtonItem bitDelete;
        private DevExpress.XtraBars.BarLargeButtonItem bitPrint;
        private DevExpress.XtraBars.BarLargeButtonItem bitExport;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.PanelControl panelFilter;
        private DevExpress.XtraEditors.LabelControl labelQrCode;
        private DevExpress.XtraEditors.TextEdit QrCode;
        internal DevExpress.XtraGrid.GridControl gridControl1;
        internal DevExpress.XtraGrid.Views.Grid.GridView gridView1;
    }
}
