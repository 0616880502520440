namespace Pellelor
{
    partial class Aboutfrm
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
            this.labName = new DevExpress.XtraEditors.LabelControl();
            this.labVersion = new DevExpress.XtraEditors.LabelControl();
            this.SuspendLayout();
            // 
            // butCancel
            // 
            this.butCancel.Location = new System.Drawing.Point(295, 140);
            // 
            // butOk
            // 
            this.butOk.Location = new System.Drawing.Point(295, 140);
            // 
            // labName
            // 
            this.labName.Appearance.Font = new System.Drawing.Font("微软雅黑", 14F);
            this.labName.Appearance.Options.UseFont = true;
            this.labName.Location = new System.Drawing.Point(30, 30);
            this.labName.Name = "labName";
            this.labName.Size = new System.Drawing.Size(200, 26);
            this.labName.TabIndex = 0;
            this.labName.Text = "街联门店管理系统";
            // 
            // labVersion
            // 
            this.labVersion.Location = new System.Drawing.Point(30, 75);
            this.labVersion.Name = "labVersion";
            this.labVersion.Size = new System.Drawing.Size(200, 18);
            this.labVersion.TabIndex = 1;
            this.labVersion.Text = "版本";
            // 
            // Aboutfrm
            // 
            this.ClientSize = new System.Drawing.Size(420, 190);
            this.Controls.Add(this.labName);
            this.Controls.Add(this.labVersion);
            this.Name = "Aboutfrm";
            this.Text = "关于";
            this.Controls.SetChildIndex(this.labName, 0);
            this.Controls.SetChildIndex(this.labVersion, 0);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl labName;
        private DevExpress.XtraEditors.LabelControl labVersion;
    }
}
