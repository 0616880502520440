namespace Pellelor.Business.Customer.Category
{
    partial class NewCategory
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
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.ScoreConvertAgio = new Pellelor.Controls.PellelorControls.Editors.PellelorSpinEdit();
            this.ScoreAgio = new Pellelor.Controls.PellelorControls.Editors.PellelorSpinEdit();
            this.Rebate = new Pellelor.Controls.PellelorControls.Editors.PellelorSpinEdit();
            this.Agio = new Pellelor.Controls.PellelorControls.Editors.PellelorSpinEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.Type = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.Level = new Pellelor.Controls.PellelorControls.Editors.PellelorTextEdit();
            this.Code = new Pellelor.Controls.PellelorControls.Editors.PellelorTextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.labRemark = new DevExpress.XtraEditors.LabelControl();
            this.ExpiryYear = new Pellelor.Controls.PellelorControls.Editors.PellelorSpinEdit();
            this.labExpiryYear = new DevExpress.XtraEditors.LabelControl();
            this.IsDefault = new DevExpress.XtraEditors.CheckEdit();
            this.labDefault = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ScoreConvertAgio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ScoreAgio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Rebate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Agio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Type.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Level.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Code.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ExpiryYear.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsDefault.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // butCancel
            // 
            this.butCancel.Location = new System.Drawing.Point(394, 274);
            this.butCancel.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            // 
            // butOk
            // 
            this.butOk.Location = new System.Drawing.Point(298, 274);
            this.butOk.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.butOk.Click += new System.EventHandler(this.butOk_Click);
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.ScoreConvertAgio);
            this.panelControl2.Controls.Add(this.ScoreAgio);
            this.panelControl2.Controls.Add(this.Rebate);
            this.panelControl2.Controls.Add(this.Agio);
            this.panelControl2.Controls.Add(this.labelControl3);
            this.panelControl2.Controls.Add(this.labelControl5);
            this.panelControl2.Controls.Add(this.labelControl6);
            this.panelControl2.Controls.Add(this.labelControl4);
            this.panelControl2.Location = new System.Drawing.Point(10, 122);
            this.panelControl2.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(474, 84);
            this.panelControl2.TabIndex = 7;
            // 
            // ScoreConvertAgio
            // 
            this.ScoreConvertAgio.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.ScoreConvertAgio.EnterMoveNextControl = true;
            this.ScoreConvertAgio.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.ScoreConvertAgio.Location = new System.Drawing.Point(344, 48);
            this.ScoreConvertAgio.Name = "ScoreConvertAgio";
            this.ScoreConvertAgio.Properties.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.ScoreConvertAgio.Properties.Mask.ShowPlaceHolders = false;
            this.ScoreConvertAgio.Properties.MaxValue = new decimal(new int[] { 1, 0, 0, 0 });
            this.ScoreConvertAgio.Size = new System.Drawing.Size(116, 20);
            this.ScoreConvertAgio.TabIndex = 15;
            this.ScoreConvertAgio.Tag = "折扣率";
            // 
            // ScoreAgio
            // 
            this.ScoreAgio.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.ScoreAgio.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.ScoreAgio.Location = new System.Drawing.Point(100, 48);
            this.ScoreAgio.Name = "ScoreAgio";
            this.ScoreAgio.Properties.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.ScoreAgio.Properties.Mask.ShowPlaceHolders = false;
            this.ScoreAgio.Properties.MaxValue = new decimal(new int[] { 1, 0, 0, 0 });
            this.ScoreAgio.Size = new System.Drawing.Size(116, 20);
            this.ScoreAgio.TabIndex = 13;
            this.ScoreAgio.Tag = "积分比率";
            // 
            // Rebate
            // 
            this.Rebate.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.Rebate.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.Rebate.Location = new System.Drawing.Point(344, 20);
            this.Rebate.Name = "Rebate";
            this.Rebate.Properties.Mask.ShowPlaceHolders = false;
            this.Rebate.Size = new System.Drawing.Size(116, 20);
            this.Rebate.TabIndex = 11;
            this.Rebate.Tag = "返点率";
            // 
            // Agio
            // 
            this.Agio.EditValue = new decimal(new int[] { 1, 0, 0, 0 });
            this.Agio.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.Agio.Location = new System.Drawing.Point(100, 20);
            this.Agio.Name = "Agio";
            this.Agio.Properties.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.Agio.Properties.Mask.ShowPlaceHolders = false;
            this.Agio.Properties.MaxValue = new decimal(new int[] { 1, 0, 0, 0 });
            this.Agio.Size = new System.Drawing.Size(116, 20);
            this.Agio.TabIndex = 9;
            this.Agio.Tag = "折扣率";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(16, 22);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(65, 14);
            this.labelControl3.TabIndex = 8;
            this.labelControl3.Text = "折扣率*(&A):";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(16, 50);
            this.labelControl5.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(69, 14);
            this.labelControl5.TabIndex = 12;
            this.labelControl5.Text = "积分比率(&S):";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(252, 50);
            this.labelControl6.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(82, 14);
            this.labelControl6.TabIndex = 14;
            this.labelControl6.Text = "积分兑换率(&D):";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(252, 22);
            this.labelControl4.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(57, 14);
            this.labelControl4.TabIndex = 10;
            this.labelControl4.Text = "返点率(&R):";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.Type);
            this.panelControl1.Controls.Add(this.labelControl8);
            this.panelControl1.Controls.Add(this.Level);
            this.panelControl1.Controls.Add(this.Code);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Location = new System.Drawing.Point(10, 14);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(474, 103);
            this.panelControl1.TabIndex = 0;
            // 
            // Type
            // 
            this.Type.Location = new System.Drawing.Point(96, 38);
            this.Type.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.Type.Name = "Type";
            this.Type.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Type.Properties.Appearance.Options.UseBackColor = true;
            this.Type.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.Type.Size = new System.Drawing.Size(168, 23);
            this.Type.TabIndex = 4;
            this.Type.SelectedIndexChanged += new System.EventHandler(this.Type_SelectedIndexChanged);
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(16, 40);
            this.labelControl8.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(53, 14);
            this.labelControl8.TabIndex = 3;
            this.labelControl8.Text = "类型*(&T):";
            // 
            // Level
            // 
            this.Level.EditValue = "";
            this.Level.Id = 0;
            this.Level.Location = new System.Drawing.Point(100, 68);
            this.Level.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.Level.Name = "Level";
            this.Level.Properties.Mask.ShowPlaceHolders = false;
            this.Level.Properties.MaxLength = 20;
            this.Level.Size = new System.Drawing.Size(360, 20);
            this.Level.TabIndex = 6;
            this.Level.Tag = "等级";
            this.Level.Value = null;
            // 
            // Code
            // 
            this.Code.EditValue = "";
            this.Code.EnterMoveNextControl = true;
            this.Code.Id = 0;
            this.Code.Location = new System.Drawing.Point(100, 12);
            this.Code.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.Code.Name = "Code";
            this.Code.Properties.Mask.EditMask = "[0-9a-zA-Z\\#_-]{0,20}";
            this.Code.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.Code.Properties.Mask.ShowPlaceHolders = false;
            this.Code.Properties.MaxLength = 20;
            this.Code.Size = new System.Drawing.Size(360, 20);
            this.Code.TabIndex = 2;
            this.Code.Tag = "编号";
            this.Code.Value = null;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(16, 70);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(51, 14);
            this.labelControl2.TabIndex = 5;
            this.labelControl2.Text = "等级*(&L):";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(16, 14);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(52, 14);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "编号*(&C):";
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.labRemark);
            this.panelControl3.Controls.Add(this.ExpiryYear);
            this.panelControl3.Controls.Add(this.labExpiryYear);
            this.panelControl3.Controls.Add(this.IsDefault);
            this.panelControl3.Controls.Add(this.labDefault);
            this.panelControl3.Location = new System.Drawing.Point(10, 210);
            this.panelControl3.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(474, 58);
            this.panelControl3.TabIndex = 16;
            // 
            // labRemark
            // 
            this.labRemark.Appearance.ForeColor = System.Drawing.Color.Gray;
            this.labRemark.Appearance.Options.UseForeColor = true;
            this.labRemark.Enabled = false;
            this.labRemark.Location = new System.Drawing.Point(100, 32);
            this.labRemark.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.labRemark.Name = "labRemark";
            this.labRemark.Size = new System.Drawing.Size(103, 14);
            this.labRemark.TabIndex = 28;
            this.labRemark.Text = "注：0表示永久有效";
            // 
            // ExpiryYear
            // 
            this.ExpiryYear.EditValue = new decimal(new int[] { 1, 0, 0, 0 });
            this.ExpiryYear.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.ExpiryYear.Location = new System.Drawing.Point(100, 8);
            this.ExpiryYear.Name = "ExpiryYear";
            this.ExpiryYear.Properties.Mask.ShowPlaceHolders = false;
            this.ExpiryYear.Properties.MaxValue = new decimal(new int[] { 50, 0, 0, 0 });
            this.ExpiryYear.Size = new System.Drawing.Size(116, 20);
            this.ExpiryYear.TabIndex = 27;
            this.ExpiryYear.Tag = "有效年限";
            // 
            // labExpiryYear
            // 
            this.labExpiryYear.Location = new System.Drawing.Point(16, 10);
            this.labExpiryYear.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.labExpiryYear.Name = "labExpiryYear";
            this.labExpiryYear.Size = new System.Drawing.Size(76, 14);
            this.labExpiryYear.TabIndex = 26;
            this.labExpiryYear.Text = "有效年限*(&E):";
            // 
            // IsDefault
            // 
            this.IsDefault.Location = new System.Drawing.Point(344, 10);
            this.IsDefault.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.IsDefault.Name = "IsDefault";
            this.IsDefault.Properties.Caption = "";
            this.IsDefault.Size = new System.Drawing.Size(60, 19);
            this.IsDefault.TabIndex = 25;
            // 
            // labDefault
            // 
            this.labDefault.Location = new System.Drawing.Point(252, 10);
            this.labDefault.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.labDefault.Name = "labDefault";
            this.labDefault.Size = new System.Drawing.Size(66, 14);
            this.labDefault.TabIndex = 24;
            this.labDefault.Text = "默认类别(&I):";
            // 
            // NewCategory
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(494, 313);
            this.Controls.Add(this.panelControl3);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl1);
            this.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.Name = "NewCategory";
            this.Controls.SetChildIndex(this.butOk, 0);
            this.Controls.SetChildIndex(this.butCancel, 0);
            this.Controls.SetChildIndex(this.panelControl1, 0);
            this.Controls.SetChildIndex(this.panelControl2, 0);
            this.Controls.SetChildIndex(this.panelControl3, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ScoreConvertAgio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ScoreAgio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Rebate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Agio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Type.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Level.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Code.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.panelControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ExpiryYear.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsDefault.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private Pellelor.Controls.PellelorControls.Editors.PellelorTextEdit Code;
        internal Pellelor.Controls.PellelorControls.Editors.PellelorSpinEdit ScoreConvertAgio;
        internal Pellelor.Controls.PellelorControls.Editors.PellelorSpinEdit ScoreAgio;
        internal Pellelor.Controls.PellelorControls.Editors.PellelorSpinEdit Rebate;
        internal Pellelor.Controls.PellelorControls.Editors.PellelorSpinEdit Agio;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private Pellelor.Controls.PellelorControls.Editors.PellelorTextEdit Level;
        private DevExpress.XtraEditors.RadioGroup Type;
        private DevExpress.XtraEditors.CheckEdit IsDefault;
        private DevExpress.XtraEditors.LabelControl labDefault;
        internal Pellelor.Controls.PellelorControls.Editors.PellelorSpinEdit ExpiryYear;
        private DevExpress.XtraEditors.LabelControl labExpiryYear;
        private DevExpress.XtraEditors.LabelControl labRemark;
    }
}
