namespace Pellelor.Business.Customer.DownDealer
{
    partial class SetDepot
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colCode;
        private DevExpress.XtraGrid.Columns.GridColumn colDepot;
        private DevExpress.XtraGrid.Columns.GridColumn colPym;
        private DevExpress.XtraEditors.SimpleButton butAdd;
        private DevExpress.XtraEditors.SimpleButton butRemove;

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

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDepot = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPym = new DevExpress.XtraGrid.Columns.GridColumn();
            this.butAdd = new DevExpress.XtraEditors.SimpleButton();
            this.butRemove = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // butCancel
            // 
            this.butCancel.Location = new System.Drawing.Point(429, 330);
            // 
            // butOk
            // 
            this.butOk.Location = new System.Drawing.Point(309, 330);
            this.butOk.Click += new System.EventHandler(this.butOk_Click);
            // 
            // gridControl1
            // 
            this.gridControl1.Location = new System.Drawing.Point(12, 12);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(530, 300);
            this.gridControl1.TabIndex = 1;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCode,
            this.colDepot,
            this.colPym});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            // 
            // colCode
            // 
            this.colCode.Caption = "编号";
            this.colCode.FieldName = "Code";
            this.colCode.Name = "colCode";
            this.colCode.Visible = true;
            this.colCode.VisibleIndex = 0;
            // 
            // colDepot
            // 
            this.colDepot.Caption = "仓库名称";
            this.colDepot.FieldName = "Depot";
            this.colDepot.Name = "colDepot";
            this.colDepot.Visible = true;
            this.colDepot.VisibleIndex = 1;
            // 
            // colPym
            // 
            this.colPym.Caption = "拼音码";
            this.colPym.FieldName = "Pym";
            this.colPym.Name = "colPym";
            this.colPym.Visible = true;
            this.colPym.VisibleIndex = 2;
            // 
            // butAdd
            // 
            this.butAdd.Location = new System.Drawing.Point(12, 330);
            this.butAdd.Name = "butAdd";
            this.butAdd.Size = new System.Drawing.Size(100, 30);
            this.butAdd.TabIndex = 2;
            this.butAdd.Text = "增加仓库";
            this.butAdd.Click += new System.EventHandler(this.butAdd_Click);
            // 
            // butRemove
            // 
            this.butRemove.Location = new System.Drawing.Point(120, 330);
            this.butRemove.Name = "butRemove";
            this.butRemove.Size = new System.Drawing.Size(100, 30);
            this.butRemove.TabIndex = 3;
            this.butRemove.Text = "删除仓库";
            this.butRemove.Click += new System.EventHandler(this.butRemove_Click);
            // 
            // SetDepot
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(554, 375);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.butAdd);
            this.Controls.Add(this.butRemove);
            this.Name = "SetDepot";
            this.Text = "分销商仓库设置";
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
