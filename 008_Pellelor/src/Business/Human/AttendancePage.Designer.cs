namespace Pellelor.Business.Human
{
    partial class AttendancePage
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
            this.bitPrint = new DevExpress.XtraBars.BarLargeButtonItem();
            this.bitExport = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.panelFilter = new DevExpress.XtraEditors.PanelControl();
            this.labelBeginDate = new DevExpress.XtraEditors.LabelControl();
            this.BeginDate = new Pellelor.Controls.PellelorControls.Editors.PellelorDateEdit();
            this.labelEndDate = new DevExpress.XtraEditors.LabelControl();
            this.EndDate = new Pellelor.Controls.PellelorControls.Editors.PellelorDateEdit();
            this.labelDepartmentId = new DevExpress.XtraEditors.LabelControl();
            this.DepartmentId = new Pellelor.Controls.PellelorControls.Editors.PellelorButtonEdit();
            this.labelWorkId = new DevExpress.XtraEditors.LabelControl();
            this.WorkId = new DevExpress.XtraEditors.TextEdit();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DepartmentId.Properties)).BeginInit();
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
            this.bitPrint,
            this.bitExport});
            this.barManager1.MainMenu = this.barmenu;
            this.barManager1.MaxItemId = 3;
            // 
            // barmenu
            // 
            this.barmenu.BarName = "Main menu";
            this.barmenu.DockCol = 0;
            this.barmenu.DockRow = 0;
            this.barmenu.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.barmenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bitQuery),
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
            // bitPrint
            // 
            this.bitPrint.Caption = "打印";
            this.bitPrint.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
            this.bitPrint.Id = 1;
            this.bitPrint.Name = "bitPrint";
            this.bitPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bitPrint_ItemClick);
            // 
            // bitExport
            // 
            this.bitExport.Caption = "导出";
            this.bitExport.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
            this.bitExport.Id = 2;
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
            // BeginDate
            // 
            this.labelBeginDate.Location = new System.Drawing.Point(10, 14);
            this.labelBeginDate.Name = "labelBeginDate";
            this.labelBeginDate.Text = "开始日期:";
            this.BeginDate.Location = new System.Drawing.Point(78, 10);
            this.BeginDate.Name = "BeginDate";
            this.BeginDate.Size = new System.Drawing.Size(130, 24);
            this.BeginDate.TabIndex = 1;
            this.BeginDate.Tag = "开始日期";
            this.panelFilter.Controls.Add(this.labelBeginDate);
            this.panelFilter.Controls.Add(this.BeginDate);
            // 
            // EndDate
            // 
            this.labelEndDate.Location = new System.Drawing.Point(228, 14);
            this.labelEndDate.Name = "labelEndDate";
            this.labelEndDate.Text = "结束日期:";
            this.EndDate.Location = new System.Drawing.Point(296, 10);
            this.EndDate.Name = "EndDate";
            this.EndDate.Size = new System.Drawing.Size(130, 24);
            this.EndDate.TabIndex = 2;
            this.EndDate.Tag = "结束日期";
            this.panelFilter.Controls.Add(this.labelEndDate);
            this.panelFilter.Controls.Add(this.EndDate);
            // 
            // DepartmentId
            // 
            this.labelDepartmentId.Location = new System.Drawing.Point(446, 14);
            this.labelDepartmentId.Name = "labelDepartmentId";
            this.labelDepartmentId.Text = "部门:";
            this.DepartmentId.Location = new System.Drawing.Point(486, 10);
            this.DepartmentId.Name = "DepartmentId";
            this.DepartmentId.Size = new System.Drawing.Size(150, 24);
            this.DepartmentId.TabIndex = 3;
            this.DepartmentId.Tag = "部门";
            this.DepartmentId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.DepartmentId.OnCreateFrom += new Pellelor.Controls.PellelorControls.Editors.PellelorButtonEdit.CreateFormHandler(this.DepartmentId_OnCreateFrom);
            this.panelFilter.Controls.Add(this.labelDepartmentId);
            this.panelFilter.Controls.Add(this.DepartmentId);
            // 
            // WorkId
            // 
            this.labelWorkId.Location = new System.Drawing.Point(656, 14);
            this.labelWorkId.Name = "labelWorkId";
            this.labelWorkId.Text = "工号:";
            this.WorkId.Location = new System.Drawing.Point(696, 10);
            this.WorkId.Name = "WorkId";
            this.WorkId.Size = new System.Drawing.Size(100, 24);
            this.WorkId.TabIndex = 4;
            this.WorkId.Tag = "工号";
            this.panelFilter.Controls.Add(this.labelWorkId);
            this.panelFilter.Controls.Add(this.WorkId);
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
            // AttendancePage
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
            this.Name = "AttendancePage";
            this.Size = new System.Drawing.Size(1000, 600);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DepartmentId.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar barmenu;
        private DevExpress.XtraBars.BarLargeButtonItem bitQuery;
        private DevExpress.XtraBars.BarLargeButtonItem bitPrint;
        private DevExpress.XtraBars.BarLargeButtonItem bitExport;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.PanelControl panelFilter;
        private DevExpress.XtraEditors.LabelControl labelBeginDate;
        private Pellelor.Controls.PellelorControls.Editors.PellelorDateEdit BeginDate;
        private DevExpress.XtraEditors.LabelControl labelEndDate;
        private Pellelor.Controls.PellelorControls.Editors.PellelorDateEdit EndDate;
        private DevExpress.XtraEditors.LabelControl labelDepartmentId;
        private Pellelor.Controls.PellelorControls.Editors.PellelorButtonEdit DepartmentId;
        private DevExpress.XtraEditors.LabelControl labelWorkId;
        private DevExpress.XtraEditors.TextEdit WorkId;
        internal DevExpress.XtraGrid.GridControl gridControl1;
        internal DevExpress.XtraGrid.Views.Grid.GridView gridView1;
    }
}
