namespace Pellelor.Business.Financial.Collate
{
    partial class QueryCollate
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.butYear = new DevExpress.XtraEditors.SimpleButton();
            this.butMonth = new DevExpress.XtraEditors.SimpleButton();
            this.butToday = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.EndDate = new Pellelor.Controls.PellelorControls.Editors.PellelorDateEdit();
            this.BeginDate = new Pellelor.Controls.PellelorControls.Editors.PellelorDateEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.CompanyId = new Pellelor.Controls.PellelorControls.Editors.PellelorButtonEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.EndDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BeginDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BeginDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CompanyId.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // butCancel
            // 
            this.butCancel.Location = new System.Drawing.Point(287, 187);
            this.butCancel.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            // 
            // butOk
            // 
            this.butOk.Location = new System.Drawing.Point(191, 187);
            this.butOk.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.butOk.Click += new System.EventHandler(this.butOk_Click);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.butYear);
            this.panelControl1.Controls.Add(this.butMonth);
            this.panelControl1.Controls.Add(this.butToday);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.EndDate);
            this.panelControl1.Controls.Add(this.BeginDate);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.CompanyId);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Location = new System.Drawing.Point(10, 10);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(366, 162);
            this.panelControl1.TabIndex = 0;
            // 
            // butYear
            // 
            this.butYear.Location = new System.Drawing.Point(270, 125);
            this.butYear.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.butYear.Name = "butYear";
            this.butYear.Size = new System.Drawing.Size(64, 20);
            this.butYear.TabIndex = 82;
            this.butYear.Text = "本年";
            this.butYear.Click += new System.EventHandler(this.butYear_Click);
            // 
            // butMonth
            // 
            this.butMonth.Location = new System.Drawing.Point(194, 125);
            this.butMonth.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.butMonth.Name = "butMonth";
            this.butMonth.Size = new System.Drawing.Size(64, 20);
            this.butMonth.TabIndex = 81;
            this.butMonth.Text = "本月";
            this.butMonth.Click += new System.EventHandler(this.butMonth_Click);
            // 
            // butToday
            // 
            this.butToday.Location = new System.Drawing.Point(117, 125);
            this.butToday.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.butToday.Name = "butToday";
            this.butToday.Size = new System.Drawing.Size(64, 20);
            this.butToday.TabIndex = 80;
            this.butToday.Text = "今天";
            this.butToday.Click += new System.EventHandler(this.butToday_Click);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(117, 78);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(12, 14);
            this.labelControl3.TabIndex = 5;
            this.labelControl3.Text = "至";
            // 
            // EndDate
            // 
            this.EndDate.EditValue = null;
            this.EndDate.Location = new System.Drawing.Point(117, 94);
            this.EndDate.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.EndDate.Name = "EndDate";
            this.EndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.EndDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.EndDate.Properties.CalendarView = DevExpress.XtraEditors.Repository.CalendarView.Vista;
            this.EndDate.Properties.VistaDisplayMode = DevExpress.Utils.DefaultBoolean.False;
            this.EndDate.Size = new System.Drawing.Size(218, 20);
            this.EndDate.TabIndex = 6;
            this.EndDate.Tag = "结束日期";
            this.EndDate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EndDate_KeyDown);
            // 
            // BeginDate
            // 
            this.BeginDate.EditValue = null;
            this.BeginDate.Location = new System.Drawing.Point(117, 55);
            this.BeginDate.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.BeginDate.Name = "BeginDate";
            this.BeginDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.BeginDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.BeginDate.Properties.CalendarView = DevExpress.XtraEditors.Repository.CalendarView.Vista;
            this.BeginDate.Properties.VistaDisplayMode = DevExpress.Utils.DefaultBoolean.False;
            this.BeginDate.Size = new System.Drawing.Size(218, 20);
            this.BeginDate.TabIndex = 4;
            this.BeginDate.Tag = "开始日期";
            this.BeginDate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.BeginDate_KeyDown);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(18, 58);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(76, 14);
            this.labelControl2.TabIndex = 3;
            this.labelControl2.Text = "对账日期*(&B):";
            // 
            // CompanyId
            // 
            this.CompanyId.EditValue = "";
            this.CompanyId.Id = 0;
            this.CompanyId.Location = new System.Drawing.Point(117, 21);
            this.CompanyId.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.CompanyId.Name = "CompanyId";
            this.CompanyId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.CompanyId.Size = new System.Drawing.Size(218, 20);
            this.CompanyId.TabIndex = 2;
            this.CompanyId.Tag = "单位";
            this.CompanyId.Value = null;
            this.CompanyId.OnCreateFrom += new Pellelor.Controls.PellelorControls.Editors.PellelorButtonEdit.CreateFormHandler(this.CompanyId_OnCreateFrom);
            this.CompanyId.OnValueChanged += new Pellelor.Controls.PellelorControls.Editors.PellelorButtonEdit.ValueChangedHandler(this.CompanyId_OnValueChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(18, 23);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(52, 14);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "单位*(&C):";
            // 
            // QueryCollate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(387, 226);
            this.Controls.Add(this.panelControl1);
            this.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.Name = "QueryCollate";
            this.Text = "往来对账";
            this.Controls.SetChildIndex(this.butOk, 0);
            this.Controls.SetChildIndex(this.butCancel, 0);
            this.Controls.SetChildIndex(this.panelControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.EndDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BeginDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BeginDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CompanyId.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private Pellelor.Controls.PellelorControls.Editors.PellelorDateEdit EndDate;
        private Pellelor.Controls.PellelorControls.Editors.PellelorDateEdit BeginDate;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private Pellelor.Controls.PellelorControls.Editors.PellelorButtonEdit CompanyId;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton butYear;
        private DevExpress.XtraEditors.SimpleButton butMonth;
        private DevExpress.XtraEditors.SimpleButton butToday;
        private DevExpress.XtraEditors.LabelControl labelControl3;
    }
}
