using Pellelor.Controls.PellelorControls.Editors;

namespace Pellelor.Business.Customer.Customer
{
    partial class ActiveForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        internal PellelorDateEdit ActiveDate;
        private DevExpress.XtraEditors.LabelControl labelControl3;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.ActiveDate = new Pellelor.Controls.PellelorControls.Editors.PellelorDateEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.ActiveDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ActiveDate.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // butCancel
            // 
            this.butCancel.Location = new System.Drawing.Point(329, 76);
            // 
            // butOk
            // 
            this.butOk.Location = new System.Drawing.Point(209, 76);
            this.butOk.Click += new System.EventHandler(this.butOk_Click);
            // 
            // ActiveDate
            // 
            this.ActiveDate.EditValue = null;
            this.ActiveDate.EnterMoveNextControl = true;
            this.ActiveDate.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.ActiveDate.Location = new System.Drawing.Point(147, 23);
            this.ActiveDate.Margin = new System.Windows.Forms.Padding(4);
            this.ActiveDate.Name = "ActiveDate";
            this.ActiveDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ActiveDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ActiveDate.Properties.CalendarView = DevExpress.XtraEditors.Repository.CalendarView.Vista;
            this.ActiveDate.Properties.VistaDisplayMode = DevExpress.Utils.DefaultBoolean.False;
            this.ActiveDate.Size = new System.Drawing.Size(281, 24);
            this.ActiveDate.TabIndex = 1;
            this.ActiveDate.Tag = "激活日期";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(20, 26);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(94, 18);
            this.labelControl3.TabIndex = 0;
            this.labelControl3.Text = "激活日期*(&A):";
            // 
            // ActiveForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(454, 125);
            this.Controls.Add(this.ActiveDate);
            this.Controls.Add(this.labelControl3);
            this.Name = "ActiveForm";
            this.Text = "激活日期";
            this.Controls.SetChildIndex(this.butOk, 0);
            this.Controls.SetChildIndex(this.butCancel, 0);
            this.Controls.SetChildIndex(this.labelControl3, 0);
            this.Controls.SetChildIndex(this.ActiveDate, 0);
            ((System.ComponentModel.ISupportInitialize)(this.ActiveDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ActiveDate.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
