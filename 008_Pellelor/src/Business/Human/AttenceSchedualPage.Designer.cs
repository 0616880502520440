namespace Pellelor.Business.Human
{
    partial class AttenceSchedualPage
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
            this.bitSave = new DevExpress.XtraBars.BarLargeButtonItem();
            this.bitDelete = new DevExpress.XtraBars.BarLargeButtonItem();
            this.bitPrint = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.panelFilter = new DevExpress.XtraEditors.PanelControl();
            this.labelAttenceGroupId = new DevExpress.XtraEditors.LabelControl();
            this.AttenceGroupId = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelMonth = new DevExpress.XtraEditors.LabelControl();
            this.Month = new Pellelor.Controls.PellelorControls.Editors.PellelorDateEdit();
            this.labelPersonnelId = new DevExpress.XtraEditors.LabelControl();
            this.PersonnelId = new Pellelor.Controls.PellelorControls.Editors.PellelorButtonEdit();
            this.labelSchedualDate = new DevExpress.XtraEditors.LabelControl();
            this.SchedualDate = new Pellelor.Controls.PellelorControls.Editors.PellelorDateEdit();
            this.labelShiftId = new DevExpress.XtraEditors.LabelControl();
            this.ShiftId = new DevExpress.XtraEditors.ComboBoxEdit();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PersonnelId.Properties)).BeginInit();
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
            this.bitSave,
            this.bitDelete,
            this.bitPrint});
            this.barManager1.MainMenu = this.barmenu;
            this.barManager1.MaxItemId = 4;
            // 
            // barmenu
            // 
            this.barmenu.BarName = "Main menu";
            this.barmenu.DockCol = 0;
            this.barmenu.DockRow = 0;
            this.barmenu.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.barmenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bitQuery),
            new DevExpress.XtraBars.LinkPersistInfo(this.bitSave),
            new DevExpress.XtraBars.LinkPersistInfo(this.bitDelete),
            new DevExpress.XtraBars.LinkPersistInfo(this.bitPrint)});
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
            // bitSave
            // 
            this.bitSave.Caption = "排班";
            this.bitSave.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
            this.bitSave.Id = 1;
            this.bitSave.Name = "bitSave";
            this.bitSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bitSave_ItemClick);
            // 
            // bitDelete
            // 
            this.bitDelete.Caption = "删除";
            this.bitDelete.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
            this.bitDelete.Id = 2;
            this.bitDelete.Name = "bitDelete";
            this.bitDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bitDelete_ItemClick);
            // 
            // bitPrint
            // 
            this.bitPrint.Caption = "打印";
            this.bitPrint.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
            this.bitPrint.Id = 3;
            this.bitPrint.Name = "bitPrint";
            this.bitPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bitPrint_ItemClick);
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
            // AttenceGroupId
            // 
            this.labelAttenceGroupId.Location = new System.Drawing.Point(10, 14);
            this.labelAttenceGroupId.Name = "labelAttenceGroupId";
            this.labelAttenceGroupId.Text = "考勤组:";
            this.AttenceGroupId.Location = new System.Drawing.Point(64, 10);
            this.AttenceGroupId.Name = "AttenceGroupId";
            this.AttenceGroupId.Size = new System.Drawing.Size(150, 24);
            this.AttenceGroupId.TabIndex = 1;
            this.AttenceGroupId.Tag = "考勤组";
            this.AttenceGroupId.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.panelFilter.Controls.Add(this.labelAttenceGroupId);
            this.panelFilter.Controls.Add(this.AttenceGroupId);
            // 
            // Month
            // 
            this.labelMonth.Location = new System.Drawing.Point(234, 14);
            this.labelMonth.Name = "labelMonth";
            this.labelMonth.Text = "月份:";
            this.Month.Location = new System.Drawing.Point(274, 10);
            this.Month.Name = "Month";
            this.Month.Size = new System.Drawing.Size(120, 24);
            this.Month.TabIndex = 2;
            this.Month.Tag = "月份";
            this.panelFilter.Controls.Add(this.labelMonth);
            this.panelFilter.Controls.Add(this.Month);
            // 
            // PersonnelId
            // 
            this.labelPersonnelId.Location = new System.Drawing.Point(414, 14);
            this.labelPersonnelId.Name = "labelPersonnelId";
            this.labelPersonnelId.Text = "员工:";
            this.PersonnelId.Location = new System.Drawing.Point(454, 10);
            this.PersonnelId.Name = "PersonnelId";
            this.PersonnelId.Size = new System.Drawing.Size(120, 24);
            this.PersonnelId.TabIndex = 3;
            this.PersonnelId.Tag = "员工";
            this.PersonnelId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.PersonnelId.OnCreateFrom += new Pellelor.Controls.PellelorControls.Editors.PellelorButtonEdit.CreateFormHandler(this.PersonnelId_OnCreateFrom);
            this.panelFilter.Controls.Add(this.labelPersonnelId);
            this.panelFilter.Controls.Add(this.PersonnelId);
            // 
            // SchedualDate
            // 
            this.labelSchedualDate.Location = new System.Drawing.Point(594, 14);
            this.labelSchedualDate.Name = "labelSchedualDate";
            this.labelSchedualDate.Text = "排班日期:";
            this.SchedualDate.Location = new System.Drawing.Point(662, 10);
            this.SchedualDate.Name = "SchedualDate";
            this.SchedualDate.Size = new System.Drawing.Size(120, 24);
            this.SchedualDate.TabIndex = 4;
            this.SchedualDate.Tag = "排班日期";
            this.panelFilter.Controls.Add(this.labelSchedualDate);
            this.panelFilter.Controls.Add(this.SchedualDate);
            // 
            // ShiftId
            // 
            this.labelShiftId.Location = new System.Drawing.Point(802, 14);
            this.labelShiftId.Name = "labelShiftId";
            this.labelShiftId.Text = "班次:";
            this.ShiftId.Location = new System.Drawing.Point(842, 10);
            this.ShiftId.Name = "ShiftId";
            this.ShiftId.Size = new System.Drawing.Size(120, 24);
            this.ShiftId.TabIndex = 5;
            this.ShiftId.Tag = "班次";
            this.ShiftId.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.panelFilter.Controls.Add(this.labelShiftId);
            this.panelFilter.Controls.Add(this.ShiftId);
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
            // AttenceSchedualPage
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
            this.Name = "AttenceSchedualPage";
            this.Size = new System.Drawing.Size(1000, 600);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PersonnelId.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar barmenu;
        private DevExpress.XtraBars.BarLargeButtonItem bitQuery;
        private DevExpress.XtraBars.BarLargeButtonItem bitSave;
        private DevExpress.XtraBars.BarLargeButtonItem bitDelete;
        private DevExpress.XtraBars.BarLargeButtonItem bitPrint;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.PanelControl panelFilter;
        private DevExpress.XtraEditors.LabelControl labelAttenceGroupId;
        private DevExpress.XtraEditors.ComboBoxEdit AttenceGroupId;
        private DevExpress.XtraEditors.LabelControl labelMonth;
        private Pellelor.Controls.PellelorControls.Editors.PellelorDateEdit Month;
        private DevExpress.XtraEditors.LabelControl labelPersonnelId;
        private Pellelor.Controls.PellelorControls.Editors.PellelorButtonEdit PersonnelId;
        private DevExpress.XtraEditors.LabelControl labelSchedualDate;
        private Pellelor.Controls.PellelorControls.Editors.PellelorDateEdit SchedualDate;
        private DevExpress.XtraEditors.LabelControl labelShiftId;
        private DevExpress.XtraEditors.ComboBoxEdit ShiftId;
        internal DevExpress.XtraGrid.GridControl gridControl1;
        internal DevExpress.XtraGrid.Views.Grid.GridView gridView1;
    }
}
