namespace Pellelor.Business.Human.Contract
{
    partial class ContracContinue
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
            this.NewBeginDate = new Pellelor.Controls.PellelorControls.Editors.PellelorDateEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.NewEndDate = new Pellelor.Controls.PellelorControls.Editors.PellelorDateEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.PrintDate = new Pellelor.Controls.PellelorControls.Editors.PellelorDateEdit();
            this.SuspendLayout();
            // 
            // butCancel
            // 
            this.butCancel.Location = new System.Drawing.Point(222, 150);
            // 
            // butOk
            // 
            this.butOk.Location = new System.Drawing.Point(102, 150);
            this.butOk.Click += new System.EventHandler(this.butOk_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(30, 24);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(95, 18);
            this.labelControl1.Text = "续签开始*(&B):";
            // 
            // NewBeginDate
            // 
            this.NewBeginDate.Location = new System.Drawing.Point(135, 21);
            this.NewBeginDate.Name = "NewBeginDate";
            this.NewBeginDate.Size = new System.Drawing.Size(180, 24);
            this.NewBeginDate.TabIndex = 1;
            this.NewBeginDate.Tag = "续签开始日期";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(30, 64);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(95, 18);
            this.labelControl2.Text = "续签结束*(&E):";
            // 
            // NewEndDate
            // 
            this.NewEndDate.Location = new System.Drawing.Point(135, 61);
            this.NewEndDate.Name = "NewEndDate";
            this.NewEndDate.Size = new System.Drawing.Size(180, 24);
            this.NewEndDate.TabIndex = 2;
            this.NewEndDate.Tag = "续签结束日期";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(30, 104);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(95, 18);
            this.labelControl3.Text = "打印日期*(&P):";
            // 
            // PrintDate
            // 
            this.PrintDate.Location = new System.Drawing.Point(135, 101);
            this.PrintDate.Name = "PrintDate";
            this.PrintDate.Size = new System.Drawing.Size(180, 24);
            this.PrintDate.TabIndex = 3;
            this.PrintDate.Tag = "打印日期";
            // 
            // ContracContinue
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(120F, 120F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(345, 195);
            this.Controls.Add(this.PrintDate);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.NewEndDate);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.NewBeginDate);
            this.Controls.Add(this.labelControl1);
            this.Name = "ContracContinue";
            this.Text = "打印劳动合同续签通知书";
            this.Controls.SetChildIndex(this.butOk, 0);
            this.Controls.SetChildIndex(this.butCancel, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private Pellelor.Controls.PellelorControls.Editors.PellelorDateEdit NewBeginDate;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private Pellelor.Controls.PellelorControls.Editors.PellelorDateEdit NewEndDate;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private Pellelor.Controls.PellelorControls.Editors.PellelorDateEdit PrintDate;
    }
}
