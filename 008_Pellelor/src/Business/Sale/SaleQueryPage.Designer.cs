namespace Pellelor.Business.Sale
{
    partial class SaleQueryPage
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
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.bitQuery = new DevExpress.XtraBars.BarLargeButtonItem();
            this.bitDetail = new DevExpress.XtraBars.BarLargeButtonItem();
            this.bitPrint = new DevExpress.XtraBars.BarLargeButtonItem();
            this.bitExcel = new DevExpress.XtraBars.BarLargeButtonItem();
            this.bitPdf = new DevExpress.XtraBars.BarLargeButtonItem();
            this.bitView = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.BeginDate = new Pellelor.Controls.PellelorControls.Editors.PellelorDateEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.EndDate = new Pellelor.Controls.PellelorControls.Editors.PellelorDateEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.No = new Pellelor.Controls.PellelorControls.Editors.PellelorTextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.DepartmentId = new Pellelor.Controls.PellelorControls.Editors.PellelorSearchLookUpEdit();
            this.butQuery = new DevExpress.XtraEditors.SimpleButton();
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
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] { this.bar2 });
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] { this.bitQuery, this.bitDetail, this.bitPrint, this.bitExcel, this.bitPdf, this.bitView });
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
            new DevExpress.XtraBars.LinkPersistInfo(this.bitQuery),
            new DevExpress.XtraBars.LinkPersistInfo(this.bitDetail),
            new DevExpress.XtraBars.LinkPersistInfo(this.bitPrint, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.bitExcel),
            new DevExpress.XtraBars.LinkPersistInfo(this.bitPdf),
            new DevExpress.XtraBars.LinkPersistInfo(this.bitView)});
            this.bar2.OptionsBar.AllowQuickCustomization = false;
            this.bar2.OptionsBar.DrawDragBorder = false;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Main menu";
            // 
            // bitQuery
            // 
            this.bitQuery.Caption = "查询";
            this.bitQuery.Id = 0;
            this.bitQuery.Name = "bitQuery";
            this.bitQuery.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bitQuery_ItemClick);
            // 
            // bitDetail
            // 
            this.bitDetail.Caption = "单据详情";
            this.bitDetail.Enabled = false;
            this.bitDetail.Id = 1;
            this.bitDetail.Name = "bitDetail";
            this.bitDetail.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bitDetail_ItemClick);
            // 
            // bitPrint
            // 
            this.bitPrint.Caption = "打印";
            this.bitPrint.Enabled = false;
            this.bitPrint.Id = 2;
            this.bitPrint.Name = "bitPrint";
            this.bitPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bitPrint_ItemClick);
            // 
            // bitExcel
            // 
            this.bitExcel.Caption = "导出Excel";
            this.bitExcel.Enabled = false;
            this.bitExcel.Id = 3;
            this.bitExcel.Name = "bitExcel";
            this.bitExcel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bitExcel_ItemClick);
            // 
            // bitPdf
            // 
            this.bitPdf.Caption = "导出PDF";
            this.bitPdf.Enabled = false;
            this.bitPdf.Id = 4;
            this.bitPdf.Name = "bitPdf";
            this.bitPdf.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bitPdf_ItemClick);
            // 
            // bitView
            // 
            this.bitView.Caption = "列设置";
            this.bitView.Id = 5;
            this.bitView.Name = "bitView";
            this.bitView.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bitView_ItemClick);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.BeginDate);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.EndDate);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.No);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.DepartmentId);
            this.panelControl1.Controls.Add(this.butQuery);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 40);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1000, 50);
            this.panelControl1.TabIndex = 0;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 16);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Text = "开始日期";
            // 
            // BeginDate
            // 
            this.BeginDate.Location = new System.Drawing.Point(80, 12);
            this.BeginDate.Name = "BeginDate";
            this.BeginDate.Size = new System.Drawing.Size(130, 24);
            this.BeginDate.TabIndex = 0;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(225, 16);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Text = "结束日期";
            // 
            // EndDate
            // 
            this.EndDate.Location = new System.Drawing.Point(293, 12);
            this.EndDate.Name = "EndDate";
            this.EndDate.Size = new System.Drawing.Size(130, 24);
            this.EndDate.TabIndex = 1;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(438, 16);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Text = "单号";
            // 
            // No
            // 
            this.No.Location = new System.Drawing.Point(478, 12);
            this.No.Name = "No";
            this.No.Size = new System.Drawing.Size(150, 24);
            this.No.TabIndex = 2;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(643, 16);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Text = "仓库";
            // 
            // DepartmentId
            // 
            this.DepartmentId.Location = new System.Drawing.Point(683, 12);
            this.DepartmentId.Name = "DepartmentId";
            this.DepartmentId.Size = new System.Drawing.Size(150, 24);
            this.DepartmentId.TabIndex = 3;
            // 
            // butQuery
            // 
            this.butQuery.Location = new System.Drawing.Point(848, 10);
            this.butQuery.Name = "butQuery";
            this.butQuery.Size = new System.Drawing.Size(90, 28);
            this.butQuery.TabIndex = 4;
            this.butQuery.Text = "查询";
            this.butQuery.Click += new System.EventHandler(this.butQuery_Click);
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 90);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(1000, 510);
            this.gridControl1.TabIndex = 1;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridView1 });
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.IndicatorWidth = 40;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.RowCountChanged += new System.EventHandler(this.gridView1_RowCountChanged);
            this.gridView1.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
            // 
            // SaleQueryPage
            // 
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "SaleQueryPage";
            this.Size = new System.Drawing.Size(1000, 600);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarLargeButtonItem bitQuery;
        private DevExpress.XtraBars.BarLargeButtonItem bitDetail;
        private DevExpress.XtraBars.BarLargeButtonItem bitPrint;
        private DevExpress.XtraBars.BarLargeButtonItem bitExcel;
        private DevExpress.XtraBars.BarLargeButtonItem bitPdf;
        private DevExpress.XtraBars.BarLargeButtonItem bitView;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        protected Pellelor.Controls.PellelorControls.Editors.PellelorDateEdit BeginDate;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        protected Pellelor.Controls.PellelorControls.Editors.PellelorDateEdit EndDate;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        protected Pellelor.Controls.PellelorControls.Editors.PellelorTextEdit No;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        protected Pellelor.Controls.PellelorControls.Editors.PellelorSearchLookUpEdit DepartmentId;
        private DevExpress.XtraEditors.SimpleButton butQuery;
        protected DevExpress.XtraGrid.GridControl gridControl1;
        protected DevExpress.XtraGrid.Views.Grid.GridView gridView1;
    }
}
