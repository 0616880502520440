namespace Pellelor.Business.Human.Reward
{
    partial class NewReward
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
            this.PersonnelId = new Pellelor.Controls.PellelorControls.Editors.PellelorButtonEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.RewardDate = new Pellelor.Controls.PellelorControls.Editors.PellelorDateEdit();
            this.RewardType = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.Subject = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.Amount = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.Description = new DevExpress.XtraEditors.MemoEdit();
            ((System.ComponentModel.ISupportInitialize)(this.PersonnelId.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // butCancel
            // 
            this.butCancel.Location = new System.Drawing.Point(442, 250);
            // 
            // butOk
            // 
            this.butOk.Location = new System.Drawing.Point(322, 250);
            this.butOk.Click += new System.EventHandler(this.butOk_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(30, 24);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(80, 18);
            this.labelControl1.Text = "员工*(&P):";
            // 
            // PersonnelId
            // 
            this.PersonnelId.Location = new System.Drawing.Point(120, 21);
            this.PersonnelId.Name = "PersonnelId";
            this.PersonnelId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.PersonnelId.Size = new System.Drawing.Size(150, 24);
            this.PersonnelId.TabIndex = 1;
            this.PersonnelId.Tag = "员工";
            this.PersonnelId.OnCreateFrom += new Pellelor.Controls.PellelorControls.Editors.PellelorButtonEdit.CreateFormHandler(this.PersonnelId_OnCreateFrom);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(290, 24);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(80, 18);
            this.labelControl2.Text = "日期*(&D):";
            // 
            // RewardDate
            // 
            this.RewardDate.Location = new System.Drawing.Point(380, 21);
            this.RewardDate.Name = "RewardDate";
            this.RewardDate.Size = new System.Drawing.Size(170, 24);
            this.RewardDate.TabIndex = 2;
            this.RewardDate.Tag = "日期";
            // 
            // RewardType
            // 
            this.RewardType.EditValue = 1;
            this.RewardType.Location = new System.Drawing.Point(120, 60);
            this.RewardType.Name = "RewardType";
            this.RewardType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "奖励"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "处罚")});
            this.RewardType.Size = new System.Drawing.Size(150, 30);
            this.RewardType.TabIndex = 3;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(30, 104);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(80, 18);
            this.labelControl3.Text = "事由*(&S):";
            // 
            // Subject
            // 
            this.Subject.Location = new System.Drawing.Point(120, 101);
            this.Subject.Name = "Subject";
            this.Subject.Size = new System.Drawing.Size(150, 24);
            this.Subject.TabIndex = 4;
            this.Subject.Tag = "事由";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(290, 104);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(80, 18);
            this.labelControl4.Text = "金额*(&A):";
            // 
            // Amount
            // 
            this.Amount.EditValue = 0M;
            this.Amount.Location = new System.Drawing.Point(380, 101);
            this.Amount.Name = "Amount";
            this.Amount.Size = new System.Drawing.Size(170, 24);
            this.Amount.TabIndex = 5;
            this.Amount.Tag = "金额";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(30, 144);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(80, 18);
            this.labelControl5.Text = "说明(&M):";
            // 
            // Description
            // 
            this.Description.Location = new System.Drawing.Point(120, 141);
            this.Description.Name = "Description";
            this.Description.Size = new System.Drawing.Size(430, 90);
            this.Description.TabIndex = 6;
            // 
            // NewReward
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(120F, 120F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(568, 295);
            this.Controls.Add(this.Description);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.Amount);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.Subject);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.RewardType);
            this.Controls.Add(this.RewardDate);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.PersonnelId);
            this.Controls.Add(this.labelControl1);
            this.Name = "NewReward";
            this.Text = "奖励/罚款单";
            this.Controls.SetChildIndex(this.butOk, 0);
            this.Controls.SetChildIndex(this.butCancel, 0);
            ((System.ComponentModel.ISupportInitialize)(this.PersonnelId.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private Pellelor.Controls.PellelorControls.Editors.PellelorButtonEdit PersonnelId;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private Pellelor.Controls.PellelorControls.Editors.PellelorDateEdit RewardDate;
        private DevExpress.XtraEditors.RadioGroup RewardType;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit Subject;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit Amount;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.MemoEdit Description;
    }
}
