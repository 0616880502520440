namespace Pellelor.Business.Human.Contract
{
    partial class ContractSignNotice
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
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.HandOverDate = new Pellelor.Controls.PellelorControls.Editors.PellelorDateEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.PrintDate = new Pellelor.Controls.PellelorControls.Editors.PellelorDateEdit();
            this.SuspendLayout();
            // 
            // butCancel
            // 
            this.butCancel.Location = new System.Drawing.Point(222, 110);
            // 
            // butOk
            // 
            this.butOk.Location = new System.Drawing.Point(102, 110);
            this.butOk.Click += new System.EventHandler(this.butOk_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(30, 24);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(95, 18);
            this.labelControl1.Text = "交接日期*(&H):";
            // 
            // HandOverDate
            // 
            this.HandOverDate.Location = new System.Drawing.Point(135, 21);
            this.HandOverDate.Name = "HandOverDate";
            this.HandOverDate.Size = new System.Drawing.Size(180, 24);
            this.HandOverDate.TabIndex = 1;
            this.HandOverDate.Tag = "交接日期";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(30, 64);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(95, 18);
            this.labelControl2.Text = "打印日期*(&P):";
            // 
            // PrintDate
            // 
            this.PrintDate.Location = new System.Drawing.Point(135, 61);
            this.PrintDate.Name = "PrintDate";
            this.PrintDate.Size = new System.Drawing.Size(180, 24);
            this.PrintDate.TabIndex = 2;
            this.PrintDate.Tag = "打印日期";
            // 
            // ContractSignNotice
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(120F, 120F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(345, 155);
            this.Controls.Add(this.PrintDate);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.HandOverDate);
            this.Controls.Add(this.labelControl1);
            this.Name = "ContractSignNotice";
            this.Text = "打印劳动合同签订通知书";
            this.Controls.SetChildIndex(this.butOk, 0);
            this.Controls.SetChildIndex(this.butCancel, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private Pellelor.Controls.PellelorControls.Editors.PellelorDateEdit HandOverDate;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private Pellelor.Controls.PellelorControls.Editors.PellelorDateEdit PrintDate;
    }
}
