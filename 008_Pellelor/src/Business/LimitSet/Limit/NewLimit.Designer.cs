namespace Pellelor.Business.LimitSet.Limit
{
    partial class NewLimit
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
            this.GroupTitle = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.Remark = new DevExpress.XtraEditors.TextEdit();
            this.limitControl1 = new Pellelor.Business.LimitSet.Controls.LimitControl();
            this.SuspendLayout();
            // 
            // butCancel
            // 
            this.butCancel.Location = new System.Drawing.Point(742, 560);
            // 
            // butOk
            // 
            this.butOk.Location = new System.Drawing.Point(622, 560);
            this.butOk.Click += new System.EventHandler(this.butOk_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(20, 18);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 18);
            this.labelControl1.Text = "标题*(&T):";
            // 
            // GroupTitle
            // 
            this.GroupTitle.Location = new System.Drawing.Point(90, 15);
            this.GroupTitle.Name = "GroupTitle";
            this.GroupTitle.Size = new System.Drawing.Size(240, 24);
            this.GroupTitle.TabIndex = 1;
            this.GroupTitle.Tag = "标题";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(350, 18);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(60, 18);
            this.labelControl2.Text = "备注(&R):";
            // 
            // Remark
            // 
            this.Remark.Location = new System.Drawing.Point(420, 15);
            this.Remark.Name = "Remark";
            this.Remark.Size = new System.Drawing.Size(420, 24);
            this.Remark.TabIndex = 2;
            // 
            // limitControl1
            // 
            this.limitControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.limitControl1.Location = new System.Drawing.Point(20, 50);
            this.limitControl1.Name = "limitControl1";
            this.limitControl1.Size = new System.Drawing.Size(820, 495);
            this.limitControl1.TabIndex = 3;
            // 
            // NewLimit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(120F, 120F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(860, 605);
            this.Controls.Add(this.limitControl1);
            this.Controls.Add(this.Remark);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.GroupTitle);
            this.Controls.Add(this.labelControl1);
            this.Name = "NewLimit";
            this.Text = "权限组";
            this.Controls.SetChildIndex(this.butOk, 0);
            this.Controls.SetChildIndex(this.butCancel, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit GroupTitle;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit Remark;
        private Pellelor.Business.LimitSet.Controls.LimitControl limitControl1;
    }
}
