namespace Pellelor.Business.Human.OfferEntry
{
    partial class NewEntry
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NewEntry));
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.UserImage = new Pellelor.Controls.PellelorControls.Editors.PellelorUserImageControl();
            this.UserName = new Pellelor.Controls.PellelorControls.Editors.PellelorLabel();
            this.SuspendLayout();
            // 
            // butCancel
            // 
            this.butCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.butCancel.Location = new System.Drawing.Point(220, 328);
            // 
            // butOk
            // 
            this.butOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.butOk.Location = new System.Drawing.Point(92, 328);
            this.butOk.Click += new System.EventHandler(this.butOk_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(104, 228);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(217, 18);
            this.labelControl1.TabIndex = 36;
            this.labelControl1.Text = "是否确认提交该用户的入职申请?";
            // 
            // UserImage
            // 
            this.UserImage.Image = ((System.Drawing.Bitmap)(resources.GetObject("UserImage.Image")));
            this.UserImage.LineColor = System.Drawing.Color.LightGray;
            this.UserImage.LineWidth = 3;
            this.UserImage.Location = new System.Drawing.Point(168, 55);
            this.UserImage.Name = "UserImage";
            this.UserImage.Size = new System.Drawing.Size(86, 86);
            this.UserImage.TabIndex = 37;
            this.UserImage.Text = "pellelorUserImageControl1";
            this.UserImage.Url = "";
            // 
            // UserName
            // 
            this.UserName.EditValue = null;
            this.UserName.Location = new System.Drawing.Point(161, 152);
            this.UserName.Name = "UserName";
            this.UserName.Size = new System.Drawing.Size(104, 23);
            this.UserName.TabIndex = 38;
            this.UserName.Text = "pellelorLabel1";
            this.UserName.TextAlignment = Pellelor.Enums.PellelorAlignment.Center;
            // 
            // NewEntry
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(120F, 120F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(412, 432);
            this.Controls.Add(this.UserName);
            this.Controls.Add(this.UserImage);
            this.Controls.Add(this.labelControl1);
            this.Name = "NewEntry";
            this.Text = "员工入职申请";
            this.Controls.SetChildIndex(this.butOk, 0);
            this.Controls.SetChildIndex(this.butCancel, 0);
            this.Controls.SetChildIndex(this.labelControl1, 0);
            this.Controls.SetChildIndex(this.UserImage, 0);
            this.Controls.SetChildIndex(this.UserName, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private Pellelor.Controls.PellelorControls.Editors.PellelorUserImageControl UserImage;
        private Pellelor.Controls.PellelorControls.Editors.PellelorLabel UserName;
    }
}
