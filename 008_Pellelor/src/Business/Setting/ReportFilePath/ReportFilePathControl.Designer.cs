namespace Pellelor.Business.Setting.ReportFilePath
{
    partial class ReportFilePathControl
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
            this.pellelorSearchControl1 = new Pellelor.Controls.PellelorControls.Editors.PellelorSearchControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.pellelorScrollableControl1 = new Pellelor.Controls.PellelorControls.Editors.PellelorScrollableControl();
            ((System.ComponentModel.ISupportInitialize)(this.pellelorSearchControl1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pellelorSearchControl1
            // 
            this.pellelorSearchControl1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.pellelorSearchControl1.EnterMoveNextControl = true;
            this.pellelorSearchControl1.ImeMode = System.Windows.Forms.ImeMode.On;
            this.pellelorSearchControl1.Location = new System.Drawing.Point(108, 5);
            this.pellelorSearchControl1.Name = "pellelorSearchControl1";
            this.pellelorSearchControl1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Repository.SearchButton()});
            this.pellelorSearchControl1.Properties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None);
            this.pellelorSearchControl1.Properties.FilterCondition = DevExpress.Data.Filtering.FilterCondition.Contains;
            this.pellelorSearchControl1.Properties.FindDelay = 100;
            this.pellelorSearchControl1.Properties.ImmediatePopup = false;
            this.pellelorSearchControl1.Properties.NullValuePrompt = "请输入查询的报表名称......";
            this.pellelorSearchControl1.Properties.ShowClearButton = false;
            this.pellelorSearchControl1.Properties.ShowDefaultButtonsMode = DevExpress.XtraEditors.Repository.ShowDefaultButtonsMode.Always;
            this.pellelorSearchControl1.Size = new System.Drawing.Size(249, 24);
            this.pellelorSearchControl1.TabIndex = 54;
            this.pellelorSearchControl1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.pellelorSearchControl1_ButtonClick);
            this.pellelorSearchControl1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.pellelorSearchControl1_KeyDown);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(8, 8);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(65, 18);
            this.labelControl1.TabIndex = 53;
            this.labelControl1.Text = "快速查询:";
            // 
            // groupControl1
            // 
            this.groupControl1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.groupControl1.Controls.Add(this.pellelorScrollableControl1);
            this.groupControl1.Location = new System.Drawing.Point(3, 38);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(354, 449);
            this.groupControl1.TabIndex = 52;
            this.groupControl1.Text = "报表设置";
            // 
            // pellelorScrollableControl1
            // 
            this.pellelorScrollableControl1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.pellelorScrollableControl1.Location = new System.Drawing.Point(5, 25);
            this.pellelorScrollableControl1.Name = "pellelorScrollableControl1";
            this.pellelorScrollableControl1.Size = new System.Drawing.Size(344, 414);
            this.pellelorScrollableControl1.TabIndex = 47;
            // 
            // ReportFilePathControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(120F, 120F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.pellelorSearchControl1);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.groupControl1);
            this.DoubleBuffered = true;
            this.Name = "ReportFilePathControl";
            this.Size = new System.Drawing.Size(360, 490);
            ((System.ComponentModel.ISupportInitialize)(this.pellelorSearchControl1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Pellelor.Controls.PellelorControls.Editors.PellelorSearchControl pellelorSearchControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private Pellelor.Controls.PellelorControls.Editors.PellelorScrollableControl pellelorScrollableControl1;
    }
}
