namespace Pellelor.Business.Common
{
    partial class SelectListDialog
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
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pellelorSearchControl1 = new Pellelor.Controls.PellelorControls.Editors.PellelorSearchControl();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pellelorSearchControl1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // butCancel
            // 
            this.butCancel.Location = new System.Drawing.Point(555, 461);
            // 
            // butOk
            // 
            this.butOk.Location = new System.Drawing.Point(435, 461);
            this.butOk.Click += new System.EventHandler(this.butOk_Click);
            // 
            // pellelorSearchControl1
            // 
            this.pellelorSearchControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pellelorSearchControl1.Client = this.gridControl1;
            this.pellelorSearchControl1.Location = new System.Drawing.Point(395, 12);
            this.pellelorSearchControl1.Name = "pellelorSearchControl1";
            this.pellelorSearchControl1.Properties.Client = this.gridControl1;
            this.pellelorSearchControl1.Properties.NullValuePrompt = "请输入查询内容";
            this.pellelorSearchControl1.Size = new System.Drawing.Size(275, 24);
            this.pellelorSearchControl1.TabIndex = 0;
            // 
            // gridControl1
            // 
            this.gridControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl1.Location = new System.Drawing.Point(5, 45);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(665, 404);
            this.gridControl1.TabIndex = 1;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.IndicatorWidth = 30;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.RowHeight = 24;
            this.gridView1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridView1_KeyDown);
            this.gridView1.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
            // 
            // SelectListDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(120F, 120F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(675, 510);
            this.Controls.Add(this.pellelorSearchControl1);
            this.Controls.Add(this.gridControl1);
            this.Name = "SelectListDialog";
            this.Controls.SetChildIndex(this.gridControl1, 0);
            this.Controls.SetChildIndex(this.pellelorSearchControl1, 0);
            this.Controls.SetChildIndex(this.butOk, 0);
            this.Controls.SetChildIndex(this.butCancel, 0);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pellelorSearchControl1.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        protected DevExpress.XtraGrid.GridControl gridControl1;
        protected DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private Pellelor.Controls.PellelorControls.Editors.PellelorSearchControl pellelorSearchControl1;
    }
}
