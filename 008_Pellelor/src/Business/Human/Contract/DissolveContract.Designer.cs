namespace Pellelor.Business.Human
{
    partial class DissolveContract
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
            this.DissolveDate = new Pellelor.Controls.PellelorControls.Editors.PellelorDateEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.Content = new DevExpress.XtraEditors.MemoEdit();
            this.SuspendLayout();
            // 
            // butCancel
            // 
            this.butCancel.Location = new System.Drawing.Point(322, 170);
            // 
            // butOk
            // 
            this.butOk.Location = new System.Drawing.Point(202, 170);
            this.butOk.Click += new System.EventHandler(this.butOk_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(30, 24);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(95, 18);
            this.labelControl1.Text = "解除日期*(&D):";
            // 
            // DissolveDate
            // 
            this.DissolveDate.Location = new System.Drawing.Point(135, 21);
            this.DissolveDate.Name = "DissolveDate";
            this.DissolveDate.Size = new System.Drawing.Size(180, 24);
            this.DissolveDate.TabIndex = 1;
            this.DissolveDate.Tag = "解除日期";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(30, 64);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(95, 18);
            this.labelControl2.Text = "解除原因*(&C):";
            // 
            // Content
            // 
            this.Content.Location = new System.Drawing.Point(135, 61);
            this.Content.Name = "Content";
            this.Content.Size = new System.Drawing.Size(300, 90);
            this.Content.TabIndex = 2;
            this.Content.Tag = "解除原因";
            // 
            // DissolveContract
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(120F, 120F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(455, 215);
            this.Controls.Add(this.Content);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.DissolveDate);
            this.Controls.Add(this.labelControl1);
            this.Name = "DissolveContract";
            this.Text = "解除合同";
            this.Controls.SetChildIndex(this.butOk, 0);
            this.Controls.SetChildIndex(this.butCancel, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private Pellelor.Controls.PellelorControls.Editors.PellelorDateEdit DissolveDate;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.MemoEdit Content;
    }
}
