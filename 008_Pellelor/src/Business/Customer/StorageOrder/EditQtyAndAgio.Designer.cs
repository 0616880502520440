using Pellelor.Controls.PellelorControls.Editors;

namespace Pellelor.Business.Customer.StorageOrder
{
    partial class EditQtyAndAgio
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private PellelorTextEdit Qty;
        private PellelorTextEdit Agio;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;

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
            this.Qty = new Pellelor.Controls.PellelorControls.Editors.PellelorTextEdit();
            this.Agio = new Pellelor.Controls.PellelorControls.Editors.PellelorTextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.SuspendLayout();
            // 
            // butCancel
            // 
            this.butCancel.Location = new System.Drawing.Point(329, 110);
            // 
            // butOk
            // 
            this.butOk.Location = new System.Drawing.Point(209, 110);
            this.butOk.Click += new System.EventHandler(this.butOk_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(20, 26);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Text = "数量*(&Q):";
            // 
            // Qty
            // 
            this.Qty.EnterMoveNextControl = true;
            this.Qty.Location = new System.Drawing.Point(147, 23);
            this.Qty.Name = "Qty";
            this.Qty.Size = new System.Drawing.Size(281, 24);
            this.Qty.TabIndex = 1;
            this.Qty.Tag = "数量";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(20, 62);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Text = "折扣*(&A):";
            // 
            // Agio
            // 
            this.Agio.EnterMoveNextControl = true;
            this.Agio.Location = new System.Drawing.Point(147, 59);
            this.Agio.Name = "Agio";
            this.Agio.Size = new System.Drawing.Size(281, 24);
            this.Agio.TabIndex = 2;
            this.Agio.Tag = "折扣";
            // 
            // EditQtyAndAgio
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(454, 160);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.Qty);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.Agio);
            this.Name = "EditQtyAndAgio";
            this.Text = "编辑数量与折扣";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
