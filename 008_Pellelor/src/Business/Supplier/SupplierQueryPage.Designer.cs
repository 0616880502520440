namespace Pellelor.Business.Supplier
{
    partial class SupplierQueryPage
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarLargeButtonItem bitQuery;
        private DevExpress.XtraBars.BarLargeButtonItem bitOpen;
        private DevExpress.XtraBars.BarLargeButtonItem bitPrint;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraBars.BarLargeButtonItem menPrint;
        private DevExpress.XtraBars.BarLargeButtonItem menOutExcel;
        private DevExpress.XtraBars.BarLargeButtonItem menOutPdf;
        private DevExpress.XtraBars.BarLargeButtonItem bitView;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        protected Controls.PellelorControls.Editors.PellelorTextEdit No;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        protected Controls.PellelorControls.Editors.PellelorDateEdit BeginDate;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        protected Controls.PellelorControls.Editors.PellelorDateEdit EndDate;
        private DevExpress.XtraEditors.SimpleButton butToday;
        private DevExpress.XtraEditors.SimpleButton butMonth;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private Controls.PellelorControls.Editors.PellelorSearchLookUpEdit UpDealerId;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        protected Controls.PellelorControls.Editors.PellelorSearchLookUpEdit DepartmentId;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraEditors.SimpleButton butQuery;
        internal DevExpress.XtraGrid.GridControl gridControl1;
        internal DevExpress.XtraGrid.Views.Grid.GridView gridView1;

        #region 窗体初始化
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.bitQuery = new DevExpress.XtraBars.BarLargeButtonItem();
            this.bitOpen = new DevExpress.XtraBars.BarLargeButtonItem();
            this.bitPrint = new DevExpress.XtraBars.BarLargeButtonItem();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.menPrint = new DevExpress.XtraBars.BarLargeButtonItem();
            this.menOutExcel = new DevExpress.XtraBars.BarLargeButtonItem();
            this.menOutPdf = new DevExpress.XtraBars.BarLargeButtonItem();
            this.bitView = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.No = new Controls.PellelorControls.Editors.PellelorTextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.BeginDate = new Controls.PellelorControls.Editors.PellelorDateEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.EndDate = new Controls.PellelorControls.Editors.PellelorDateEdit();
            this.butToday = new DevExpress.XtraEditors.SimpleButton();
            this.butMonth = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.UpDealerId = new Controls.PellelorControls.Editors.PellelorSearchLookUpEdit();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.DepartmentId = new Controls.PellelorControls.Editors.PellelorSearchLookUpEdit();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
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
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar2});
            this.barManager1.Controller = this.barAndDockingController1;
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.bitQuery,
            this.bitOpen,
            this.bitPrint,
            this.menPrint,
            this.menOutExcel,
            this.menOutPdf,
            this.bitView});
            this.barManager1.MainMenu = this.bar2;
            this.barManager1.MaxItemId = 7;
            // 
            // bar2
            // 
            this.bar2.BarName = "Main menu";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bitQuery),
            new DevExpress.XtraBars.LinkPersistInfo(this.bitOpen),
            new DevExpress.XtraBars.LinkPersistInfo(this.bitPrint, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.bitView)});
            this.bar2.OptionsBar.AllowQuickCustomization = false;
            this.bar2.OptionsBar.DrawDragBorder = false;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Main menu";
            // 
            // bitQuery
            // 
            this.bitQuery.Caption = "高级查询";
            this.bitQuery.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Bottom;
            this.bitQuery.Id = 0;
            this.bitQuery.Name = "bitQuery";
            this.bitQuery.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bitQuery_ItemClick);
            // 
            // bitOpen
            // 
            this.bitOpen.Caption = "查看原单";
            this.bitOpen.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Bottom;
            this.bitOpen.Enabled = false;
            this.bitOpen.Id = 1;
            this.bitOpen.Name = "bitOpen";
            this.bitOpen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bitOpen_ItemClick);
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
            // bitView
            // 
            this.bitView.Caption = "列设置";
            this.bitView.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Bottom;
            this.bitView.Id = 6;
            this.bitView.Name = "bitView";
            this.bitView.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bitView_ItemClick);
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
            this.panelControl1.Controls.Add(this.No);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.BeginDate);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.EndDate);
            this.panelControl1.Controls.Add(this.butToday);
            this.panelControl1.Controls.Add(this.butMonth);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.UpDealerId);
            this.panelControl1.Controls.Add(this.labelControl5);
            this.panelControl1.Controls.Add(this.DepartmentId);
            this.panelControl1.Controls.Add(this.butQuery);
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
            this.labelControl1.Text = "单据号:";
            // 
            // No
            // 
            this.No.Location = new System.Drawing.Point(12, 32);
            this.No.Name = "No";
            this.No.Size = new System.Drawing.Size(176, 20);
            this.No.TabIndex = 0;
            this.No.Tag = "单据号";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(12, 62);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Text = "开始日期:";
            // 
            // BeginDate
            // 
            this.BeginDate.Location = new System.Drawing.Point(12, 82);
            this.BeginDate.Name = "BeginDate";
            this.BeginDate.Size = new System.Drawing.Size(176, 20);
            this.BeginDate.TabIndex = 1;
            this.BeginDate.Tag = "开始日期";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(12, 112);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Text = "结束日期:";
            // 
            // EndDate
            // 
            this.EndDate.Location = new System.Drawing.Point(12, 132);
            this.EndDate.Name = "EndDate";
            this.EndDate.Size = new System.Drawing.Size(176, 20);
            this.EndDate.TabIndex = 2;
            this.EndDate.Tag = "结束日期";
            // 
            // butToday
            // 
            this.butToday.Location = new System.Drawing.Point(12, 160);
            this.butToday.Name = "butToday";
            this.butToday.Size = new System.Drawing.Size(84, 24);
            this.butToday.TabIndex = 3;
            this.butToday.Text = "今天";
            this.butToday.Click += new System.EventHandler(this.butToday_Click);
            // 
            // butMonth
            // 
            this.butMonth.Location = new System.Drawing.Point(104, 160);
            this.butMonth.Name = "butMonth";
            this.butMonth.Size = new System.Drawing.Size(84, 24);
            this.butMonth.TabIndex = 4;
            this.butMonth.Text = "本月";
            this.butMonth.Click += new System.EventHandler(this.butMonth_Click);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(12, 194);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Text = "供应商:";
            // 
            // UpDealerId
            // 
            this.UpDealerId.EditValue = 0;
            this.UpDealerId.Location = new System.Drawing.Point(12, 214);
            this.UpDealerId.Name = "UpDealerId";
            this.UpDealerId.Properties.View = this.gridView2;
            this.UpDealerId.Size = new System.Drawing.Size(176, 20);
            this.UpDealerId.TabIndex = 5;
            this.UpDealerId.Tag = "供应商";
            // 
            // gridView2
            // 
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(12, 244);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Text = "仓库:";
            // 
            // DepartmentId
            // 
            this.DepartmentId.EditValue = 0;
            this.DepartmentId.Location = new System.Drawing.Point(12, 264);
            this.DepartmentId.Name = "DepartmentId";
            this.DepartmentId.Properties.View = this.gridView3;
            this.DepartmentId.Size = new System.Drawing.Size(176, 20);
            this.DepartmentId.TabIndex = 6;
            this.DepartmentId.Tag = "仓库";
            // 
            // gridView3
            // 
            this.gridView3.Name = "gridView3";
            this.gridView3.OptionsView.ShowGroupPanel = false;
            // 
            // butQuery
            // 
            this.butQuery.Location = new System.Drawing.Point(12, 300);
            this.butQuery.Name = "butQuery";
            this.butQuery.Size = new System.Drawing.Size(176, 32);
            this.butQuery.TabIndex = 7;
            this.butQuery.Text = "查询";
            this.butQuery.Click += new System.EventHandler(this.butQuery_Click);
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
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridView1_KeyDown);
            this.gridView1.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
            this.gridView1.RowCountChanged += new System.EventHandler(this.gridView1_RowCountChanged);
            // 
            // SupplierQueryPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "SupplierQueryPage";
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
