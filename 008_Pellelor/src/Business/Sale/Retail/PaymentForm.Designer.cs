namespace Pellelor.Business.Sale.Retail
{
    partial class PaymentForm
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
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.txtPayableAmount = new Pellelor.Controls.PellelorControls.Editors.PellelorTextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.Payment = new Pellelor.Controls.PellelorControls.Editors.PellelorTextEdit();
            this.butAdd = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.pellelorLabel3 = new Pellelor.Controls.PellelorControls.Editors.PellelorLabel();
            this.pellelorLabel2 = new Pellelor.Controls.PellelorControls.Editors.PellelorLabel();
            this.pellelorLabel1 = new Pellelor.Controls.PellelorControls.Editors.PellelorLabel();
            this.TotalPayment = new Pellelor.Controls.PellelorControls.Editors.PellelorLabel();
            this.Change = new Pellelor.Controls.PellelorControls.Editors.PellelorLabel();
            this.TotalAmount = new Pellelor.Controls.PellelorControls.Editors.PellelorLabel();
            this.pellelorListItemControl2 = new Pellelor.Controls.PellelorControls.Editors.PellelorListItemControl();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.Deposit = new Pellelor.Controls.PellelorControls.Editors.PellelorTextEdit();
            this.Preferential = new Pellelor.Controls.PellelorControls.Editors.PellelorTextEdit();
            this.Round = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.pellelorListItemControl1 = new Pellelor.Controls.PellelorControls.Editors.PellelorListItemControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPayableAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Payment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Deposit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Preferential.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Round.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // butCancel
            // 
            this.butCancel.Location = new System.Drawing.Point(789, 494);
            this.butCancel.TabIndex = 83;
            // 
            // butOk
            // 
            this.butOk.Location = new System.Drawing.Point(669, 494);
            this.butOk.TabIndex = 82;
            this.butOk.Text = "确定(F4)";
            this.butOk.Click += new System.EventHandler(this.butOk_Click);
            // 
            // panelControl3
            // 
            this.panelControl3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelControl3.Controls.Add(this.txtPayableAmount);
            this.panelControl3.Controls.Add(this.labelControl1);
            this.panelControl3.Controls.Add(this.panelControl2);
            this.panelControl3.Controls.Add(this.butAdd);
            this.panelControl3.Controls.Add(this.panelControl1);
            this.panelControl3.Controls.Add(this.pellelorListItemControl2);
            this.panelControl3.Controls.Add(this.panelControl4);
            this.panelControl3.Controls.Add(this.Preferential);
            this.panelControl3.Controls.Add(this.Round);
            this.panelControl3.Controls.Add(this.labelControl17);
            this.panelControl3.Location = new System.Drawing.Point(320, 13);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(582, 474);
            this.panelControl3.TabIndex = 72;
            // 
            // txtPayableAmount
            // 
            this.txtPayableAmount.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPayableAmount.EditValue = "";
            this.txtPayableAmount.Id = 0;
            this.txtPayableAmount.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtPayableAmount.Location = new System.Drawing.Point(145, 58);
            this.txtPayableAmount.Name = "txtPayableAmount";
            this.txtPayableAmount.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txtPayableAmount.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtPayableAmount.Properties.Mask.ShowPlaceHolders = false;
            this.txtPayableAmount.Size = new System.Drawing.Size(327, 24);
            this.txtPayableAmount.TabIndex = 4;
            this.txtPayableAmount.Tag = "优惠金额";
            this.txtPayableAmount.Value = null;
            this.txtPayableAmount.TextChanged += new System.EventHandler(this.txtPayableAmount_TextChanged);
            this.txtPayableAmount.Validating += new System.ComponentModel.CancelEventHandler(this.txtPayableAmount_Validating);
            // 
            // labelControl1
            // 
            this.labelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl1.Location = new System.Drawing.Point(21, 60);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(93, 18);
            this.labelControl1.TabIndex = 3;
            this.labelControl1.Text = "应收金额(F3):";
            // 
            // panelControl2
            // 
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.labelControl3);
            this.panelControl2.Controls.Add(this.Payment);
            this.panelControl2.Location = new System.Drawing.Point(17, 122);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(540, 37);
            this.panelControl2.TabIndex = 8;
            this.panelControl2.TabStop = true;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(5, 9);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(93, 18);
            this.labelControl3.TabIndex = 9;
            this.labelControl3.Text = "现金收款(F5):";
            // 
            // Payment
            // 
            this.Payment.EditValue = "";
            this.Payment.EnterMoveNextControl = true;
            this.Payment.Id = 0;
            this.Payment.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.Payment.Location = new System.Drawing.Point(128, 6);
            this.Payment.Name = "Payment";
            this.Payment.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.Payment.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.Payment.Size = new System.Drawing.Size(327, 24);
            this.Payment.TabIndex = 10;
            this.Payment.Tag = "现金支付";
            this.Payment.Value = null;
            this.Payment.TextChanged += new System.EventHandler(this.Payment_TextChanged);
            // 
            // butAdd
            // 
            this.butAdd.Image = Pellelor.Properties.Resources.add_4_;
            this.butAdd.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.butAdd.Location = new System.Drawing.Point(144, 171);
            this.butAdd.Name = "butAdd";
            this.butAdd.Size = new System.Drawing.Size(201, 38);
            this.butAdd.TabIndex = 81;
            this.butAdd.TabStop = false;
            this.butAdd.Text = "添加其他收款方式(F7)";
            this.butAdd.Click += new System.EventHandler(this.butAdd_Click);
            // 
            // panelControl1
            // 
            this.panelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.panelControl1.Controls.Add(this.pellelorLabel3);
            this.panelControl1.Controls.Add(this.pellelorLabel2);
            this.panelControl1.Controls.Add(this.pellelorLabel1);
            this.panelControl1.Controls.Add(this.TotalPayment);
            this.panelControl1.Controls.Add(this.Change);
            this.panelControl1.Controls.Add(this.TotalAmount);
            this.panelControl1.Location = new System.Drawing.Point(21, 228);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(539, 225);
            this.panelControl1.TabIndex = 86;
            // 
            // pellelorLabel3
            // 
            this.pellelorLabel3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pellelorLabel3.EditValue = null;
            this.pellelorLabel3.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.pellelorLabel3.Location = new System.Drawing.Point(306, 69);
            this.pellelorLabel3.Name = "pellelorLabel3";
            this.pellelorLabel3.Size = new System.Drawing.Size(230, 27);
            this.pellelorLabel3.TabIndex = 92;
            this.pellelorLabel3.TabStop = false;
            this.pellelorLabel3.TextAlignment = Pellelor.Enums.PellelorAlignment.Center;
            // 
            // pellelorLabel2
            // 
            this.pellelorLabel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pellelorLabel2.EditValue = null;
            this.pellelorLabel2.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.pellelorLabel2.Location = new System.Drawing.Point(5, 127);
            this.pellelorLabel2.Name = "pellelorLabel2";
            this.pellelorLabel2.Size = new System.Drawing.Size(289, 20);
            this.pellelorLabel2.TabIndex = 91;
            this.pellelorLabel2.TabStop = false;
            this.pellelorLabel2.Text = "pellelorLabel2";
            this.pellelorLabel2.TextAlignment = Pellelor.Enums.PellelorAlignment.Center;
            // 
            // pellelorLabel1
            // 
            this.pellelorLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pellelorLabel1.EditValue = null;
            this.pellelorLabel1.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.pellelorLabel1.Location = new System.Drawing.Point(5, 31);
            this.pellelorLabel1.Name = "pellelorLabel1";
            this.pellelorLabel1.Size = new System.Drawing.Size(289, 20);
            this.pellelorLabel1.TabIndex = 90;
            this.pellelorLabel1.TabStop = false;
            this.pellelorLabel1.Text = "pellelorLabel2";
            this.pellelorLabel1.TextAlignment = Pellelor.Enums.PellelorAlignment.Center;
            // 
            // TotalPayment
            // 
            this.TotalPayment.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TotalPayment.EditValue = null;
            this.TotalPayment.Font = new System.Drawing.Font("微软雅黑", 20F);
            this.TotalPayment.Location = new System.Drawing.Point(5, 152);
            this.TotalPayment.Name = "TotalPayment";
            this.TotalPayment.Size = new System.Drawing.Size(289, 40);
            this.TotalPayment.TabIndex = 89;
            this.TotalPayment.TabStop = false;
            this.TotalPayment.Text = "pellelorLabel4";
            this.TotalPayment.TextAlignment = Pellelor.Enums.PellelorAlignment.Center;
            // 
            // Change
            // 
            this.Change.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Change.EditValue = null;
            this.Change.Font = new System.Drawing.Font("微软雅黑", 23F);
            this.Change.Location = new System.Drawing.Point(306, 101);
            this.Change.Name = "Change";
            this.Change.Size = new System.Drawing.Size(230, 51);
            this.Change.TabIndex = 87;
            this.Change.TabStop = false;
            this.Change.TextAlignment = Pellelor.Enums.PellelorAlignment.Center;
            // 
            // TotalAmount
            // 
            this.TotalAmount.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TotalAmount.EditValue = null;
            this.TotalAmount.Font = new System.Drawing.Font("微软雅黑", 20F);
            this.TotalAmount.Location = new System.Drawing.Point(5, 56);
            this.TotalAmount.Name = "TotalAmount";
            this.TotalAmount.Size = new System.Drawing.Size(289, 40);
            this.TotalAmount.TabIndex = 84;
            this.TotalAmount.TabStop = false;
            this.TotalAmount.Text = "pellelorLabel2";
            this.TotalAmount.TextAlignment = Pellelor.Enums.PellelorAlignment.Center;
            // 
            // pellelorListItemControl2
            // 
            this.pellelorListItemControl2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pellelorListItemControl2.Expand = true;
            this.pellelorListItemControl2.Location = new System.Drawing.Point(17, 167);
            this.pellelorListItemControl2.Name = "pellelorListItemControl2";
            this.pellelorListItemControl2.OriginalWidth = 0;
            this.pellelorListItemControl2.ShowExpand = false;
            this.pellelorListItemControl2.Size = new System.Drawing.Size(534, 14);
            this.pellelorListItemControl2.TabIndex = 9;
            this.pellelorListItemControl2.TabStop = false;
            // 
            // panelControl4
            // 
            this.panelControl4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelControl4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl4.Controls.Add(this.labelControl5);
            this.panelControl4.Controls.Add(this.Deposit);
            this.panelControl4.Location = new System.Drawing.Point(17, 88);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(470, 33);
            this.panelControl4.TabIndex = 5;
            this.panelControl4.TabStop = true;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(4, 7);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(93, 18);
            this.labelControl5.TabIndex = 6;
            this.labelControl5.Text = "储值收款(F6):";
            // 
            // Deposit
            // 
            this.Deposit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Deposit.EditValue = "";
            this.Deposit.EnterMoveNextControl = true;
            this.Deposit.Id = 0;
            this.Deposit.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.Deposit.Location = new System.Drawing.Point(128, 4);
            this.Deposit.Name = "Deposit";
            this.Deposit.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.Deposit.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.Deposit.Size = new System.Drawing.Size(327, 24);
            this.Deposit.TabIndex = 7;
            this.Deposit.Tag = "储值支付";
            this.Deposit.Value = null;
            this.Deposit.TextChanged += new System.EventHandler(this.Deposit_TextChanged);
            // 
            // Preferential
            // 
            this.Preferential.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Preferential.EditValue = "";
            this.Preferential.EnterMoveNextControl = true;
            this.Preferential.Id = 0;
            this.Preferential.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.Preferential.Location = new System.Drawing.Point(145, 23);
            this.Preferential.Name = "Preferential";
            this.Preferential.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.Preferential.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.Preferential.Properties.Mask.ShowPlaceHolders = false;
            this.Preferential.Size = new System.Drawing.Size(327, 24);
            this.Preferential.TabIndex = 1;
            this.Preferential.Tag = "优惠金额";
            this.Preferential.Value = null;
            this.Preferential.Leave += new System.EventHandler(this.Preferential_Leave);
            this.Preferential.Validating += new System.ComponentModel.CancelEventHandler(this.Preferential_Validating);
            // 
            // Round
            // 
            this.Round.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Round.EnterMoveNextControl = true;
            this.Round.Location = new System.Drawing.Point(490, 23);
            this.Round.Name = "Round";
            this.Round.Properties.Caption = "抹零(&F2)";
            this.Round.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Inactive;
            this.Round.Size = new System.Drawing.Size(86, 22);
            this.Round.TabIndex = 2;
            this.Round.CheckStateChanged += new System.EventHandler(this.Round_CheckStateChanged);
            this.Round.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Round_KeyDown);
            // 
            // labelControl17
            // 
            this.labelControl17.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl17.Location = new System.Drawing.Point(21, 25);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(93, 18);
            this.labelControl17.TabIndex = 0;
            this.labelControl17.Text = "优惠金额(F1):";
            // 
            // pellelorListItemControl1
            // 
            this.pellelorListItemControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.pellelorListItemControl1.Expand = true;
            this.pellelorListItemControl1.Location = new System.Drawing.Point(13, 13);
            this.pellelorListItemControl1.Margin = new System.Windows.Forms.Padding(0);
            this.pellelorListItemControl1.Name = "pellelorListItemControl1";
            this.pellelorListItemControl1.OriginalWidth = 0;
            this.pellelorListItemControl1.ShowExpand = false;
            this.pellelorListItemControl1.Size = new System.Drawing.Size(300, 474);
            this.pellelorListItemControl1.TabIndex = 73;
            this.pellelorListItemControl1.TabStop = false;
            this.pellelorListItemControl1.Tag = "优惠券";
            // 
            // PaymentForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(120F, 120F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.butCancel;
            this.ClientSize = new System.Drawing.Size(921, 543);
            this.Controls.Add(this.pellelorListItemControl1);
            this.Controls.Add(this.panelControl3);
            this.Name = "PaymentForm";
            this.Text = "商品结算";
            this.Controls.SetChildIndex(this.panelControl3, 0);
            this.Controls.SetChildIndex(this.pellelorListItemControl1, 0);
            this.Controls.SetChildIndex(this.butOk, 0);
            this.Controls.SetChildIndex(this.butCancel, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.panelControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPayableAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Payment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            this.panelControl4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Deposit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Preferential.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Round.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.PanelControl panelControl3;
        private Pellelor.Controls.PellelorControls.Editors.PellelorTextEdit Preferential;
        private DevExpress.XtraEditors.CheckEdit Round;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private Pellelor.Controls.PellelorControls.Editors.PellelorListItemControl pellelorListItemControl1;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private Pellelor.Controls.PellelorControls.Editors.PellelorTextEdit Deposit;
        private Pellelor.Controls.PellelorControls.Editors.PellelorListItemControl pellelorListItemControl2;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private Pellelor.Controls.PellelorControls.Editors.PellelorLabel Change;
        private Pellelor.Controls.PellelorControls.Editors.PellelorLabel TotalAmount;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.SimpleButton butAdd;
        private Pellelor.Controls.PellelorControls.Editors.PellelorLabel TotalPayment;
        private Pellelor.Controls.PellelorControls.Editors.PellelorLabel pellelorLabel1;
        private Pellelor.Controls.PellelorControls.Editors.PellelorLabel pellelorLabel2;
        private Pellelor.Controls.PellelorControls.Editors.PellelorLabel pellelorLabel3;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private Pellelor.Controls.PellelorControls.Editors.PellelorTextEdit Payment;
        private Pellelor.Controls.PellelorControls.Editors.PellelorTextEdit txtPayableAmount;
        private DevExpress.XtraEditors.LabelControl labelControl1;
    }
}
