namespace Pellelor.Business.Common
{
    partial class ShowBalance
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
            this.labBalance = new DevExpress.XtraEditors.LabelControl();
            this.SuspendLayout();
            // 
            // butCancel
            // 
            this.butCancel.Location = new System.Drawing.Point(215, 110);
            // 
            // butOk
            // 
            this.butOk.Location = new System.Drawing.Point(215, 110);
            // 
            // labCaption
            // 
            this.labCaption.Location = new System.Drawing.Point(30, 40);
            this.labCaption.Name = "labCaption";
            this.labCaption.Size = new System.Drawing.Size(75, 18);
            this.labCaption.TabIndex = 0;
            this.labCaption.Text = "账户余额：";
            // 
            // labBalance
            // 
            this.labBalance.Appearance.Font = new System.Drawing.Font("微软雅黑", 14F);
            this.labBalance.Appearance.Options.UseFont = true;
            this.labBalance.Location = new System.Drawing.Point(120, 35);
            this.labBalance.Name = "labBalance";
            this.labBalance.Size = new System.Drawing.Size(150, 26);
            this.labBalance.TabIndex = 1;
            this.labBalance.Text = "0.00";
            // 
            // ShowBalance
            // 
            this.ClientSize = new System.Drawing.Size(340, 160);
            this.Controls.Add(this.labCaption);
            this.Controls.Add(this.labBalance);
            this.Name = "ShowBalance";
            this.Controls.SetChildIndex(this.labCaption, 0);
            this.Controls.SetChildIndex(this.labBalance, 0);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl labCaption;
        private DevExpress.XtraEditors.LabelControl labBalance;
    }
}
