namespace Pellelor.Business.Common
{
    partial class FindForm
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
            this.panelItems = new DevExpress.XtraEditors.XtraScrollableControl();
            this.SuspendLayout();
            // 
            // butCancel
            // 
            this.butCancel.Location = new System.Drawing.Point(295, 300);
            // 
            // butOk
            // 
            this.butOk.Location = new System.Drawing.Point(175, 300);
            // 
            // panelItems
            // 
            this.panelItems.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelItems.Location = new System.Drawing.Point(0, 0);
            this.panelItems.Name = "panelItems";
            this.panelItems.Size = new System.Drawing.Size(420, 285);
            this.panelItems.TabIndex = 0;
            // 
            // FindForm
            // 
            this.ClientSize = new System.Drawing.Size(420, 350);
            this.Controls.Add(this.panelItems);
            this.Name = "FindForm";
            this.Text = "高级查询";
            this.Controls.SetChildIndex(this.panelItems, 0);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.XtraScrollableControl panelItems;
    }
}
