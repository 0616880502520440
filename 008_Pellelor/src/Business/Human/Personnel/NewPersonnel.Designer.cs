namespace Pellelor.Business.Human.Personnel
{
    partial class NewPersonnel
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
            this.labelPersonnelName = new DevExpress.XtraEditors.LabelControl();
            this.PersonnelName = new DevExpress.XtraEditors.TextEdit();
            this.labelSex = new DevExpress.XtraEditors.LabelControl();
            this.Sex = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelMobile = new DevExpress.XtraEditors.LabelControl();
            this.Mobile = new DevExpress.XtraEditors.TextEdit();
            this.labelIdNumber = new DevExpress.XtraEditors.LabelControl();
            this.IdNumber = new DevExpress.XtraEditors.TextEdit();
            this.labelAddress = new DevExpress.XtraEditors.LabelControl();
            this.Address = new DevExpress.XtraEditors.TextEdit();
            this.labelNote = new DevExpress.XtraEditors.LabelControl();
            this.Note = new DevExpress.XtraEditors.TextEdit();
            this.PersonnelImage = new DevExpress.XtraEditors.PictureEdit();
            this.butImage = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // butCancel
            // 
            this.butCancel.Location = new System.Drawing.Point(422, 300);
            // 
            // butOk
            // 
            this.butOk.Location = new System.Drawing.Point(302, 300);
            this.butOk.Click += new System.EventHandler(this.butOk_Click);
            // 
            // PersonnelName
            // 
            this.labelPersonnelName.Location = new System.Drawing.Point(30, 23);
            this.labelPersonnelName.Name = "labelPersonnelName";
            this.labelPersonnelName.Text = "姓名*:";
            this.PersonnelName.Location = new System.Drawing.Point(120, 20);
            this.PersonnelName.Name = "PersonnelName";
            this.PersonnelName.Size = new System.Drawing.Size(150, 24);
            this.PersonnelName.TabIndex = 1;
            this.PersonnelName.Tag = "姓名";
            // 
            // Sex
            // 
            this.labelSex.Location = new System.Drawing.Point(30, 63);
            this.labelSex.Name = "labelSex";
            this.labelSex.Text = "性别:";
            this.Sex.Location = new System.Drawing.Point(120, 60);
            this.Sex.Name = "Sex";
            this.Sex.Size = new System.Drawing.Size(150, 24);
            this.Sex.TabIndex = 2;
            this.Sex.Tag = "性别";
            this.Sex.Properties.Items.AddRange(new object[] {
            "男",
            "女"});
            // 
            // Mobile
            // 
            this.labelMobile.Location = new System.Drawing.Point(30, 103);
            this.labelMobile.Name = "labelMobile";
            this.labelMobile.Text = "手机:";
            this.Mobile.Location = new System.Drawing.Point(120, 100);
            this.Mobile.Name = "Mobile";
            this.Mobile.Size = new System.Drawing.Size(150, 24);
            this.Mobile.TabIndex = 3;
            this.Mobile.Tag = "手机";
            // 
            // IdNumber
            // 
            this.labelIdNumber.Location = new System.Drawing.Point(30, 143);
            this.labelIdNumber.Name = "labelIdNumber";
            this.labelIdNumber.Text = "身份证号:";
            this.IdNumber.Location = new System.Drawing.Point(120, 140);
            this.IdNumber.Name = "IdNumber";
            this.IdNumber.Size = new System.Drawing.Size(150, 24);
            this.IdNumber.TabIndex = 4;
            this.IdNumber.Tag = "身份证号";
            // 
            // Address
            // 
            this.labelAddress.Location = new System.Drawing.Point(30, 183);
            this.labelAddress.Name = "labelAddress";
            this.labelAddress.Text = "地址:";
            this.Address.Location = new System.Drawing.Point(120, 180);
            this.Address.Name = "Address";
            this.Address.Size = new System.Drawing.Size(150, 24);
            this.Address.TabIndex = 5;
            this.Address.Tag = "地址";
            // 
            // Note
            // 
            this.labelNote.Location = new System.Drawing.Point(30, 223);
            this.labelNote.Name = "labelNote";
            this.labelNote.Text = "备注:";
            this.Note.Location = new System.Drawing.Point(120, 220);
            this.Note.Name = "Note";
            this.Note.Size = new System.Drawing.Size(150, 24);
            this.Note.TabIndex = 6;
            this.Note.Tag = "备注";
            // 
            // PersonnelImage
            // 
            this.PersonnelImage.Location = new System.Drawing.Point(320, 20);
            this.PersonnelImage.Name = "PersonnelImage";
            this.PersonnelImage.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.PersonnelImage.Size = new System.Drawing.Size(200, 220);
            // 
            // butImage
            // 
            this.butImage.Location = new System.Drawing.Point(320, 250);
            this.butImage.Name = "butImage";
            this.butImage.Size = new System.Drawing.Size(200, 30);
            this.butImage.Text = "更换照片";
            this.butImage.Click += new System.EventHandler(this.butImage_Click);
            // 
            // NewPersonnel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(120F, 120F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(545, 345);
            this.Controls.Add(this.butImage);
            this.Controls.Add(this.PersonnelImage);
            this.Controls.Add(this.PersonnelName);
            this.Controls.Add(this.labelPersonnelName);
            this.Controls.Add(this.Sex);
            this.Controls.Add(this.labelSex);
            this.Controls.Add(this.Mobile);
            this.Controls.Add(this.labelMobile);
            this.Controls.Add(this.IdNumber);
            this.Controls.Add(this.labelIdNumber);
            this.Controls.Add(this.Address);
            this.Controls.Add(this.labelAddress);
            this.Controls.Add(this.Note);
            this.Controls.Add(this.labelNote);
            this.Name = "NewPersonnel";
            this.Text = "员工档案";
            this.Controls.SetChildIndex(this.butOk, 0);
            this.Controls.SetChildIndex(this.butCancel, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl labelPersonnelName;
        private DevExpress.XtraEditors.TextEdit PersonnelName;
        private DevExpress.XtraEditors.LabelControl labelSex;
        private DevExpress.XtraEditors.ComboBoxEdit Sex;
        private DevExpress.XtraEditors.LabelControl labelMobile;
        private DevExpress.XtraEditors.TextEdit Mobile;
        private DevExpress.XtraEditors.LabelControl labelIdNumber;
        private DevExpress.XtraEditors.TextEdit IdNumber;
        private DevExpress.XtraEditors.LabelControl labelAddress;
        private DevExpress.XtraEditors.TextEdit Address;
        private DevExpress.XtraEditors.LabelControl labelNote;
        private DevExpress.XtraEditors.TextEdit Note;
        private DevExpress.XtraEditors.PictureEdit PersonnelImage;
        private DevExpress.XtraEditors.SimpleButton butImage;
    }
}
