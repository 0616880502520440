namespace Pellelor.Business.Depot.Delivery
{
    partial class BatchSet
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
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.RetailAgio = new Pellelor.Controls.PellelorControls.Editors.PellelorTextEdit();
            this.oRetailAgio = new DevExpress.XtraEditors.CheckEdit();
            this.RetailPriceIndex = new DevExpress.XtraEditors.CheckEdit();
            this.radioGroup1 = new DevExpress.XtraEditors.RadioGroup();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RetailAgio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oRetailAgio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RetailPriceIndex.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // butCancel
            // 
            this.butCancel.Location = new System.Drawing.Point(375, 172);
            // 
            // butOk
            // 
            this.butOk.Location = new System.Drawing.Point(255, 172);
            this.butOk.Click += new System.EventHandler(this.butOk_Click);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.RetailAgio);
            this.groupControl1.Controls.Add(this.oRetailAgio);
            this.groupControl1.Controls.Add(this.RetailPriceIndex);
            this.groupControl1.Controls.Add(this.radioGroup1);
            this.groupControl1.Location = new System.Drawing.Point(12, 12);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(475, 136);
            this.groupControl1.TabIndex = 0;
            // 
            // RetailAgio
            // 
            this.RetailAgio.EditValue = "";
            this.RetailAgio.Id = 0;
            this.RetailAgio.Location = new System.Drawing.Point(160, 79);
            this.RetailAgio.Name = "RetailAgio";
            this.RetailAgio.Properties.ReadOnly = true;
            this.RetailAgio.Size = new System.Drawing.Size(275, 24);
            this.RetailAgio.TabIndex = 4;
            this.RetailAgio.Tag = "零售折扣";
            this.RetailAgio.Value = null;
            // 
            // oRetailAgio
            // 
            this.oRetailAgio.Location = new System.Drawing.Point(10, 79);
            this.oRetailAgio.Name = "oRetailAgio";
            this.oRetailAgio.Properties.Caption = "零售折扣(&D)：";
            this.oRetailAgio.Size = new System.Drawing.Size(113, 22);
            this.oRetailAgio.TabIndex = 3;
            this.oRetailAgio.CheckedChanged += new System.EventHandler(this.CheckEdit_CheckedChanged);
            // 
            // RetailPriceIndex
            // 
            this.RetailPriceIndex.Location = new System.Drawing.Point(10, 37);
            this.RetailPriceIndex.Name = "RetailPriceIndex";
            this.RetailPriceIndex.Properties.Caption = "执行零售价(&R):";
            this.RetailPriceIndex.Size = new System.Drawing.Size(140, 22);
            this.RetailPriceIndex.TabIndex = 1;
            this.RetailPriceIndex.CheckedChanged += new System.EventHandler(this.CheckEdit_CheckedChanged);
            // 
            // radioGroup1
            // 
            this.radioGroup1.AllowDrop = true;
            this.radioGroup1.EditValue = ((byte)(0));
            this.radioGroup1.Location = new System.Drawing.Point(166, 31);
            this.radioGroup1.Margin = new System.Windows.Forms.Padding(5);
            this.radioGroup1.Name = "radioGroup1";
            this.radioGroup1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.radioGroup1.Properties.Appearance.Options.UseBackColor = true;
            this.radioGroup1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.radioGroup1.Properties.Columns = 3;
            this.radioGroup1.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((byte)(0)), "零售价1"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((byte)(1)), "零售价2"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((byte)(2)), "零售价3")});
            this.radioGroup1.Properties.ReadOnly = true;
            this.radioGroup1.Size = new System.Drawing.Size(299, 35);
            this.radioGroup1.TabIndex = 2;
            this.radioGroup1.Tag = "执行零售价";
            // 
            // BatchSet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(120F, 120F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(500, 221);
            this.Controls.Add(this.groupControl1);
            this.Name = "BatchSet";
            this.Text = "批量设价";
            this.Controls.SetChildIndex(this.butOk, 0);
            this.Controls.SetChildIndex(this.butCancel, 0);
            this.Controls.SetChildIndex(this.groupControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.RetailAgio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oRetailAgio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RetailPriceIndex.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private Pellelor.Controls.PellelorControls.Editors.PellelorTextEdit RetailAgio;
        private DevExpress.XtraEditors.CheckEdit oRetailAgio;
        private DevExpress.XtraEditors.CheckEdit RetailPriceIndex;
        private DevExpress.XtraEditors.RadioGroup radioGroup1;
    }
}
