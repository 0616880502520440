namespace Pellelor.Business.Supplier
{
    partial class PurchaseReturnSettlementOrderPage
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar barmenu;
        private DevExpress.XtraBars.BarLargeButtonItem bitNew;
        private DevExpress.XtraBars.BarLargeButtonItem bitSettle;
        private DevExpress.XtraBars.BarLargeButtonItem bitCancel;
        private DevExpress.XtraBars.BarLargeButtonItem bitPrint;
        private DevExpress.XtraBars.BarLargeButtonItem menOutExcel;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private Controls.PellelorControls.Editors.PellelorTextEdit UpDealerId;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private Controls.PellelorControls.Editors.PellelorTextEdit DepartmentId;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private Controls.PellelorControls.Editors.PellelorTextEdit Code;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private Controls.PellelorControls.Editors.PellelorTextEdit Remark;
        private Controls.PellelorControls.Editors.PellelorTileControl TileControl1;
        internal DevExpress.XtraGrid.GridControl gridControl1;
        internal DevExpress.XtraGrid.Views.Grid.GridView gridView1;

        #region 窗体初始化
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barmenu = new DevExpress.XtraBars.Bar();
            this.bitNew = new DevExpress.XtraBars.BarLargeButtonItem();
            this.bitSettle = new DevExpress.XtraBars.BarLargeButtonItem();
            this.bitCancel = new DevExpress.XtraBars.BarLargeButtonItem();
            this.bitPrint = new DevExpress.XtraBars.BarLargeButtonItem();
            this.menOutExcel = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.UpDealerId = new Controls.PellelorControls.Editors.PellelorTextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.DepartmentId = new Controls.PellelorControls.Editors.PellelorTextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.Code = new Controls.PellelorControls.Editors.PellelorTextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.Remark = new Controls.PellelorControls.Editors.PellelorTextEdit();
            this.TileControl1 = new Controls.PellelorControls.Editors.PellelorTileControl();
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
            this.barmenu});
            this.barManager1.Controller = this.barAndDockingController1;
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.bitNew,
            this.bitSettle,
            this.bitCancel,
            this.bitPrint,
            this.menOutExcel});
            this.barManager1.MainMenu = this.barmenu;
            this.barManager1.MaxItemId = 5;
            // 
            // barmenu
            // 
            this.barmenu.BarName = "Main menu";
            this.barmenu.DockCol = 0;
            this.barmenu.DockRow = 0;
            this.barmenu.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.barmenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bitNew),
            new DevExpress.XtraBars.LinkPersistInfo(this.bitSettle, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.bitCancel),
            new DevExpress.XtraBars.LinkPersistInfo(this.bitPrint, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.menOutExcel)});
            this.barmenu.OptionsBar.AllowQuickCustomization = false;
            this.barmenu.OptionsBar.DrawDragBorder = false;
            this.barmenu.OptionsBar.UseWholeRow = true;
            this.barmenu.Text = "Main menu";
            // 
            // bitNew
            // 
            this.bitNew.Caption = "新建";
            this.bitNew.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Bottom;
            this.bitNew.Id = 0;
            this.bitNew.Name = "bitNew";
            this.bitNew.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bitNew_ItemClick);
            // 
            // bitSettle
            // 
            this.bitSettle.Caption = "结算";
            this.bitSettle.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Bottom;
            this.bitSettle.Enabled = false;
            this.bitSettle.Id = 1;
            this.bitSettle.Name = "bitSettle";
            this.bitSettle.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bitSettle_ItemClick);
            // 
            // bitCancel
            // 
            this.bitCancel.Caption = "取消订单";
            this.bitCancel.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Bottom;
            this.bitCancel.Enabled = false;
            this.bitCancel.Id = 2;
            this.bitCancel.Name = "bitCancel";
            this.bitCancel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bitCancel_ItemClick);
            // 
            // bitPrint
            // 
            this.bitPrint.Caption = "打印";
            this.bitPrint.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Bottom;
            this.bitPrint.Enabled = false;
            this.bitPrint.Id = 3;
            this.bitPrint.Name = "bitPrint";
            this.bitPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bitPrint_ItemClick);
            // 
            // menOutExcel
            // 
            this.menOutExcel.Caption = "导出Excel";
            this.menOutExcel.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Bottom;
            this.menOutExcel.Enabled = false;
            this.menOutExcel.Id = 4;
            this.menOutExcel.Name = "menOutExcel";
            this.menOutExcel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.menOutExcel_ItemClick);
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
            this.panelControl1.Controls.Add(this.UpDealerId);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.DepartmentId);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.Code);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.Remark);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 56);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(680, 64);
            this.panelControl1.TabIndex = 0;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(8, 10);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Text = "供应商:";
            // 
            // UpDealerId
            // 
            this.UpDealerId.Location = new System.Drawing.Point(72, 6);
            this.UpDealerId.Name = "UpDealerId";
            this.UpDealerId.Properties.ReadOnly = true;
            this.UpDealerId.Size = new System.Drawing.Size(150, 20);
            this.UpDealerId.TabIndex = 0;
            this.UpDealerId.Tag = "供应商";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(236, 10);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Text = "退货仓库:";
            // 
            // DepartmentId
            // 
            this.DepartmentId.Location = new System.Drawing.Point(300, 6);
            this.DepartmentId.Name = "DepartmentId";
            this.DepartmentId.Properties.ReadOnly = true;
            this.DepartmentId.Size = new System.Drawing.Size(150, 20);
            this.DepartmentId.TabIndex = 1;
            this.DepartmentId.Tag = "退货仓库";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(464, 10);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Text = "单据号:";
            // 
            // Code
            // 
            this.Code.Location = new System.Drawing.Point(520, 6);
            this.Code.Name = "Code";
            this.Code.Properties.ReadOnly = true;
            this.Code.Size = new System.Drawing.Size(150, 20);
            this.Code.TabIndex = 2;
            this.Code.Tag = "单据号";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(8, 38);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Text = "备注:";
            // 
            // Remark
            // 
            this.Remark.Location = new System.Drawing.Point(72, 34);
            this.Remark.Name = "Remark";
            this.Remark.Size = new System.Drawing.Size(598, 20);
            this.Remark.TabIndex = 3;
            this.Remark.Tag = "备注";
            // 
            // TileControl1
            // 
            this.TileControl1.AllowDrag = false;
            this.TileControl1.Dock = System.Windows.Forms.DockStyle.Right;
            this.TileControl1.ItemSize = 90;
            this.TileControl1.Location = new System.Drawing.Point(680, 56);
            this.TileControl1.Name = "TileControl1";
            this.TileControl1.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.TileControl1.Size = new System.Drawing.Size(220, 544);
            this.TileControl1.TabIndex = 2;
            this.TileControl1.Text = "待结算单据";
            this.TileControl1.OnCreateDb += new Pellelor.Controls.PellelorControls.Editors.PellelorTileControl.CreateDbHandler(this.TileControl1_OnCreateDb);
            this.TileControl1.OnCreateTileItem += new Pellelor.Controls.PellelorControls.Editors.PellelorTileControl.CreateItemHandler(this.TileControl1_OnCreateTileItem);
            this.TileControl1.OnItemClick += new Pellelor.Controls.PellelorControls.Editors.PellelorTileControl.ItemClickHandler(this.TileControl1_OnItemClick);
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 120);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(680, 480);
            this.gridControl1.TabIndex = 1;
            this.gridControl1.Tag = "订单内容";
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.IndicatorWidth = 52;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.RowCountChanged += new System.EventHandler(this.gridView1_RowCountChanged);
            // 
            // PurchaseReturnSettlementOrderPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.TileControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "PurchaseReturnSettlementOrderPage";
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
