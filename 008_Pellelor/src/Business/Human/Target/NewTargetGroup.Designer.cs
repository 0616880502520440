namespace Pellelor.Business.Human.Target
{
    partial class NewTargetGroup
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.Title = new Pellelor.Controls.PellelorControls.Editors.PellelorTextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.Type = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.DepartmentId = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn2 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn3 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            ((System.ComponentModel.ISupportInitialize)(this.Title.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Type.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DepartmentId)).BeginInit();
            this.SuspendLayout();
            // 
            // butCancel
            // 
            this.butCancel.Location = new System.Drawing.Point(424, 300);
            this.butCancel.Margin = new System.Windows.Forms.Padding(5);
            // 
            // butOk
            // 
            this.butOk.Location = new System.Drawing.Point(304, 300);
            this.butOk.Margin = new System.Windows.Forms.Padding(5);
            this.butOk.Click += new System.EventHandler(this.butOk_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(24, 62);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(65, 18);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Text = "名称*(&N):";
            // 
            // Title
            // 
            this.Title.EditValue = "";
            this.Title.Id = ((object)(0));
            this.Title.Location = new System.Drawing.Point(114, 56);
            this.Title.Margin = new System.Windows.Forms.Padding(4);
            this.Title.Name = "Title";
            this.Title.Properties.Mask.EditMask = "[0-9a-zA-Z\\u4e00-\\u9fa5]{2,50}";
            this.Title.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.Title.Properties.Mask.ShowPlaceHolders = false;
            this.Title.Properties.MaxLength = 50;
            this.Title.Size = new System.Drawing.Size(421, 24);
            this.Title.TabIndex = 3;
            this.Title.Tag = "名称";
            this.Title.Value = null;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(24, 103);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(57, 18);
            this.labelControl2.TabIndex = 4;
            this.labelControl2.Text = "部门(&D):";
            // 
            // Type
            // 
            this.Type.Location = new System.Drawing.Point(114, 16);
            this.Type.Margin = new System.Windows.Forms.Padding(4);
            this.Type.Name = "Type";
            this.Type.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Type.Properties.Appearance.Options.UseBackColor = true;
            this.Type.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.Type.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "个人"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "团队")});
            this.Type.Size = new System.Drawing.Size(186, 32);
            this.Type.TabIndex = 1;
            this.Type.Tag = "模式";
            this.Type.SelectedIndexChanged += new System.EventHandler(this.Type_SelectedIndexChanged);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(24, 25);
            this.labelControl4.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(65, 18);
            this.labelControl4.TabIndex = 0;
            this.labelControl4.Text = "模式*(&T):";
            // 
            // DepartmentId
            // 
            this.DepartmentId.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn1,
            this.treeListColumn2,
            this.treeListColumn3});
            this.DepartmentId.Location = new System.Drawing.Point(114, 103);
            this.DepartmentId.Name = "DepartmentId";
            this.DepartmentId.OptionsBehavior.AllowExpandOnDblClick = false;
            this.DepartmentId.OptionsBehavior.AllowIncrementalSearch = true;
            this.DepartmentId.OptionsBehavior.AllowRecursiveNodeChecking = true;
            this.DepartmentId.OptionsBehavior.Editable = false;
            this.DepartmentId.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.DepartmentId.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.DepartmentId.OptionsSelection.MultiSelect = true;
            this.DepartmentId.OptionsView.FocusRectStyle = DevExpress.XtraTreeList.DrawFocusRectStyle.None;
            this.DepartmentId.OptionsView.ShowCheckBoxes = true;
            this.DepartmentId.OptionsView.ShowColumns = false;
            this.DepartmentId.OptionsView.ShowHorzLines = false;
            this.DepartmentId.OptionsView.ShowIndentAsRowStyle = true;
            this.DepartmentId.OptionsView.ShowIndicator = false;
            this.DepartmentId.OptionsView.ShowVertLines = false;
            this.DepartmentId.Size = new System.Drawing.Size(421, 189);
            this.DepartmentId.TabIndex = 5;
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
            this.treeListColumn3.FieldName = "Type";
            this.treeListColumn3.Name = "treeListColumn3";
            // 
            // NewTargetGroup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(120F, 120F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(549, 348);
            this.Controls.Add(this.DepartmentId);
            this.Controls.Add(this.Type);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.Title);
            this.Controls.Add(this.labelControl1);
            this.Margin = new System.Windows.Forms.Padding(5);
            this.Name = "NewTargetGroup";
            this.Controls.SetChildIndex(this.butOk, 0);
            this.Controls.SetChildIndex(this.butCancel, 0);
            this.Controls.SetChildIndex(this.labelControl1, 0);
            this.Controls.SetChildIndex(this.Title, 0);
            this.Controls.SetChildIndex(this.labelControl2, 0);
            this.Controls.SetChildIndex(this.labelControl4, 0);
            this.Controls.SetChildIndex(this.Type, 0);
            this.Controls.SetChildIndex(this.DepartmentId, 0);
            ((System.ComponentModel.ISupportInitialize)(this.Title.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Type.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DepartmentId)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private Controls.PellelorControls.Editors.PellelorTextEdit Title;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.RadioGroup Type;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraTreeList.TreeList DepartmentId;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn2;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn3;
    }
}
