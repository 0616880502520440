namespace Pellelor.Business.Depot.AdjustPrice
{
    partial class RetailPriceChoose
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
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.RetailPrice3 = new Pellelor.Controls.PellelorControls.Editors.PellelorTextEdit();
            this.RetailPrice2 = new Pellelor.Controls.PellelorControls.Editors.PellelorTextEdit();
            this.RetailPrice1 = new Pellelor.Controls.PellelorControls.Editors.PellelorTextEdit();
            this.radioGroup1 = new DevExpress.XtraEditors.RadioGroup();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RetailPrice3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RetailPrice2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RetailPrice1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // butCancel
            // 
            this.butCancel.Location = new System.Drawing.Point(301, 288);
            // 
            // butOk
            // 
            this.butOk.Location = new System.Drawing.Point(181, 288);
            this.butOk.Click += new System.EventHandler(this.butOk_Click);
            // 
            // panelControl1
            // 
            this.panelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.RetailPrice3);
            this.panelControl1.Controls.Add(this.RetailPrice2);
            this.panelControl1.Controls.Add(this.RetailPrice1);
            this.panelControl1.Controls.Add(this.radioGroup1);
            this.panelControl1.Location = new System.Drawing.Point(12, 12);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(401, 258);
            this.panelControl1.TabIndex = 0;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Gray;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Location = new System.Drawing.Point(28, 153);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(348, 72);
            this.labelControl1.TabIndex = 5;
            this.labelControl1.Text = "注：\r\n     1、修改对应价格数值，将修改商品的零售单价\r\n          请慎重修改。\r\n     2、若需变更执行零售价，请选择对应价格即可。\r\n";
            // 
            // RetailPrice3
            // 
            this.RetailPrice3.EditValue = "";
            this.RetailPrice3.Id = 0;
            this.RetailPrice3.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.RetailPrice3.Location = new System.Drawing.Point(140, 109);
            this.RetailPrice3.Name = "RetailPrice3";
            this.RetailPrice3.Size = new System.Drawing.Size(240, 24);
            this.RetailPrice3.TabIndex = 4;
            this.RetailPrice3.Value = null;
            // 
            // RetailPrice2
            // 
            this.RetailPrice2.EditValue = "";
            this.RetailPrice2.Id = 0;
            this.RetailPrice2.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.RetailPrice2.Location = new System.Drawing.Point(140, 68);
            this.RetailPrice2.Name = "RetailPrice2";
            this.RetailPrice2.Size = new System.Drawing.Size(240, 24);
            this.RetailPrice2.TabIndex = 3;
            this.RetailPrice2.Value = null;
            // 
            // RetailPrice1
            // 
            this.RetailPrice1.EditValue = "";
            this.RetailPrice1.Id = 0;
            this.RetailPrice1.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.RetailPrice1.Location = new System.Drawing.Point(140, 27);
            this.RetailPrice1.Name = "RetailPrice1";
            this.RetailPrice1.Size = new System.Drawing.Size(240, 24);
            this.RetailPrice1.TabIndex = 2;
            this.RetailPrice1.Value = null;
            // 
            // radioGroup1
            // 
            this.radioGroup1.AllowDrop = true;
            this.radioGroup1.EditValue = ((byte)(0));
            this.radioGroup1.Location = new System.Drawing.Point(20, 12);
            this.radioGroup1.Margin = new System.Windows.Forms.Padding(5);
            this.radioGroup1.Name = "radioGroup1";
            this.radioGroup1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.radioGroup1.Properties.Appearance.Options.UseBackColor = true;
            this.radioGroup1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.radioGroup1.Properties.Columns = 1;
            this.radioGroup1.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((byte)(0)), "零售价1(&A)"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((byte)(1)), "零售价2(&B)"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((byte)(2)), "零售价3(&C)")});
            this.radioGroup1.Size = new System.Drawing.Size(110, 133);
            this.radioGroup1.TabIndex = 1;
            // 
            // RetailPriceChoose
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(120F, 120F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(426, 337);
            this.Controls.Add(this.panelControl1);
            this.Name = "RetailPriceChoose";
            this.Controls.SetChildIndex(this.butOk, 0);
            this.Controls.SetChildIndex(this.butCancel, 0);
            this.Controls.SetChildIndex(this.panelControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RetailPrice3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RetailPrice2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RetailPrice1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private Pellelor.Controls.PellelorControls.Editors.PellelorTextEdit RetailPrice3;
        private Pellelor.Controls.PellelorControls.Editors.PellelorTextEdit RetailPrice2;
        private Pellelor.Controls.PellelorControls.Editors.PellelorTextEdit RetailPrice1;
        private DevExpress.XtraEditors.RadioGroup radioGroup1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
    }
}
