namespace Pellelor.Business.Customer
{
    partial class TradeSpecialPage
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarLargeButtonItem bitSave;
        private DevExpress.XtraBars.BarLargeButtonItem bitDelete;
        private DevExpress.XtraBars.BarLargeButtonItem bitPrint;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraBars.BarLargeButtonItem menPrint;
        private DevExpress.XtraBars.BarLargeButtonItem menOutExcel;
        private DevExpress.XtraBars.BarLargeButtonItem menOutPdf;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private Controls.PellelorControls.Editors.PellelorSearchLookUpEdit DownDealerId;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraEditors.SimpleButton butQuery;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private Controls.PellelorControls.Editors.PellelorTextEdit ProductCode;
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

        #region 窗体初始化
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.bitSave = new DevExpress.XtraBars.BarLargeButtonItem();
            this.bitDelete = new DevExpress.XtraBars.BarLargeButtonItem();
            this.bitPrint = new DevExpress.XtraBars.BarLargeButtonItem();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.menPrint = new DevExpress.XtraBars.BarLargeButtonItem();
            this.menOutExcel = new DevExpress.XtraBars.BarLargeButtonItem();
            this.menOutPdf = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.DownDealerId = new Controls.PellelorControls.Editors.PellelorSearchLookUpEdit();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.butQuery = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.ProductCode = new Controls.PellelorControls.Editors.PellelorTextEdit();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // barManager1
            // 
            this.barManager1.AllowCustomization = false;
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar2});
            this.barManager1.Controller = this.barAndDockingController1;
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.bitSave,
            this.bitDelete,
            this.bitPrint,
            this.menPrint,
            this.menOutExcel,
            this.menOutPdf});
            this.barManager1.MainMenu = this.bar2;
            this.barManager1.MaxItemId = 6;
            // 
            // bar2
            // 
            this.bar2.BarName = "Main menu";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bitSave),
            new DevExpress.XtraBars.LinkPersistInfo(this.bitDelete),
            new DevExpress.XtraBars.LinkPersistInfo(this.bitPrint, true)});
            this.bar2.OptionsBar.AllowQuickCustomization = false;
            this.bar2.OptionsBar.DrawDragBorder = false;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Main menu";
            // 
            // bitSave
            // 
            this.bitSave.Caption = "保存";
            this.bitSave.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Bottom;
            this.bitSave.Id = 0;
            this.bitSave.Name = "bitSave";
            this.bitSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bitSave_ItemClick);
            // 
            // bitDelete
            // 
            this.bitDelete.Caption = "删除";
            this.bitDelete.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Bottom;
            this.bitDelete.Enabled = false;
            this.bitDelete.Id = 1;
            this.bitDelete.Name = "bitDelete";
            this.bitDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bitDelete_ItemClick);
            // 
            // bitPrint
            // 
            this.bitPrint.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.bitPrint.Caption = "打印";
            this.bitPrint.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Bottom;
            this.bitPrint.DropDownControl = this.popupMenu1;
            this.bitPrint.Enabled = false;
            this.bitPrint.Id = 2;
            this.bitPrint.Name = "bitPrint";
            this.bitPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bitPrint_ItemClick);
            // 
            // popupMenu1
            // 
            this.popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.menPrint),
            new DevExpress.XtraBars.LinkPersistInfo(this.menOutExcel),
            new DevExpress.XtraBars.LinkPersistInfo(this.menOutPdf)});
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.Name = "popupMenu1";
            // 
            // menPrint
            // 
            this.menPrint.Caption = "打印列表";
            this.menPrint.Id = 3;
            this.menPrint.Name = "menPrint";
            this.menPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bitPrint_ItemClick);
            // 
            // menOutExcel
            // 
            this.menOutExcel.Caption = "导出Excel文件";
            this.menOutExcel.Id = 4;
            this.menOutExcel.Name = "menOutExcel";
            this.menOutExcel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.menOutExcel_ItemClick);
            // 
            // menOutPdf
            // 
            this.menOutPdf.Caption = "导出Pdf文件";
            this.menOutPdf.Id = 5;
            this.menOutPdf.Name = "menOutPdf";
            this.menOutPdf.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.menOutPdf_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(900, 56);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 600);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(900, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 56);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 544);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(900, 56);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 544);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.DownDealerId);
            this.panelControl1.Controls.Add(this.butQuery);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.ProductCode);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl1.Location = new System.Drawing.Point(0, 56);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(200, 544);
            this.panelControl1.TabIndex = 0;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Text = "批发客户:";
            // 
            // DownDealerId
            // 
            this.DownDealerId.EditValue = 0;
            this.DownDealerId.Location = new System.Drawing.Point(12, 32);
            this.DownDealerId.Name = "DownDealerId";
            this.DownDealerId.Properties.View = this.gridView2;
            this.DownDealerId.Size = new System.Drawing.Size(176, 20);
            this.DownDealerId.TabIndex = 0;
            this.DownDealerId.Tag = "批发客户";
            // 
            // gridView2
            // 
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // butQuery
            // 
            this.butQuery.Location = new System.Drawing.Point(12, 62);
            this.butQuery.Name = "butQuery";
            this.butQuery.Size = new System.Drawing.Size(176, 32);
            this.butQuery.TabIndex = 1;
            this.butQuery.Text = "查询";
            this.butQuery.Click += new System.EventHandler(this.butQuery_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(12, 110);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Text = "货号/条码（回车加入）:";
            // 
            // ProductCode
            // 
            this.ProductCode.Location = new System.Drawing.Point(12, 130);
            this.ProductCode.Name = "ProductCode";
            this.ProductCode.Size = new System.Drawing.Size(176, 20);
            this.ProductCode.TabIndex = 2;
            this.ProductCode.Tag = "货号";
            this.ProductCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ProductCode_KeyDown);
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(200, 56);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(700, 544);
            this.gridControl1.TabIndex = 1;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.IndicatorWidth = 52;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.RowCountChanged += new System.EventHandler(this.gridView1_RowCountChanged);
            // 
            // TradeSpecialPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "TradeSpecialPage";
            this.Size = new System.Drawing.Size(900, 600);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
