/*
 * Lets the user choose which optional grid columns a form type shows, and saves that choice. The
 * constructor lays out one CheckEdit for each optional default column, holding the column in Tag,
 * then ticks the columns in a saved set. The two CheckedChanged handlers keep selectAll in step
 * with the boxes, and _IsRead stops each handler from re-triggering the other. On OK, the required
 * columns plus the ticked ones are rebuilt in default order, written through
 * PellelorGridViewHelper and put in Value.
 */
using Pellelor.Enums;
using Pellelor.GridView;
using Pellelor.Helper;
using Pellelor.SystemSources;
using System;
using System.Linq;
using Pellelor.FormBase;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using System.Windows.Forms;

namespace Pellelor.Form
{
    public class ViewForm : BaseDialog
    {
        /// <summary>
        /// 是否自动读入配置栏位信息
        /// </summary>
        private bool _IsRead = false;

        private PellelorFormType _FormType;

        private System.ComponentModel.IContainer components = null;
        private CheckEdit selectAll;

        public ViewForm()
        {
            InitializeComponent();
        }

        public ViewForm(PellelorFormType type, GridViewColumns columns = null)
            : this()
        {
            // Boxes come from the defaults, not from columns: a saved column that is missing,
            // hidden or required among the defaults gets no box.
            var defColumns = new DefaultColumns().getDefualtColumns(type);
            CreateCheckBox(defColumns);
            if (columns != null)
            {
                ReadColumns(columns);
            }
            _FormType = type;
        }

        private void CreateCheckBox(GridViewColumns columns)
        {
            // Y is both the row height and the left and top margin, and boxes sit W + 40 = 150
            // apart.
            var Y = 30;
            const int W = 110;

            int i = 1;

            if (columns != null)
            {
                foreach (var column in columns)
                {
                    if (column.Visible && !column.Required)
                    {
                        var checkEdit = new CheckEdit
                        {
                            Name = column.Name,
                            Text = column.Caption,
                            Size = new System.Drawing.Size(W, 20),
                            Visible = true,
                            Tag = column
                        };
                        // Five boxes go in each row, with i counting from 1. The general formula
                        // would put the fifth box at x = -150 + 30, so it is placed at 630 with
                        // row (i - 1) / 5: i = 1 gives (30, 30), i = 4 gives (480, 30), i = 5
                        // gives (630, 30) and i = 6 gives (30, 60).
                        if (i % 5 == 0)
                        {
                            checkEdit.Location = new System.Drawing.Point(600 + Y, ((i - 1) / 5) * Y + Y);
                        }
                        else
                        {
                            checkEdit.Location = new System.Drawing.Point((i % 5 - 1) * (W + 40) + Y, (i / 5) * Y + Y);
                        }

                        Controls.Add(checkEdit);
                        checkEdit.CheckedChanged += CheckedChanged;
                        i++;
                    }
                }
            }
        }

        private void ReadColumns(GridViewColumns columns)
        {
            // Set while ticking so CheckedChanged skips its recount for each box; ViewForm_Shown
            // sets selectAll once afterwards.
            _IsRead = true;
            foreach (var column in columns)
            {
                var controls = Controls.Find(column.Name, true);
                if (controls != null && controls.Any())
                {
                    var checkEdit = controls.First() as CheckEdit;
                    if (checkEdit != null)
                    {
                        checkEdit.Checked = true;
                    }
                }
            }
            _IsRead = false;
        }

        private void CheckedChanged(object sender, EventArgs e)
        {
            if (_IsRead) return;
            _IsRead = true;
            // Unticking any box clears selectAll, and _IsRead stops selectAll_CheckedChanged from
            // then unticking the rest; ticking a box sets selectAll only if every box is ticked.
            if (!(sender as CheckEdit).Checked)
            {
                selectAll.Checked = false;
            }
            else
            {
                foreach (var ctl in Controls)
                {
                    if (ctl is CheckEdit && ctl != selectAll)
                    {
                        if (!(ctl as CheckEdit).Checked)
                        {
                            Console.WriteLine(((CheckEdit)ctl).Name);
                            selectAll.Checked = false;
                            // Cleared before the early return, or both handlers would ignore every
                            // later click.
                            _IsRead = false;
                            return;
                        }
                    }
                }
                selectAll.Checked = true;
            }
            _IsRead = false;
        }

        private void selectAll_CheckedChanged(object sender, EventArgs e)
        {
            if (_IsRead) return;
            _IsRead = true;
            foreach (var ctl in Controls)
            {
                if (ctl is CheckEdit && ctl != selectAll)
                {
                    (ctl as CheckEdit).Checked = selectAll.Checked;
                }
            }
            _IsRead = false;
        }


        private void butOk_Click(object sender, EventArgs e)
        {
            var defColumns = new DefaultColumns().getDefualtColumns(_FormType);
            if (defColumns == null || !defColumns.Any())
            {
                DialogResult = DialogResult.No;
                return;
            }

            var columns = new GridViewColumns();
            columns.AddRange(defColumns.Where(x => x.Required));
            foreach (var ctl in Controls)
            {
                if (ctl is CheckEdit && ctl != selectAll)
                {
                    if ((ctl as CheckEdit).Checked)
                    {
                        columns.Add((((CheckEdit)ctl).Tag) as GridViewColumnStyle);
                    }
                }
            }
            // Walking the defaults makes the saved order the default order rather than tick order,
            // matched by Name: defaults A (required), B and C with C ticked give [A, C].
            var order = new GridViewColumns { FormType = _FormType };
            foreach (var col in defColumns)
            {
                if (columns.Find(x => x.Name.Equals(col.Name)) != null)
                {
                    order.Add(col);
                }
            }
            PellelorGridViewHelper.Write(order);
            Value = order;
        }

        private void ViewForm_Shown(object sender, EventArgs e)
        {
            // selectAll starts unticked, so it changes only when every box is ticked; its handler
            // then sets all boxes to true, which they already are.
            foreach (var ctl in Controls)
            {
                if (ctl is CheckEdit && ctl != selectAll)
                {
                    if (!(ctl as CheckEdit).Checked)
                    {
                        selectAll.Checked = false;
                        return;
                    }
                }
            }

            selectAll.Checked = true;
        }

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
            this.selectAll = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.selectAll.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // butCancel
            // 
            this.butCancel.Location = new System.Drawing.Point(649, 459);
            // 
            // butOk
            // 
            this.butOk.Location = new System.Drawing.Point(529, 459);
            this.butOk.Click += new System.EventHandler(this.butOk_Click);
            // 
            // selectAll
            // 
            this.selectAll.Location = new System.Drawing.Point(31, 454);
            this.selectAll.Margin = new System.Windows.Forms.Padding(4);
            this.selectAll.Name = "selectAll";
            this.selectAll.Properties.Caption = "全部选中";
            this.selectAll.Size = new System.Drawing.Size(94, 22);
            this.selectAll.TabIndex = 35;
            this.selectAll.CheckedChanged += new System.EventHandler(this.selectAll_CheckedChanged);
            // 
            // ViewForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(120F, 120F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(774, 508);
            this.Controls.Add(this.selectAll);
            this.Name = "ViewForm";
            this.Text = "视图";
            this.Shown += new System.EventHandler(this.ViewForm_Shown);
            this.Controls.SetChildIndex(this.butOk, 0);
            this.Controls.SetChildIndex(this.butCancel, 0);
            this.Controls.SetChildIndex(this.selectAll, 0);
            ((System.ComponentModel.ISupportInitialize)(this.selectAll.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
