namespace Pellelor.Business.Common
{
    partial class Payment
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
            this.Code = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.Company = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.Amount = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.AgentId = new Pellelor.Controls.PellelorControls.Editors.PellelorButtonEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.Date = new DevExpress.XtraEditors.DateEdit();
            ((System.ComponentModel.ISupportInitialize)(this.Code.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Company.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Amount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AgentId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // butCancel
            // 
            this.butCancel.Location = new System.Drawing.Point(275, 240);
            // 
            // butOk
            // 
            this.butOk.Location = new System.Drawing.Point(155, 240);
            this.butOk.Click += new System.EventHandler(this.butOk_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(30, 23);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Text = "单号:";
            // 
            // Code
            // 
            this.Code.Location = new System.Drawing.Point(120, 20);
            this.Code.Name = "Code";
            this.Code.Properties.ReadOnly = true;
            this.Code.Size = new System.Drawing.Size(260, 24);
            this.Code.TabIndex = 0;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(30, 63);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Text = "付款单位:";
            // 
            // Company
            // 
            this.Company.Location = new System.Drawing.Point(120, 60);
            this.Company.Name = "Company";
            this.Company.Properties.ReadOnly = true;
            this.Company.Size = new System.Drawing.Size(260, 24);
            this.Company.TabIndex = 1;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(30, 103);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Text = "付款金额:";
            // 
            // Amount
            // 
            this.Amount.Location = new System.Drawing.Point(120, 100);
            this.Amount.Name = "Amount";
            this.Amount.Properties.ReadOnly = true;
            this.Amount.Size = new System.Drawing.Size(260, 24);
            this.Amount.TabIndex = 2;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(30, 143);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Text = "经办人:";
            // 
            // AgentId
            // 
            this.AgentId.Location = new System.Drawing.Point(120, 140);
            this.AgentId.Name = "AgentId";
            this.AgentId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.AgentId.Size = new System.Drawing.Size(260, 24);
            this.AgentId.TabIndex = 3;
            this.AgentId.OnCreateFrom += new Pellelor.Controls.PellelorControls.Editors.PellelorButtonEdit.CreateFormHandler(this.AgentId_OnCreateFrom);
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(30, 183);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Text = "日期:";
            // 
            // Date
            // 
            this.Date.Location = new System.Drawing.Point(120, 180);
            this.Date.Name = "Date";
            this.Date.Size = new System.Drawing.Size(260, 24);
            this.Date.TabIndex = 4;
            // 
            // Payment
            // 
            this.ClientSize = new System.Drawing.Size(400, 290);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.Code);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.Company);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.Amount);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.AgentId);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.Date);
            this.Name = "Payment";
            this.Text = "付款";
            ((System.ComponentModel.ISupportInitialize)(this.Code.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Company.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Amount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AgentId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Date.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit Code;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit Company;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit Amount;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private Pellelor.Controls.PellelorControls.Editors.PellelorButtonEdit AgentId;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.DateEdit Date;
    }
}
