namespace Pellelor.Business.Human.Reward
{
    partial class Disposaled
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
            this.DisposalType = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.DisposalDate = new Pellelor.Controls.PellelorControls.Editors.PellelorDateEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.AgentId = new Pellelor.Controls.PellelorControls.Editors.PellelorButtonEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.SubjectId = new Pellelor.Controls.PellelorControls.Editors.PellelorButtonEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.DisposalType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DisposalDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DisposalDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AgentId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SubjectId.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // butCancel
            // 
            this.butCancel.Location = new System.Drawing.Point(442, 141);
            this.butCancel.Margin = new System.Windows.Forms.Padding(2);
            // 
            // butOk
            // 
            this.butOk.Location = new System.Drawing.Point(322, 141);
            this.butOk.Margin = new System.Windows.Forms.Padding(2);
            this.butOk.Click += new System.EventHandler(this.butOk_Click);
            // 
            // DisposalType
            // 
            this.DisposalType.EditValue = 1;
            this.DisposalType.EnterMoveNextControl = true;
            this.DisposalType.Location = new System.Drawing.Point(130, 24);
            this.DisposalType.Margin = new System.Windows.Forms.Padding(2);
            this.DisposalType.Name = "DisposalType";
            this.DisposalType.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.DisposalType.Properties.Appearance.Options.UseBackColor = true;
            this.DisposalType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.DisposalType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "计入工资"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "财务收支")});
            this.DisposalType.Size = new System.Drawing.Size(114, 70);
            this.DisposalType.TabIndex = 1;
            this.DisposalType.Tag = "处理方式";
            // 
            // labelControl2
            // 
            this.labelControl2.AccessibleName = "Location";
            this.labelControl2.Location = new System.Drawing.Point(30, 32);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(92, 18);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "处理方式*(&L):";
            // 
            // DisposalDate
            // 
            this.DisposalDate.EditValue = null;
            this.DisposalDate.EnterMoveNextControl = true;
            this.DisposalDate.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.DisposalDate.Location = new System.Drawing.Point(381, 30);
            this.DisposalDate.Margin = new System.Windows.Forms.Padding(4);
            this.DisposalDate.Name = "DisposalDate";
            this.DisposalDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DisposalDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DisposalDate.Properties.CalendarView = DevExpress.XtraEditors.Repository.CalendarView.Vista;
            this.DisposalDate.Properties.VistaDisplayMode = DevExpress.Utils.DefaultBoolean.False;
            this.DisposalDate.Size = new System.Drawing.Size(169, 24);
            this.DisposalDate.TabIndex = 3;
            this.DisposalDate.Tag = "处理日期";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(30, 104);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(80, 18);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "经办人*(&T):";
            // 
            // AgentId
            // 
            this.AgentId.EditValue = "";
            this.AgentId.Id = 0;
            this.AgentId.Location = new System.Drawing.Point(130, 101);
            this.AgentId.Margin = new System.Windows.Forms.Padding(4);
            this.AgentId.Name = "AgentId";
            this.AgentId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.AgentId.Size = new System.Drawing.Size(144, 24);
            this.AgentId.TabIndex = 5;
            this.AgentId.Tag = "经办人";
            this.AgentId.Value = null;
            this.AgentId.OnCreateFrom += new Pellelor.Controls.PellelorControls.Editors.PellelorButtonEdit.CreateFormHandler(this.AgentId_OnCreateFrom);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(286, 34);
            this.labelControl4.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(95, 18);
            this.labelControl4.TabIndex = 2;
            this.labelControl4.Text = "处理日期*(&D):";
            // 
            // SubjectId
            // 
            this.SubjectId.EditValue = "";
            this.SubjectId.Id = 0;
            this.SubjectId.Location = new System.Drawing.Point(381, 100);
            this.SubjectId.Margin = new System.Windows.Forms.Padding(4);
            this.SubjectId.Name = "SubjectId";
            this.SubjectId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.SubjectId.Size = new System.Drawing.Size(169, 24);
            this.SubjectId.TabIndex = 7;
            this.SubjectId.Tag = "科目";
            this.SubjectId.Value = null;
            this.SubjectId.OnCreateFrom += new Pellelor.Controls.PellelorControls.Editors.PellelorButtonEdit.CreateFormHandler(this.SubjectId_OnCreateFrom);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(286, 104);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(63, 18);
            this.labelControl1.TabIndex = 6;
            this.labelControl1.Text = "科目*(&S):";
            // 
            // Disposaled
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(120F, 120F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(568, 190);
            this.Controls.Add(this.SubjectId);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.AgentId);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.DisposalDate);
            this.Controls.Add(this.DisposalType);
            this.Controls.Add(this.labelControl2);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "Disposaled";
            this.Text = "奖罚处理";
            this.Controls.SetChildIndex(this.butOk, 0);
            this.Controls.SetChildIndex(this.butCancel, 0);
            this.Controls.SetChildIndex(this.labelControl2, 0);
            this.Controls.SetChildIndex(this.DisposalType, 0);
            this.Controls.SetChildIndex(this.DisposalDate, 0);
            this.Controls.SetChildIndex(this.labelControl3, 0);
            this.Controls.SetChildIndex(this.AgentId, 0);
            this.Controls.SetChildIndex(this.labelControl4, 0);
            this.Controls.SetChildIndex(this.labelControl1, 0);
            this.Controls.SetChildIndex(this.SubjectId, 0);
            ((System.ComponentModel.ISupportInitialize)(this.DisposalType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DisposalDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DisposalDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AgentId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SubjectId.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        internal DevExpress.XtraEditors.RadioGroup DisposalType;
        protected DevExpress.XtraEditors.LabelControl labelControl2;
        internal Pellelor.Controls.PellelorControls.Editors.PellelorDateEdit DisposalDate;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private Pellelor.Controls.PellelorControls.Editors.PellelorButtonEdit AgentId;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private Pellelor.Controls.PellelorControls.Editors.PellelorButtonEdit SubjectId;
        private DevExpress.XtraEditors.LabelControl labelControl1;
    }
}
