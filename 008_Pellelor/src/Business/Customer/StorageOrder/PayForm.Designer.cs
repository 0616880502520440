using Pellelor.Controls.PellelorControls.Editors;

namespace Pellelor.Business.Customer.StorageOrder
{
    partial class PayForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private PellelorTextEdit TotalAmount;
        private PellelorTextEdit Preferential;
        private PellelorTextEdit TotalPayment;
        private PellelorTextEdit Collected;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;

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
            this.TotalAmount = new Pellelor.Controls.PellelorControls.Editors.PellelorTextEdit();
            this.Preferential = new Pellelor.Controls.PellelorControls.Editors.PellelorTextEdit();
            this.TotalPayment = new Pellelor.Controls.PellelorControls.Editors.PellelorTextEdit();
            this.Collected = new Pellelor.Controls.PellelorControls.Editors.PellelorTextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.SuspendLayout();
            // 
            // butCancel
            // 
            this.butCancel.Location = new System.Drawing.Point(329, 180);
            // 
            // butOk
            // 
            this.butOk.Location = new System.Drawing.Point(209, 180);
            this.butOk.Click += new System.EventHandler(this.butOk_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(20, 26);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Text = "合计金额:";
            // 
            // TotalAmount
            // 
            this.TotalAmount.Location = new System.Drawing.Point(147, 23);
            this.TotalAmount.Name = "TotalAmount";
            this.TotalAmount.Properties.ReadOnly = true;
            this.TotalAmount.Size = new System.Drawing.Size(281, 24);
            this.TotalAmount.TabIndex = 1;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(20, 62);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Text = "优惠金额:";
            // 
            // Preferential
            // 
            this.Preferential.Location = new System.Drawing.Point(147, 59);
            this.Preferential.Name = "Preferential";
            this.Preferential.Properties.ReadOnly = true;
            this.Preferential.Size = new System.Drawing.Size(281, 24);
            this.Preferential.TabIndex = 2;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(20, 98);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Text = "应收金额:";
            // 
            // TotalPayment
            // 
            this.TotalPayment.Location = new System.Drawing.Point(147, 95);
            this.TotalPayment.Name = "TotalPayment";
            this.TotalPayment.Properties.ReadOnly = true;
            this.TotalPayment.Size = new System.Drawing.Size(281, 24);
            this.TotalPayment.TabIndex = 3;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(20, 134);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Text = "现金实收*(&C):";
            // 
            // Collected
            // 
            this.Collected.EnterMoveNextControl = true;
            this.Collected.Location = new System.Drawing.Point(147, 131);
            this.Collected.Name = "Collected";
            this.Collected.Size = new System.Drawing.Size(281, 24);
            this.Collected.TabIndex = 4;
            this.Collected.Tag = "现金实收";
            // 
            // PayForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(454, 230);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.TotalAmount);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.Preferential);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.TotalPayment);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.Collected);
            this.Name = "PayForm";
            this.Text = "储物结算";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
