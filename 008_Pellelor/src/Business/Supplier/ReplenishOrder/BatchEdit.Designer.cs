namespace Pellelor.Business.Supplier.ReplenishOrder
{
    using System.ComponentModel;

    using Pellelor.Controls.PellelorControls.Editors;

    public partial class BatchEdit
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private IContainer components;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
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
            this.PurchaseQty = new PellelorSpinEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PurchaseQty.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // butCancel
            // 
            this.butCancel.Location = new System.Drawing.Point(307, 132);
            // 
            // butOk
            // 
            this.butOk.Location = new System.Drawing.Point(187, 132);
            this.butOk.Click += new System.EventHandler(this.butOk_Click);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.PurchaseQty);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Location = new System.Drawing.Point(12, 12);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(409, 104);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "批量修改";
            // 
            // PurchaseQty
            // 
            this.PurchaseQty.EditValue = 0M;
            this.PurchaseQty.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.PurchaseQty.Location = new System.Drawing.Point(178, 47);
            this.PurchaseQty.Name = "PurchaseQty";
            this.PurchaseQty.Size = new System.Drawing.Size(218, 24);
            this.PurchaseQty.TabIndex = 2;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(28, 51);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(143, 18);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "自定义进货数量(&Q)：";
            // 
            // BatchEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(120F, 120F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(432, 181);
            this.Controls.Add(this.groupControl1);
            this.Name = "BatchEdit";
            this.Text = "批量修改";
            this.Controls.SetChildIndex(this.butOk, 0);
            this.Controls.SetChildIndex(this.butCancel, 0);
            this.Controls.SetChildIndex(this.groupControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PurchaseQty.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion Windows 窗体设计器生成的代码

        #region [字段]

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private PellelorSpinEdit PurchaseQty;
        private DevExpress.XtraEditors.LabelControl labelControl1;

        #endregion [字段]
    }
}
