namespace Pellelor.Business.LimitSet.Limit
{
	partial class EditGroupPersonnels
	{
		private System.ComponentModel.IContainer components = null;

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
            this.butCancel.Location = new System.Drawing.Point(557, 407);
            // 
            // butOk
            // 
            this.butOk.Location = new System.Drawing.Point(437, 407);
            this.butOk.Click += new System.EventHandler(this.butOk_Click);
            // 
            // PersonnelId
            // 
            this.PersonnelId.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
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
            this.PersonnelId.Size = new System.Drawing.Size(657, 388);
            this.PersonnelId.TabIndex = 38;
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
            // EditGroupPersonnels
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(120F, 120F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(682, 453);
            this.Controls.Add(this.PersonnelId);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.Name = "EditGroupPersonnels";
            this.Text = "编辑权限组成员";
            this.Controls.SetChildIndex(this.butOk, 0);
            this.Controls.SetChildIndex(this.butCancel, 0);
            this.Controls.SetChildIndex(this.PersonnelId, 0);
            ((System.ComponentModel.ISupportInitialize)(this.PersonnelId)).EndInit();
            this.ResumeLayout(false);

        }

		#endregion
        private DevExpress.XtraTreeList.TreeList PersonnelId;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn2;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn3;



    }
}
