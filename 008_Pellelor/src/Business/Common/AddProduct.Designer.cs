namespace Pellelor.Business.Common
{
    partial class AddProduct<T>
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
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

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.oCode = new Pellelor.Controls.PellelorControls.Editors.PellelorSearchControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.trlList = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.bitContinue = new DevExpress.XtraEditors.SimpleButton();
            this.butQuery = new DevExpress.XtraEditors.SimpleButton();
            this.butClearAll = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.chkDepot = new DevExpress.XtraEditors.CheckEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.radioGroup2 = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.oCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trlList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDepot.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup2.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // butCancel
            // 
            this.butCancel.Location = new System.Drawing.Point(757, 475);
            this.butCancel.Margin = new System.Windows.Forms.Padding(2);
            // 
            // butOk
            // 
            this.butOk.Location = new System.Drawing.Point(661, 475);
            this.butOk.Margin = new System.Windows.Forms.Padding(2);
            this.butOk.Click += new System.EventHandler(this.butOk_Click);
            // 
            // oCode
            // 
            this.oCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.oCode.Client = this.gridControl1;
            this.oCode.EnterMoveNextControl = true;
            this.oCode.Location = new System.Drawing.Point(526, 32);
            this.oCode.Margin = new System.Windows.Forms.Padding(2);
            this.oCode.Name = "oCode";
            this.oCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Repository.ClearButton()});
            this.oCode.Properties.Client = this.gridControl1;
            this.oCode.Properties.FilterCondition = DevExpress.Data.Filtering.FilterCondition.Contains;
            this.oCode.Properties.FindDelay = 100;
            this.oCode.Properties.ImmediatePopup = false;
            this.oCode.Properties.NullValuePrompt = "请输入商品货号或条码";
            this.oCode.Properties.ShowDefaultButtonsMode = DevExpress.XtraEditors.Repository.ShowDefaultButtonsMode.Always;
            this.oCode.Properties.ShowPopupShadow = false;
            this.oCode.Properties.ShowSearchButton = false;
            this.oCode.Size = new System.Drawing.Size(321, 20);
            this.oCode.TabIndex = 101;
            // 
            // gridControl1
            // 
            this.gridControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl1.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.gridControl1.Location = new System.Drawing.Point(220, 66);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(626, 403);
            this.gridControl1.TabIndex = 99;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridView1.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView1.ColumnPanelRowHeight = 24;
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.IndicatorWidth = 52;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsBehavior.FocusLeaveOnTab = true;
            this.gridView1.OptionsCustomization.AllowColumnMoving = false;
            this.gridView1.OptionsCustomization.AllowGroup = false;
            this.gridView1.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridView1.OptionsMenu.EnableColumnMenu = false;
            this.gridView1.OptionsMenu.EnableFooterMenu = false;
            this.gridView1.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView1.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowDetailButtons = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.RowHeight = 24;
            this.gridView1.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gridView1_SelectionChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl1.Location = new System.Drawing.Point(459, 34);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(52, 14);
            this.labelControl1.TabIndex = 100;
            this.labelControl1.Text = "快速查找:";
            // 
            // trlList
            // 
            this.trlList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.trlList.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.trlList.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn1});
            this.trlList.Cursor = System.Windows.Forms.Cursors.Default;
            this.trlList.KeyFieldName = "Id";
            this.trlList.Location = new System.Drawing.Point(15, 66);
            this.trlList.Name = "trlList";
            this.trlList.OptionsBehavior.Editable = false;
            this.trlList.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.trlList.OptionsView.FocusRectStyle = DevExpress.XtraTreeList.DrawFocusRectStyle.None;
            this.trlList.OptionsView.ShowColumns = false;
            this.trlList.OptionsView.ShowHorzLines = false;
            this.trlList.OptionsView.ShowIndentAsRowStyle = true;
            this.trlList.OptionsView.ShowIndicator = false;
            this.trlList.OptionsView.ShowVertLines = false;
            this.trlList.ParentFieldName = "ParentId";
            this.trlList.RowHeight = 24;
            this.trlList.Size = new System.Drawing.Size(198, 306);
            this.trlList.TabIndex = 98;
            this.trlList.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.trlList_FocusedNodeChanged);
            // 
            // treeListColumn1
            // 
            this.treeListColumn1.Caption = "treeListColumn1";
            this.treeListColumn1.FieldName = "Id";
            this.treeListColumn1.Name = "treeListColumn1";
            // 
            // bitContinue
            // 
            this.bitContinue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bitContinue.Location = new System.Drawing.Point(555, 475);
            this.bitContinue.Margin = new System.Windows.Forms.Padding(2);
            this.bitContinue.Name = "bitContinue";
            this.bitContinue.Size = new System.Drawing.Size(90, 30);
            this.bitContinue.TabIndex = 103;
            this.bitContinue.Text = "继续添加(&C)";
            this.bitContinue.Click += new System.EventHandler(this.bitContinue_Click);
            // 
            // butQuery
            // 
            this.butQuery.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.butQuery.Location = new System.Drawing.Point(219, 26);
            this.butQuery.Margin = new System.Windows.Forms.Padding(2);
            this.butQuery.Name = "butQuery";
            this.butQuery.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.butQuery.Size = new System.Drawing.Size(82, 30);
            this.butQuery.TabIndex = 104;
            this.butQuery.Text = "高级查询";
            this.butQuery.Click += new System.EventHandler(this.butQuery_Click);
            // 
            // butClearAll
            // 
            this.butClearAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.butClearAll.Enabled = false;
            this.butClearAll.Location = new System.Drawing.Point(219, 475);
            this.butClearAll.Margin = new System.Windows.Forms.Padding(2);
            this.butClearAll.Name = "butClearAll";
            this.butClearAll.Size = new System.Drawing.Size(90, 30);
            this.butClearAll.TabIndex = 111;
            this.butClearAll.Text = "清空所有";
            this.butClearAll.Click += new System.EventHandler(this.butClearAll_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl2.Location = new System.Drawing.Point(337, 483);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(63, 14);
            this.labelControl2.TabIndex = 112;
            this.labelControl2.Text = "已选择 0 项";
            // 
            // chkDepot
            // 
            this.chkDepot.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkDepot.Location = new System.Drawing.Point(19, 482);
            this.chkDepot.Margin = new System.Windows.Forms.Padding(2);
            this.chkDepot.Name = "chkDepot";
            this.chkDepot.Properties.Caption = "查询0库存商品";
            this.chkDepot.Size = new System.Drawing.Size(109, 19);
            this.chkDepot.TabIndex = 114;
            this.chkDepot.CheckedChanged += new System.EventHandler(this.chkDepot_CheckedChanged);
            // 
            // panelControl1
            // 
            this.panelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.radioGroup2);
            this.panelControl1.Location = new System.Drawing.Point(15, 393);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(2);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(198, 84);
            this.panelControl1.TabIndex = 115;
            // 
            // radioGroup2
            // 
            this.radioGroup2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radioGroup2.Location = new System.Drawing.Point(0, 0);
            this.radioGroup2.Margin = new System.Windows.Forms.Padding(2);
            this.radioGroup2.Name = "radioGroup2";
            this.radioGroup2.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.radioGroup2.Properties.Appearance.Options.UseBackColor = true;
            this.radioGroup2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.radioGroup2.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "成本价"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "最近一次进货价"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "最高进货价")});
            this.radioGroup2.Size = new System.Drawing.Size(198, 84);
            this.radioGroup2.TabIndex = 114;
            // 
            // labelControl3
            // 
            this.labelControl3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl3.Location = new System.Drawing.Point(15, 38);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(52, 14);
            this.labelControl3.TabIndex = 116;
            this.labelControl3.Text = "商品类别:";
            // 
            // AddProduct
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(857, 514);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.chkDepot);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.butClearAll);
            this.Controls.Add(this.butQuery);
            this.Controls.Add(this.bitContinue);
            this.Controls.Add(this.oCode);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.trlList);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "AddProduct";
            this.Text = "添加商品";
            this.Controls.SetChildIndex(this.butOk, 0);
            this.Controls.SetChildIndex(this.butCancel, 0);
            this.Controls.SetChildIndex(this.trlList, 0);
            this.Controls.SetChildIndex(this.gridControl1, 0);
            this.Controls.SetChildIndex(this.labelControl1, 0);
            this.Controls.SetChildIndex(this.oCode, 0);
            this.Controls.SetChildIndex(this.bitContinue, 0);
            this.Controls.SetChildIndex(this.butQuery, 0);
            this.Controls.SetChildIndex(this.butClearAll, 0);
            this.Controls.SetChildIndex(this.labelControl2, 0);
            this.Controls.SetChildIndex(this.chkDepot, 0);
            this.Controls.SetChildIndex(this.panelControl1, 0);
            this.Controls.SetChildIndex(this.labelControl3, 0);
            ((System.ComponentModel.ISupportInitialize)(this.oCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trlList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDepot.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup2.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Controls.PellelorControls.Editors.PellelorSearchControl oCode;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        internal DevExpress.XtraGrid.GridControl gridControl1;
        internal DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraTreeList.TreeList trlList;
        private DevExpress.XtraEditors.SimpleButton bitContinue;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
        private DevExpress.XtraEditors.SimpleButton butQuery;
        private DevExpress.XtraEditors.SimpleButton butClearAll;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.CheckEdit chkDepot;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.RadioGroup radioGroup2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
    }
}
