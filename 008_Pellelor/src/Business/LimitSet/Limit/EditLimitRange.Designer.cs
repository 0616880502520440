namespace Pellelor.Business.LimitSet.Limit
{
	partial class EditLimitRange
	{
        private System.ComponentModel.IContainer components;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.DepartmentlId = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn2 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn3 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            ((System.ComponentModel.ISupportInitialize)(this.DepartmentlId)).BeginInit();
            this.SuspendLayout();
            // 
            // butCancel
            // 
            this.butCancel.Location = new System.Drawing.Point(557, 407);
            // 
            // butOk
            // 
            this.butOk.Location = new System.Drawing.Point(437, 407);
            this.butOk.Click += new System.EventHandler(this.butOk_Click);
            // 
            // DepartmentlId
            // 
            this.DepartmentlId.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.DepartmentlId.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn2,
            this.treeListColumn3});
            this.DepartmentlId.Cursor = System.Windows.Forms.Cursors.Default;
            this.DepartmentlId.KeyFieldName = "Id";
            this.DepartmentlId.Location = new System.Drawing.Point(12, 12);
            this.DepartmentlId.Name = "DepartmentlId";
            this.DepartmentlId.OptionsBehavior.AllowExpandOnDblClick = false;
            this.DepartmentlId.OptionsBehavior.AllowIncrementalSearch = true;
            this.DepartmentlId.OptionsBehavior.AllowRecursiveNodeChecking = true;
            this.DepartmentlId.OptionsBehavior.Editable = false;
            this.DepartmentlId.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.DepartmentlId.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.DepartmentlId.OptionsSelection.MultiSelect = true;
            this.DepartmentlId.OptionsView.FocusRectStyle = DevExpress.XtraTreeList.DrawFocusRectStyle.None;
            this.DepartmentlId.OptionsView.ShowCheckBoxes = true;
            this.DepartmentlId.OptionsView.ShowColumns = false;
            this.DepartmentlId.OptionsView.ShowHorzLines = false;
            this.DepartmentlId.OptionsView.ShowIndentAsRowStyle = true;
            this.DepartmentlId.OptionsView.ShowIndicator = false;
            this.DepartmentlId.OptionsView.ShowVertLines = false;
            this.DepartmentlId.ParentFieldName = "ParentId";
            this.DepartmentlId.Size = new System.Drawing.Size(657, 388);
            this.DepartmentlId.TabIndex = 37;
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
            this.treeListColumn3.FieldName = "Id";
            this.treeListColumn3.Name = "treeListColumn3";
            // 
            // EditLimitRange
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(120F, 120F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(682, 453);
            this.Controls.Add(this.DepartmentlId);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.Name = "EditLimitRange";
            this.Text = "编辑权限组范围";
            this.Controls.SetChildIndex(this.butOk, 0);
            this.Controls.SetChildIndex(this.butCancel, 0);
            this.Controls.SetChildIndex(this.DepartmentlId, 0);
            ((System.ComponentModel.ISupportInitialize)(this.DepartmentlId)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraTreeList.TreeList DepartmentlId;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn2;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn3;
    }
}
