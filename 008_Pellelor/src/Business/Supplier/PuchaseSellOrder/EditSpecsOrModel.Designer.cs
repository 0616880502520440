namespace Pellelor.Business.Supplier.PuchaseSellOrder
{
    partial class EditSpecsOrModel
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
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.OriginalName = new Pellelor.Controls.PellelorControls.Editors.PellelorTextEdit();
            this.NewName = new Pellelor.Controls.PellelorControls.Editors.PellelorTextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.OriginalName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NewName.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // butCancel
            // 
            this.butCancel.Location = new System.Drawing.Point(307, 162);
            // 
            // butOk
            // 
            this.butOk.Location = new System.Drawing.Point(187, 162);
            this.butOk.Click += new System.EventHandler(this.butOk_Click);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.OriginalName);
            this.groupControl1.Controls.Add(this.NewName);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Location = new System.Drawing.Point(12, 12);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(409, 134);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "规格";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(28, 51);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "原名称：";
            // 
            // OriginalName
            // 
            this.OriginalName.Location = new System.Drawing.Point(128, 47);
            this.OriginalName.Name = "OriginalName";
            this.OriginalName.Properties.ReadOnly = true;
            this.OriginalName.Size = new System.Drawing.Size(260, 24);
            this.OriginalName.TabIndex = 2;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(28, 91);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.TabIndex = 3;
            this.labelControl2.Text = "新名称(&N)：";
            // 
            // NewName
            // 
            this.NewName.Location = new System.Drawing.Point(128, 87);
            this.NewName.Name = "NewName";
            this.NewName.Size = new System.Drawing.Size(260, 24);
            this.NewName.TabIndex = 4;
            // 
            // EditSpecsOrModel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(120F, 120F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(432, 211);
            this.Controls.Add(this.groupControl1);
            this.Name = "EditSpecsOrModel";
            this.Text = "修改名称";
            this.Controls.SetChildIndex(this.butOk, 0);
            this.Controls.SetChildIndex(this.butCancel, 0);
            this.Controls.SetChildIndex(this.groupControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.OriginalName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NewName.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private Pellelor.Controls.PellelorControls.Editors.PellelorTextEdit OriginalName;
        private Pellelor.Controls.PellelorControls.Editors.PellelorTextEdit NewName;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
    }
}
