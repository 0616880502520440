namespace Pellelor.Business.Human.SaleTarget
{
    partial class EditSaleTargetGroupPersonnel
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
            this.PersonnelId = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn2 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn3 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            ((System.ComponentModel.ISupportInitialize)(this.PersonnelId)).BeginInit();
            this.SuspendLayout();
            // 
            // butCancel
            // 
            this.butCancel.Location = new System.Drawing.Point(407, 61);
            // 
            // butOk
            // 
            this.butOk.Location = new System.Drawing.Point(407, 14);
            this.butOk.Click += new System.EventHandler(this.butOk_Click);
            // 
            // PersonnelId
            // 
            this.PersonnelId.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn1,
            this.treeListColumn2,
            this.treeListColumn3});
            this.PersonnelId.Cursor = System.Windows.Forms.Cursors.Default;
            this.PersonnelId.Location = new System.Drawing.Point(12, 12);
            this.PersonnelId.Name = "PersonnelId";
            this.PersonnelId.OptionsBehavior.AllowExpandOnDblClick = false;
            this.PersonnelId.OptionsBehavior.AllowIncrementalSearch = true;
            this.PersonnelId.OptionsBehavior.AllowRecursiveNodeChecking = true;
            this.PersonnelId.OptionsBehavior.Editable = false;
            this.PersonnelId.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.PersonnelId.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.PersonnelId.OptionsSelection.MultiSelect = true;
            this.PersonnelId.OptionsView.FocusRectStyle = DevExpress.XtraTreeList.DrawFocusRectStyle.None;
            this.PersonnelId.OptionsView.ShowCheckBoxes = true;
            this.PersonnelId.OptionsView.ShowColumns = false;
            this.PersonnelId.OptionsView.ShowHorzLines = false;
            this.PersonnelId.OptionsView.ShowIndentAsRowStyle = true;
            this.PersonnelId.OptionsView.ShowIndicator = false;
            this.PersonnelId.OptionsView.ShowVertLines = false;
            this.PersonnelId.Size = new System.Drawing.Size(375, 374);
            this.PersonnelId.TabIndex = 37;
            // 
            // treeListColumn1
            // 
            this.treeListColumn1.Caption = "treeListColumn1";
            this.treeListColumn1.FieldName = "Id";
            this.treeListColumn1.ImageIndex = 0;
            this.treeListColumn1.Name = "treeListColumn1";
            this.treeListColumn1.Width = 93;
            // 
            // treeListColumn2
            // 
            this.treeListColumn2.Caption = "treeListColumn2";
            this.treeListColumn2.FieldName = "Department";
            this.treeListColumn2.MinWidth = 34;
            this.treeListColumn2.Name = "treeListColumn2";
            this.treeListColumn2.Visible = true;
            this.treeListColumn2.VisibleIndex = 0;
            this.treeListColumn2.Width = 93;
            // 
            // treeListColumn3
            // 
            this.treeListColumn3.Caption = "treeListColumn3";
            this.treeListColumn3.FieldName = "WorkId";
            this.treeListColumn3.Name = "treeListColumn3";
            // 
            // EditSaleTargetGroupPersonnel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(120F, 120F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(533, 409);
            this.Controls.Add(this.PersonnelId);
            this.Name = "EditSaleTargetGroupPersonnel";
            this.Text = "编辑销售目标成员";
            this.Controls.SetChildIndex(this.butOk, 0);
            this.Controls.SetChildIndex(this.butCancel, 0);
            this.Controls.SetChildIndex(this.PersonnelId, 0);
            ((System.ComponentModel.ISupportInitialize)(this.PersonnelId)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraTreeList.TreeList PersonnelId;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn2;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn3;
    }
}
