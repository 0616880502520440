namespace Pellelor.Business.Human.Personnel
{
    partial class QuitForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.QuitDate = new Pellelor.Controls.PellelorControls.Editors.PellelorDateEdit();
            ((System.ComponentModel.ISupportInitialize)(this.QuitDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.QuitDate.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // butCancel
            // 
            this.butCancel.Location = new System.Drawing.Point(330, 70);
            // 
            // butOk
            // 
            this.butOk.Location = new System.Drawing.Point(210, 70);
            this.butOk.Click += new System.EventHandler(this.butOk_Click);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(19, 26);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(85, 18);
            this.labelControl3.TabIndex = 0;
            this.labelControl3.Text = "离职日期(&E):";
            // 
            // QuitDate
            // 
            this.QuitDate.EditValue = null;
            this.QuitDate.Location = new System.Drawing.Point(150, 25);
            this.QuitDate.Name = "QuitDate";
            this.QuitDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.QuitDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.QuitDate.Properties.CalendarView = DevExpress.XtraEditors.Repository.CalendarView.Vista;
            this.QuitDate.Properties.VistaDisplayMode = DevExpress.Utils.DefaultBoolean.False;
            this.QuitDate.Size = new System.Drawing.Size(281, 24);
            this.QuitDate.TabIndex = 1;
            // 
            // QuitForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(120F, 120F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(455, 119);
            this.Controls.Add(this.QuitDate);
            this.Controls.Add(this.labelControl3);
            this.Name = "QuitForm";
            this.Text = "离职操作";
            this.Controls.SetChildIndex(this.butOk, 0);
            this.Controls.SetChildIndex(this.butCancel, 0);
            this.Controls.SetChildIndex(this.labelControl3, 0);
            this.Controls.SetChildIndex(this.QuitDate, 0);
            ((System.ComponentModel.ISupportInitialize)(this.QuitDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.QuitDate.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl3;
        private Controls.PellelorControls.Editors.PellelorDateEdit QuitDate;
        private System.Nullable<System.DateTime> _EntryDate = null;
    }
}
