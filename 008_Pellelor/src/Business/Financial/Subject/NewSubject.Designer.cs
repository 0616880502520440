namespace Pellelor.Business.Financial.Subject
{
    partial class NewSubject
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Controls.PellelorControls.Editors.PellelorTextEdit Balance;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private Controls.PellelorControls.Editors.PellelorTextEdit Pym;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private Controls.PellelorControls.Editors.PellelorTextEdit Subject;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private Controls.PellelorControls.Editors.PellelorTextEdit Code;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl1;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Balance = new Controls.PellelorControls.Editors.PellelorTextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.Pym = new Controls.PellelorControls.Editors.PellelorTextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.Subject = new Controls.PellelorControls.Editors.PellelorTextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.Code = new Controls.PellelorControls.Editors.PellelorTextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.Balance.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pym.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Subject.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Code.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            this.butCancel.Location = new System.Drawing.Point(361, 220);
            this.butOk.Location = new System.Drawing.Point(241, 220);
            this.butOk.Click += new System.EventHandler(this.butOk_Click);
            // 
            // Balance
            // 
            this.Balance.EditValue = "";
            this.Balance.Id = ((object)(0));
            this.Balance.Location = new System.Drawing.Point(150, 146);
            this.Balance.Name = "Balance";
            this.Balance.Size = new System.Drawing.Size(281, 24);
            this.Balance.TabIndex = 8;
            this.Balance.Tag = "余额";
            this.Balance.Value = null;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(29, 149);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(64, 18);
            this.labelControl4.TabIndex = 7;
            this.labelControl4.Text = "余额*(&B):";
            // 
            // Pym
            // 
            this.Pym.EditValue = "";
            this.Pym.Id = ((object)(0));
            this.Pym.Location = new System.Drawing.Point(150, 105);
            this.Pym.Name = "Pym";
            this.Pym.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Pym.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.Pym.Size = new System.Drawing.Size(281, 24);
            this.Pym.TabIndex = 6;
            this.Pym.Tag = "拼音码";
            this.Pym.Value = null;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(29, 108);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(78, 18);
            this.labelControl3.TabIndex = 5;
            this.labelControl3.Text = "拼音码*(&P):";
            // 
            // Subject
            // 
            this.Subject.EditValue = "";
            this.Subject.Id = ((object)(0));
            this.Subject.Location = new System.Drawing.Point(150, 64);
            this.Subject.Name = "Subject";
            this.Subject.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Subject.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.Subject.Properties.Mask.EditMask = "[^0-9][a-zA-Z0-9_\\u4e00-\\u9fa5]+";
            this.Subject.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.Subject.Properties.Mask.ShowPlaceHolders = false;
            this.Subject.Size = new System.Drawing.Size(281, 24);
            this.Subject.TabIndex = 4;
            this.Subject.Tag = "科目名称";
            this.Subject.Value = null;
            this.Subject.TextChanged += new System.EventHandler(this.Subject_TextChanged);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(29, 67);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(93, 18);
            this.labelControl2.TabIndex = 3;
            this.labelControl2.Text = "科目名称*(&S):";
            // 
            // Code
            // 
            this.Code.EditValue = "";
            this.Code.Id = ((object)(0));
            this.Code.Location = new System.Drawing.Point(150, 23);
            this.Code.Name = "Code";
            this.Code.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Code.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.Code.Size = new System.Drawing.Size(281, 24);
            this.Code.TabIndex = 2;
            this.Code.Tag = "编号";
            this.Code.Value = null;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(29, 26);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(64, 18);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "编号*(&C):";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.Balance);
            this.panelControl1.Controls.Add(this.Code);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.Pym);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.Subject);
            this.panelControl1.Location = new System.Drawing.Point(12, 12);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(460, 196);
            this.panelControl1.TabIndex = 34;
            // 
            // NewSubject
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(120F, 120F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(486, 269);
            this.Controls.Add(this.panelControl1);
            this.Name = "NewSubject";
            this.Controls.SetChildIndex(this.butOk, 0);
            this.Controls.SetChildIndex(this.butCancel, 0);
            this.Controls.SetChildIndex(this.panelControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.Balance.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pym.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Subject.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Code.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
