namespace Pellelor.Business.Common
{
    partial class EditPriceOrAgio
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
            this.TradeAgio = new Pellelor.Controls.PellelorControls.Editors.PellelorSpinEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TradeAgio.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // butCancel
            // 
            this.butCancel.Location = new System.Drawing.Point(309, 141);
            // 
            // butOk
            // 
            this.butOk.Location = new System.Drawing.Point(189, 141);
            this.butOk.Click += new System.EventHandler(this.butOk_Click);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.TradeAgio);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Location = new System.Drawing.Point(12, 12);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(410, 109);
            this.groupControl1.TabIndex = 34;
            // 
            // TradeAgio
            // 
            this.TradeAgio.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.TradeAgio.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.TradeAgio.Location = new System.Drawing.Point(127, 50);
            this.TradeAgio.Margin = new System.Windows.Forms.Padding(4);
            this.TradeAgio.Name = "TradeAgio";
            this.TradeAgio.Properties.Increment = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.TradeAgio.Properties.Mask.EditMask = "f";
            this.TradeAgio.Properties.MaxLength = 11;
            this.TradeAgio.Size = new System.Drawing.Size(250, 24);
            this.TradeAgio.TabIndex = 2;
            this.TradeAgio.Tag = "折扣";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(23, 53);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(86, 18);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "批发折扣(&A):";
            // 
            // EditPriceOrAgio
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(120F, 120F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(434, 190);
            this.Controls.Add(this.groupControl1);
            this.Name = "EditPriceOrAgio";
            this.Controls.SetChildIndex(this.butOk, 0);
            this.Controls.SetChildIndex(this.butCancel, 0);
            this.Controls.SetChildIndex(this.groupControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TradeAgio.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private Pellelor.Controls.PellelorControls.Editors.PellelorSpinEdit TradeAgio;
        private DevExpress.XtraEditors.LabelControl labelControl1;
    }
}
