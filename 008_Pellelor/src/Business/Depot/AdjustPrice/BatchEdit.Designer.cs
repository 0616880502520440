namespace Pellelor.Business.Depot.AdjustPrice
{
    partial class BatchEdit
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
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.SuspendLayout();
            // 
            // butCancel
            // 
            this.butCancel.Location = new System.Drawing.Point(241, 378);
            // 
            // butOk
            // 
            this.butOk.Location = new System.Drawing.Point(121, 378);
            this.butOk.Click += new System.EventHandler(this.butOk_Click);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(12, 12);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.Size = new System.Drawing.Size(341, 350);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // BatchEdit
            // 
            this.ClientSize = new System.Drawing.Size(365, 420);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "BatchEdit";
            this.Text = "批量修改";
            this.Controls.SetChildIndex(this.tableLayoutPanel1, 0);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
    }
}
