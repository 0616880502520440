namespace Pellelor.Business.Common
{
    partial class SelectDownDealerAndCustomer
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
            this.accordionControl1 = new DevExpress.XtraBars.Navigation.AccordionControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pellelorSearchControl1 = new Pellelor.Controls.PellelorControls.Editors.PellelorSearchControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.lblCustomer = new DevExpress.XtraEditors.LabelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.pellelorTexEdit1 = new Pellelor.Controls.PellelorControls.Editors.PellelorTextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.accordionControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pellelorSearchControl1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pellelorTexEdit1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // butCancel
            // 
            this.butCancel.Location = new System.Drawing.Point(748, 461);
            // 
            // butOk
            // 
            this.butOk.Location = new System.Drawing.Point(628, 461);
            this.butOk.Click += new System.EventHandler(this.butOk_Click);
            // 
            // accordionControl1
            // 
            this.accordionControl1.AllowItemSelection = true;
            this.accordionControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.accordionControl1.ExpandGroupOnHeaderClick = false;
            this.accordionControl1.Location = new System.Drawing.Point(5, 10);
            this.accordionControl1.Name = "accordionControl1";
            this.accordionControl1.ShowGroupExpandButtons = false;
            this.accordionControl1.Size = new System.Drawing.Size(175, 488);
            this.accordionControl1.TabIndex = 34;
            this.accordionControl1.Text = "accordionControl1";
            this.accordionControl1.SelectedElementChanged += new DevExpress.XtraBars.Navigation.SelectedElementChangedEventHandler(this.accordionControl1_SelectedElementChanged);
            // 
            // gridControl1
            // 
            this.gridControl1.Location = new System.Drawing.Point(5, 65);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(665, 384);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridView1.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView1.ColumnPanelRowHeight = 24;
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.IndicatorWidth = 30;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsBehavior.FocusLeaveOnTab = true;
            this.gridView1.OptionsCustomization.AllowColumnMoving = false;
            this.gridView1.OptionsCustomization.AllowFilter = false;
            this.gridView1.OptionsCustomization.AllowGroup = false;
            this.gridView1.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridView1.OptionsMenu.EnableColumnMenu = false;
            this.gridView1.OptionsMenu.EnableFooterMenu = false;
            this.gridView1.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView1.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowOnlyInEditor;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.RowHeight = 24;
            this.gridView1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridView1_KeyDown);
            this.gridView1.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
            // 
            // pellelorSearchControl1
            // 
            this.pellelorSearchControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pellelorSearchControl1.Client = this.gridControl1;
            this.pellelorSearchControl1.EnterMoveNextControl = true;
            this.pellelorSearchControl1.Location = new System.Drawing.Point(395, 25);
            this.pellelorSearchControl1.Name = "pellelorSearchControl1";
            this.pellelorSearchControl1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Repository.SearchButton()});
            this.pellelorSearchControl1.Properties.Client = this.gridControl1;
            this.pellelorSearchControl1.Properties.FilterCondition = DevExpress.Data.Filtering.FilterCondition.Contains;
            this.pellelorSearchControl1.Properties.FindDelay = 100;
            this.pellelorSearchControl1.Properties.ImmediatePopup = false;
            this.pellelorSearchControl1.Properties.NullValuePrompt = "请输入查询内容";
            this.pellelorSearchControl1.Properties.ShowClearButton = false;
            this.pellelorSearchControl1.Properties.ShowDefaultButtonsMode = DevExpress.XtraEditors.Repository.ShowDefaultButtonsMode.AutoShowClear;
            this.pellelorSearchControl1.Size = new System.Drawing.Size(275, 24);
            this.pellelorSearchControl1.TabIndex = 1;
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.pellelorSearchControl1);
            this.panelControl1.Controls.Add(this.gridControl1);
            this.panelControl1.Location = new System.Drawing.Point(185, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(685, 451);
            this.panelControl1.TabIndex = 35;
            this.panelControl1.Visible = false;
            // 
            // lblCustomer
            // 
            this.lblCustomer.Location = new System.Drawing.Point(15, 60);
            this.lblCustomer.Name = "lblCustomer";
            this.lblCustomer.Size = new System.Drawing.Size(113, 18);
            this.lblCustomer.TabIndex = 8;
            this.lblCustomer.Text = "请扫描二维码(&I):";
            // 
            // panelControl2
            // 
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.pellelorTexEdit1);
            this.panelControl2.Controls.Add(this.lblCustomer);
            this.panelControl2.Location = new System.Drawing.Point(185, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(685, 451);
            this.panelControl2.TabIndex = 37;
            // 
            // pellelorTexEdit1
            // 
            this.pellelorTexEdit1.EditValue = "";
            this.pellelorTexEdit1.Id = 0;
            this.pellelorTexEdit1.Location = new System.Drawing.Point(15, 91);
            this.pellelorTexEdit1.Name = "pellelorTexEdit1";
            this.pellelorTexEdit1.Properties.Mask.ShowPlaceHolders = false;
            this.pellelorTexEdit1.Properties.MaxLength = 18;
            this.pellelorTexEdit1.Size = new System.Drawing.Size(655, 24);
            this.pellelorTexEdit1.TabIndex = 9;
            this.pellelorTexEdit1.Value = null;
            this.pellelorTexEdit1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.pellelorTexEdit1_KeyDown);
            this.pellelorTexEdit1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.pellelorTexEdit1_KeyPress);
            // 
            // SelectDownDealerAndCustomer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(120F, 120F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(873, 510);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.accordionControl1);
            this.Name = "SelectDownDealerAndCustomer";
            this.Controls.SetChildIndex(this.accordionControl1, 0);
            this.Controls.SetChildIndex(this.panelControl1, 0);
            this.Controls.SetChildIndex(this.panelControl2, 0);
            this.Controls.SetChildIndex(this.butOk, 0);
            this.Controls.SetChildIndex(this.butCancel, 0);
            ((System.ComponentModel.ISupportInitialize)(this.accordionControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pellelorSearchControl1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pellelorTexEdit1.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        public DevExpress.XtraBars.Navigation.AccordionControl accordionControl1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private Pellelor.Controls.PellelorControls.Editors.PellelorSearchControl pellelorSearchControl1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl lblCustomer;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        internal DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private Pellelor.Controls.PellelorControls.Editors.PellelorTextEdit pellelorTexEdit1;
    }
}
