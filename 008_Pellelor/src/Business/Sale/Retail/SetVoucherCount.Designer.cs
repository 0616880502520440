namespace Pellelor.Business.Sale.Retail
{
    partial class SetVoucherCount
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
            this.labCaption = new DevExpress.XtraEditors.LabelControl();
            this.Count = new Pellelor.Controls.PellelorControls.Editors.PellelorTextEdit();
            this.labMax = new DevExpress.XtraEditors.LabelControl();
            this.SuspendLayout();
            // 
            // butCancel
            // 
            this.butCancel.Location = new System.Drawing.Point(215, 110);
            // 
            // butOk
            // 
            this.butOk.Location = new System.Drawing.Point(95, 110);
            this.butOk.Click += new System.EventHandler(this.butOk_Click);
            // 
            // labCaption
            // 
            this.labCaption.Location = new System.Drawing.Point(30, 35);
            this.labCaption.Name = "labCaption";
            this.labCaption.Size = new System.Drawing.Size(75, 18);
            this.labCaption.TabIndex = 0;
            this.labCaption.Text = "使用张数：";
            // 
            // Count
            // 
            this.Count.Location = new System.Drawing.Point(115, 32);
            this.Count.Name = "Count";
            this.Count.Size = new System.Drawing.Size(150, 24);
            this.Count.TabIndex = 1;
            // 
            // labMax
            // 
            this.labMax.Location = new System.Drawing.Point(115, 65);
            this.labMax.Name = "labMax";
            this.labMax.Size = new System.Drawing.Size(150, 18);
            this.labMax.TabIndex = 2;
            // 
            // SetVoucherCount
            // 
            this.ClientSize = new System.Drawing.Size(340, 160);
            this.Controls.Add(this.labCaption);
            this.Controls.Add(this.Count);
            this.Controls.Add(this.labMax);
            this.Name = "SetVoucherCount";
            this.Text = "代金券张数";
            this.Controls.SetChildIndex(this.labCaption, 0);
            this.Controls.SetChildIndex(this.Count, 0);
            this.Controls.SetChildIndex(this.labMax, 0);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl labCaption;
        private Pellelor.Controls.PellelorControls.Editors.PellelorTextEdit Count;
        private DevExpress.XtraEditors.LabelControl labMax;
    }
}
