namespace Pellelor.Business.Supplier
{
    partial class PaymentPage
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar barmenu;
        private DevExpress.XtraBars.BarLargeButtonItem bitNew;
        private DevExpress.XtraBars.BarLargeButtonItem bitSave;
        private DevExpress.XtraBars.BarLargeButtonItem bitMade;
        private DevExpress.XtraBars.BarLargeButtonItem bitDelete;
        private DevExpress.XtraBars.BarLargeButtonItem bitPrint;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private Controls.PellelorControls.Editors.PellelorButtonEdit CompanyId;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private Controls.PellelorControls.Editors.PellelorButtonEdit DepartmentId;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private Controls.PellelorControls.Editors.PellelorButtonEdit AgentId;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private Controls.PellelorControls.Editors.PellelorButtonEdit SubjectId;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private Controls.PellelorControls.Editors.PellelorTextEdit Amount;
        private DevExpress.XtraEditors.LabelControl labelControl6;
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
            this.bitSave = new DevExpress.XtraBars.BarLargeButtonItem();
            this.bitMade = new DevExpress.XtraBars.BarLargeButtonItem();
            this.bitDelete = new DevExpress.XtraBars.BarLargeButtonItem();
            this.bitPrint = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.CompanyId = new Controls.PellelorControls.Editors.PellelorButtonEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.DepartmentId = new Controls.PellelorControls.Editors.PellelorButtonEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.AgentId = new Controls.PellelorControls.Editors.PellelorButtonEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.SubjectId = new Controls.PellelorControls.Editors.PellelorButtonEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.Amount = new Controls.PellelorControls.Editors.PellelorTextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.Remark = new Controls.PellelorControls.Editors.PellelorTextEdit();
            this.TileControl1 = new Controls.PellelorControls.Editors.PellelorTileControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CompanyId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DepartmentId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AgentId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SubjectId.Properties)).BeginInit();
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
            this.bitSave,
            this.bitMade,
            this.bitDelete,
            this.bitPrint});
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
            new DevExpress.XtraBars.LinkPersistInfo(this.bitSave),
            new DevExpress.XtraBars.LinkPersistInfo(this.bitMade),
            new DevExpress.XtraBars.LinkPersistInfo(this.bitDelete),
            new DevExpress.XtraBars.LinkPersistInfo(this.bitPrint)});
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
            // bitSave
            // 
            this.bitSave.Caption = "存为草稿";
            this.bitSave.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Bottom;
            this.bitSave.Enabled = false;
            this.bitSave.Id = 1;
            this.bitSave.Name = "bitSave";
            this.bitSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bitSave_ItemClick);
            // 
            // bitMade
            // 
            this.bitMade.Caption = "制单";
            this.bitMade.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Bottom;
            this.bitMade.Enabled = false;
            this.bitMade.Id = 2;
            this.bitMade.Name = "bitMade";
            this.bitMade.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bitMade_ItemClick);
            // 
            // bitDelete
            // 
            this.bitDelete.Caption = "删除单据";
            this.bitDelete.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Bottom;
            this.bitDelete.Enabled = false;
            this.bitDelete.Id = 3;
            this.bitDelete.Name = "bitDelete";
            this.bitDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bitDelete_ItemClick);
            // 
            // bitPrint
            // 
            this.bitPrint.Caption = "打印";
            this.bitPrint.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Bottom;
            this.bitPrint.Enabled = false;
            this.bitPrint.Id = 4;
            this.bitPrint.Name = "bitPrint";
            this.bitPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bitPrint_ItemClick);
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
            this.panelControl1.Controls.Add(this.CompanyId);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.DepartmentId);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.AgentId);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.SubjectId);
            this.panelControl1.Controls.Add(this.labelControl5);
            this.panelControl1.Controls.Add(this.Amount);
            this.panelControl1.Controls.Add(this.labelControl6);
            this.panelControl1.Controls.Add(this.Remark);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 56);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(680, 92);
            this.panelControl1.TabIndex = 0;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(8, 14);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Text = "供应商*:";
            // 
            // CompanyId
            // 
            this.CompanyId.Location = new System.Drawing.Point(76, 10);
            this.CompanyId.MenuManager = this.barManager1;
            this.CompanyId.Name = "CompanyId";
            this.CompanyId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.CompanyId.Size = new System.Drawing.Size(140, 20);
            this.CompanyId.TabIndex = 0;
            this.CompanyId.Tag = "供应商";
            this.CompanyId.OnCreateFrom += new Pellelor.Controls.PellelorControls.Editors.PellelorButtonEdit.CreateFormHandler(this.CompanyId_OnCreateFrom);
            this.CompanyId.OnValueChanged += new Pellelor.Controls.PellelorControls.Editors.PellelorButtonEdit.ValueChangedHandler(this.CompanyId_OnValueChanged);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(232, 14);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Text = "部门:";
            // 
            // DepartmentId
            // 
            this.DepartmentId.Location = new System.Drawing.Point(300, 10);
            this.DepartmentId.MenuManager = this.barManager1;
            this.DepartmentId.Name = "DepartmentId";
            this.DepartmentId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.DepartmentId.Size = new System.Drawing.Size(140, 20);
            this.DepartmentId.TabIndex = 1;
            this.DepartmentId.Tag = "部门";
            this.DepartmentId.OnCreateFrom += new Pellelor.Controls.PellelorControls.Editors.PellelorButtonEdit.CreateFormHandler(this.DepartmentId_OnCreateFrom);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(456, 14);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Text = "经办人:";
            // 
            // AgentId
            // 
            this.AgentId.Location = new System.Drawing.Point(524, 10);
            this.AgentId.MenuManager = this.barManager1;
            this.AgentId.Name = "AgentId";
            this.AgentId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.AgentId.Size = new System.Drawing.Size(140, 20);
            this.AgentId.TabIndex = 2;
            this.AgentId.Tag = "经办人";
            this.AgentId.OnCreateFrom += new Pellelor.Controls.PellelorControls.Editors.PellelorButtonEdit.CreateFormHandler(this.AgentId_OnCreateFrom);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(8, 44);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Text = "付款方式*:";
            // 
            // SubjectId
            // 
            this.SubjectId.Location = new System.Drawing.Point(76, 40);
            this.SubjectId.MenuManager = this.barManager1;
            this.SubjectId.Name = "SubjectId";
            this.SubjectId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.SubjectId.Size = new System.Drawing.Size(140, 20);
            this.SubjectId.TabIndex = 3;
            this.SubjectId.Tag = "付款方式";
            this.SubjectId.OnCreateFrom += new Pellelor.Controls.PellelorControls.Editors.PellelorButtonEdit.CreateFormHandler(this.SubjectId_OnCreateFrom);
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(232, 44);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Text = "付款金额*:";
            // 
            // Amount
            // 
            this.Amount.Location = new System.Drawing.Point(300, 40);
            this.Amount.MenuManager = this.barManager1;
            this.Amount.Name = "Amount";
            this.Amount.Size = new System.Drawing.Size(140, 20);
            this.Amount.TabIndex = 4;
            this.Amount.Tag = "付款金额";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(456, 44);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Text = "备注:";
            // 
            // Remark
            // 
            this.Remark.Location = new System.Drawing.Point(524, 40);
            this.Remark.MenuManager = this.barManager1;
            this.Remark.Name = "Remark";
            this.Remark.Size = new System.Drawing.Size(374, 20);
            this.Remark.TabIndex = 5;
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
            this.TileControl1.Text = "付款单草稿";
            this.TileControl1.OnCreateDb += new Pellelor.Controls.PellelorControls.Editors.PellelorTileControl.CreateDbHandler(this.TileControl1_OnCreateDb);
            this.TileControl1.OnCreateTileItem += new Pellelor.Controls.PellelorControls.Editors.PellelorTileControl.CreateItemHandler(this.TileControl1_OnCreateTileItem);
            this.TileControl1.OnItemClick += new Pellelor.Controls.PellelorControls.Editors.PellelorTileControl.ItemClickHandler(this.TileControl1_OnItemClick);
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 148);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(680, 452);
            this.gridControl1.TabIndex = 1;
            this.gridControl1.Tag = "付款单据";
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            new DevExpress.XtraGrid.Columns.GridColumn() { Caption = "单据号", FieldName = "Code", Visible = true, VisibleIndex = 0, OptionsColumn = { AllowEdit = false } },
            new DevExpress.XtraGrid.Columns.GridColumn() { Caption = "日期", FieldName = "Date", Visible = true, VisibleIndex = 1, OptionsColumn = { AllowEdit = false } },
            new DevExpress.XtraGrid.Columns.GridColumn() { Caption = "单据金额", FieldName = "Amount", Visible = true, VisibleIndex = 2, OptionsColumn = { AllowEdit = false } },
            new DevExpress.XtraGrid.Columns.GridColumn() { Caption = "未付金额", FieldName = "Balance", Visible = true, VisibleIndex = 3, OptionsColumn = { AllowEdit = false } },
            new DevExpress.XtraGrid.Columns.GridColumn() { Caption = "本次付款", FieldName = "SettlementAmount", Visible = true, VisibleIndex = 4 },
            new DevExpress.XtraGrid.Columns.GridColumn() { Caption = "备注", FieldName = "Remark", Visible = true, VisibleIndex = 5, OptionsColumn = { AllowEdit = false } }});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.IndicatorWidth = 52;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // PaymentPage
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
            this.Name = "PaymentPage";
            this.Size = new System.Drawing.Size(900, 600);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CompanyId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DepartmentId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AgentId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SubjectId.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
