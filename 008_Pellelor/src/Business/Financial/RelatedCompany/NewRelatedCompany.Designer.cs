namespace Pellelor.Business.Financial.RelatedCompany
{
    partial class NewRelatedCompany
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private Controls.PellelorControls.Editors.PellelorTextEdit Code;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private Controls.PellelorControls.Editors.PellelorTextEdit Company;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private Controls.PellelorControls.Editors.PellelorTextEdit CompanyShort;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private Controls.PellelorControls.Editors.PellelorTextEdit Contact;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private Controls.PellelorControls.Editors.PellelorTextEdit Mobile;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private Controls.PellelorControls.Editors.PellelorTextEdit Address;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private Controls.PellelorControls.Editors.PellelorTextEdit InitialBalance;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private Controls.PellelorControls.Editors.PellelorTextEdit Remark;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.Code = new Controls.PellelorControls.Editors.PellelorTextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.Company = new Controls.PellelorControls.Editors.PellelorTextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.CompanyShort = new Controls.PellelorControls.Editors.PellelorTextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.Contact = new Controls.PellelorControls.Editors.PellelorTextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.Mobile = new Controls.PellelorControls.Editors.PellelorTextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.Address = new Controls.PellelorControls.Editors.PellelorTextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.InitialBalance = new Controls.PellelorControls.Editors.PellelorTextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.Remark = new Controls.PellelorControls.Editors.PellelorTextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            this.butCancel.Location = new System.Drawing.Point(361, 348);
            this.butOk.Location = new System.Drawing.Point(241, 348);
            this.butOk.Click += new System.EventHandler(this.butOk_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(29, 21);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Text = "编号*:";
            // 
            // Code
            // 
            this.Code.Location = new System.Drawing.Point(150, 18);
            this.Code.Name = "Code";
            this.Code.Size = new System.Drawing.Size(281, 24);
            this.Code.TabIndex = 0;
            this.Code.Tag = "编号";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(29, 57);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Text = "单位名称*:";
            // 
            // Company
            // 
            this.Company.Location = new System.Drawing.Point(150, 54);
            this.Company.Name = "Company";
            this.Company.Size = new System.Drawing.Size(281, 24);
            this.Company.TabIndex = 1;
            this.Company.Tag = "单位名称";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(29, 93);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Text = "简称:";
            // 
            // CompanyShort
            // 
            this.CompanyShort.Location = new System.Drawing.Point(150, 90);
            this.CompanyShort.Name = "CompanyShort";
            this.CompanyShort.Size = new System.Drawing.Size(281, 24);
            this.CompanyShort.TabIndex = 2;
            this.CompanyShort.Tag = "简称";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(29, 129);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Text = "联系人:";
            // 
            // Contact
            // 
            this.Contact.Location = new System.Drawing.Point(150, 126);
            this.Contact.Name = "Contact";
            this.Contact.Size = new System.Drawing.Size(281, 24);
            this.Contact.TabIndex = 3;
            this.Contact.Tag = "联系人";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(29, 165);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Text = "手机:";
            // 
            // Mobile
            // 
            this.Mobile.Location = new System.Drawing.Point(150, 162);
            this.Mobile.Name = "Mobile";
            this.Mobile.Size = new System.Drawing.Size(281, 24);
            this.Mobile.TabIndex = 4;
            this.Mobile.Tag = "手机";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(29, 201);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Text = "地址:";
            // 
            // Address
            // 
            this.Address.Location = new System.Drawing.Point(150, 198);
            this.Address.Name = "Address";
            this.Address.Size = new System.Drawing.Size(281, 24);
            this.Address.TabIndex = 5;
            this.Address.Tag = "地址";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(29, 237);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Text = "期初余额:";
            // 
            // InitialBalance
            // 
            this.InitialBalance.Location = new System.Drawing.Point(150, 234);
            this.InitialBalance.Name = "InitialBalance";
            this.InitialBalance.Size = new System.Drawing.Size(281, 24);
            this.InitialBalance.TabIndex = 6;
            this.InitialBalance.Tag = "期初余额";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(29, 273);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Text = "备注:";
            // 
            // Remark
            // 
            this.Remark.Location = new System.Drawing.Point(150, 270);
            this.Remark.Name = "Remark";
            this.Remark.Size = new System.Drawing.Size(281, 24);
            this.Remark.TabIndex = 7;
            this.Remark.Tag = "备注";
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.Code);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.Company);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.CompanyShort);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.Contact);
            this.panelControl1.Controls.Add(this.labelControl5);
            this.panelControl1.Controls.Add(this.Mobile);
            this.panelControl1.Controls.Add(this.labelControl6);
            this.panelControl1.Controls.Add(this.Address);
            this.panelControl1.Controls.Add(this.labelControl7);
            this.panelControl1.Controls.Add(this.InitialBalance);
            this.panelControl1.Controls.Add(this.labelControl8);
            this.panelControl1.Controls.Add(this.Remark);
            this.panelControl1.Location = new System.Drawing.Point(12, 12);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(460, 328);
            this.panelControl1.TabIndex = 20;
            // 
            // NewRelatedCompany
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(120F, 120F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(486, 398);
            this.Controls.Add(this.panelControl1);
            this.Name = "NewRelatedCompany";
            this.Controls.SetChildIndex(this.butOk, 0);
            this.Controls.SetChildIndex(this.butCancel, 0);
            this.Controls.SetChildIndex(this.panelControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
