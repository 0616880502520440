using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Pellelor.Controls.PellelorControls.Editors;
using DevExpress.XtraEditors.Mask;
using Pellelor.Enums;

namespace Pellelor.Business.Customer.Deposit
{
	
	public class CustomAmount : Pellelor.FormBase.BaseDialog
	{
        IContainer components;
		
		DevExpress.XtraEditors.PanelControl panelControl1;
		internal DevExpress.XtraEditors.LabelControl labelControl7;
		PellelorTextEdit Amount;
		
		public CustomAmount() : base()
		{
			InitializeComponent();
			Amount.SetStyle(PellelorTextDisplay.Number, false);
		}
		
        private void butOk_Click(object sender, System.EventArgs e)
		{
			
            if (!string.IsNullOrWhiteSpace(Amount.Text))
            {
                // The caller receives the entered text as a string, not a parsed number.
                Value = Amount.Text;
            }
            else
            {
                // Resetting to None cancels the close the OK button started, so a blank or
                // whitespace entry keeps the dialog open.
                DialogResult = DialogResult.None;
            }
		}
		
        protected override void Dispose(bool disposing)
		{
			
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
        private void InitializeComponent()
		{
			panelControl1 = new DevExpress.XtraEditors.PanelControl();
			Amount = new PellelorTextEdit();
			labelControl7 = new DevExpress.XtraEditors.LabelControl();
			((System.ComponentModel.ISupportInitialize) panelControl1).BeginInit();
			panelControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize) Amount.Properties).BeginInit();
			SuspendLayout();
			//
			//butCancel
			//
			butCancel.Location = new System.Drawing.Point(339, 129);
			//
			//butOk
			//
			butOk.Location = new System.Drawing.Point(219, 129);
            butOk.Click += butOk_Click;
			//
			//panelControl1
			//
			panelControl1.Controls.Add(this.Amount);
			panelControl1.Controls.Add(this.labelControl7);
			panelControl1.Location = new System.Drawing.Point(16, 15);
			panelControl1.Name = "panelControl1";
			panelControl1.Size = new System.Drawing.Size(435, 100);
			panelControl1.TabIndex = 0;
			//
			//Amount
			//
			Amount.EditValue = "";
			Amount.Id = 0;
			Amount.ImeMode = System.Windows.Forms.ImeMode.Disable;
			Amount.Location = new System.Drawing.Point(105, 35);
			Amount.Margin = new System.Windows.Forms.Padding(4);
			Amount.Name = "Amount";
            Amount.Properties.Mask.EditMask = "f";
            Amount.Properties.Mask.MaskType = MaskType.Numeric;
            Amount.Properties.MaxLength = 15;
			Amount.Size = new System.Drawing.Size(295, 24);
			Amount.TabIndex = 2;
			Amount.Tag = "金额";
			Amount.Value = null;
			//
			//labelControl7
			//
			labelControl7.Location = new System.Drawing.Point(20, 36);
			labelControl7.Margin = new System.Windows.Forms.Padding(4);
			labelControl7.Name = "labelControl7";
			labelControl7.Size = new System.Drawing.Size(57, 18);
			labelControl7.TabIndex = 1;
			labelControl7.Text = "金额(&D):";
			
			//
			//CustomAmount
			//
			AutoScaleDimensions = new System.Drawing.SizeF(120.0F, 120.0F);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			ClientSize = new System.Drawing.Size(464, 178);
			Controls.Add(this.panelControl1);
			Name = "CustomAmount";
			this.Text = "自定义金额";
			Controls.SetChildIndex(this.butOk, 0);
			Controls.SetChildIndex(this.butCancel, 0);
			Controls.SetChildIndex(this.panelControl1, 0);
			((System.ComponentModel.ISupportInitialize) panelControl1).EndInit();
			panelControl1.ResumeLayout(false);
			panelControl1.PerformLayout();
			((System.ComponentModel.ISupportInitialize) Amount.Properties).EndInit();
			ResumeLayout(false);
		}
	}
}
