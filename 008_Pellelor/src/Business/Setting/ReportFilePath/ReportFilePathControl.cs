/*
 * Builds a settings panel for report files, with one group of editors for each public property of
 * a PellelorReportPath, and hands the edited object back from Save. The constructor that takes a
 * path stores it, then AddControl walks the properties by reflection and stacks the groups
 * returned by CreateControls in the scrollable container 200 pixels apart. Each editor is bound to
 * a nested member of the same _Path object and updates it as the user types, so no copy step is
 * needed before Save. The path editor's button opens a file dialog for .repx files. The search box
 * scrolls to and focuses the first group whose caption contains the typed text.
 */
using Pellelor.Controls.PellelorControls.Editors;
using Pellelor.Enums;
using Pellelor.Interface;
using TorsaZo.Attributes;
using TorsaZo.Class;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Pellelor.Business.Setting.ReportFilePath
{
    public partial class ReportFilePathControl : UserControl, ISettingControl
    {


        /// <summary>
        /// Builds only the designer layout and adds no groups; the constructor that takes a path
        /// chains here first.
        /// </summary>
        public ReportFilePathControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Replaced in the constructor that takes a path; this value stays only when the
        /// parameterless constructor is used alone.
        /// </summary>
        private PellelorReportPath _Path = new PellelorReportPath();

        /// <summary>
        /// Calling this() first runs InitializeComponent, which AddControl needs because it reads
        /// ScrollControl and its width.
        /// </summary>
        public ReportFilePathControl(PellelorReportPath path) : this()
        {
            // A null argument gets an empty PellelorReportPath, so AddControl and the bindings
            // always have a source.
            _Path = path == null ? new PellelorReportPath() : path;

            AddControl();
        }

        /// <summary>
        /// 容器控件
        /// </summary>
        protected virtual PellelorScrollableControl ScrollControl { get { return this.pellelorScrollableControl1; } }

        /// <summary>
        /// 查询控件
        /// </summary>
        protected virtual PellelorSearchControl SearchControl { get { return this.pellelorSearchControl1; } }

        /// <summary>
        /// 查找Lab
        /// </summary>
        protected virtual DevExpress.XtraEditors.LabelControl LabSearch { get { return this.labelControl1; } }

        /// <summary>
        /// Vertical step between stacked groups: each group is 190 pixels high, which leaves a 10
        /// pixel gap.
        /// </summary>
        private int _Space = 200;

        /// <summary>
        /// Adds one group per property at x 15 and sets this control's height to cover the whole
        /// stack.
        /// </summary>
        private void AddControl()
        {
            int y = 10;

            // Runs before any binding is added, so the editors first show the values it leaves in
            // _Path; Save runs it again.
            _Path.ValidateDefault(Pellelor.Limit.Com.User.Company);

            // Every public property of PellelorReportPath becomes one group, and its name is the
            // prefix of every binding path in that group.
            foreach (var item in _Path.GetType().GetProperties())
            {
                // Each property must carry PellelorReportItemDefaultAttribute, because its Caption
                // and Ignore are read unconditionally.
                PellelorReportItemDefaultAttribute attribute = item.GetCustomAttributes(typeof(PellelorReportItemDefaultAttribute), false).FirstOrDefault() as PellelorReportItemDefaultAttribute;

                // Every group gets tab index 0 as its base, so its inner controls are numbered 0
                // to 18 within that group.
                var con = CreateControls(attribute.Caption, new Point(15, y), item.Name, 0, attribute);

                this.ScrollControl.Controls.Add(con);

                // With three properties the groups land at y 10, 210 and 410, and y ends at 610.
                y += _Space;
            }
            this.Height = y;

        }



        //添加控件
        private Control CreateControls(string labtxt, Point location, string property, int tabindex, PellelorReportItemDefaultAttribute attribute)
        {

            // With the designer container width of 344, the group width is 344 - 15 * 3 + 10 =
            // 309.
            DevExpress.XtraEditors.GroupControl gr = new DevExpress.XtraEditors.GroupControl() { Text = labtxt, Location = location, Size = new Size((this.ScrollControl.Width - location.X * 3) + 10, 190), Visible = true, Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top };


            DevExpress.XtraEditors.LabelControl pathLab = new DevExpress.XtraEditors.LabelControl() { Text = "报表路径:", Location = new Point(15, 40), Visible = true, Width = 80, TabIndex = tabindex };

            // At the designer width the editor starts at x 15 + 80 = 95 and is 344 - 80 - 75 + 18
            // = 207 wide, ending at 302, inside the 309 pixel group.
            PellelorButtonEdit pathCtr = new PellelorButtonEdit()
            {
                Location = new Point(pathLab.Width + pathLab.Location.X, pathLab.Location.Y - 3),
                Visible = true,
                Width = this.ScrollControl.Width - pathLab.Width - pathLab.Location.X * 5 + 18,
                TabIndex = tabindex + 1,
                Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top
            };
            // Only the path editor is wired to the file dialog handler, so the sender there is
            // always one of these editors.
            pathCtr.OnCreateFrom += Path_OnCreateFrom;

            DevExpress.XtraEditors.LabelControl titleLab = new DevExpress.XtraEditors.LabelControl() { Text = "报表标题:", Location = new Point(15, pathLab.Location.Y + pathLab.Height + 25), Visible = true, Width = 80, TabIndex = tabindex + 2 };

            PellelorTextEdit titleCtr = new PellelorTextEdit()
            {
                Location = new Point(titleLab.Location.X + titleLab.Width, titleLab.Location.Y - 5),
                Visible = true,
                Width = this.ScrollControl.Width - pathLab.Width - pathLab.Location.X * 5 + 18,
                TabIndex = tabindex + 3,
                Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top
            };

            // Height, width and copies share one row; each label starts 10 pixels after the
            // previous 60 pixel editor, so the labels sit at x 15, 165 and 315.
            DevExpress.XtraEditors.LabelControl stringHeightLab = new DevExpress.XtraEditors.LabelControl() { Text = "纸张高度:", Location = new Point(15, titleLab.Location.Y + titleLab.Height + 20), Visible = true, Width = 80, TabIndex = tabindex + 4 };


            PellelorTextEdit stringHeightCtr = new PellelorTextEdit()
            {
                Location = new Point(stringHeightLab.Location.X + stringHeightLab.Width, stringHeightLab.Location.Y - 5),
                Visible = true,
                Width = 60,
                TabIndex = tabindex + 5
            };


            DevExpress.XtraEditors.LabelControl stringWidthLab = new DevExpress.XtraEditors.LabelControl() { Text = "纸张宽度:", Location = new Point(stringHeightCtr.Location.X + stringHeightCtr.Width + 10, stringHeightLab.Location.Y), Visible = true, Width = 80, TabIndex = tabindex + 6 };


            PellelorTextEdit stringWidthCtr = new PellelorTextEdit()
            {
                Location = new Point(stringWidthLab.Location.X + stringWidthLab.Width, stringHeightLab.Location.Y - 5),
                Visible = true,
                Width = 60,
                TabIndex = tabindex + 7
            };



            DevExpress.XtraEditors.LabelControl printCopiesLab = new DevExpress.XtraEditors.LabelControl() { Text = "打印份数:", Location = new Point(stringWidthCtr.Location.X + stringWidthCtr.Width + 10, stringHeightLab.Location.Y), Visible = true, Width = 80, TabIndex = tabindex + 8 };


            PellelorSpinEdit printCopiesCtr = new PellelorSpinEdit()
            {
                Location = new Point(printCopiesLab.Location.X + printCopiesLab.Width, printCopiesLab.Location.Y - 5),
                Visible = true,
                Width = 60,
                TabIndex = tabindex + 9
            };


            // Shown only when the attribute's Ignore is exactly the empty string; for any other
            // value the box is hidden, but its binding below is still added.
            DevExpress.XtraEditors.CheckEdit enablePrintCopiesCtr = new DevExpress.XtraEditors.CheckEdit()
            {
                Location = new Point(printCopiesCtr.Location.X + printCopiesCtr.Width + 88, printCopiesLab.Location.Y),
                Width = 80,
                Text = "禁止打印",
                Visible = attribute.Ignore == "",
                TabIndex = tabindex + 10
            };


            // Each path goes through the group's property to a member, so a property named A binds
            // this editor to A.Path. Binding on property change writes to _Path on each keystroke,
            // not only when focus leaves.
            pathCtr.DataBindings.Add("Text", _Path, $"{property}.Path", false, DataSourceUpdateMode.OnPropertyChanged);
            titleCtr.DataBindings.Add("Text", _Path, $"{property}.Title", false, DataSourceUpdateMode.OnPropertyChanged);
            stringHeightCtr.DataBindings.Add("Text", _Path, $"{property}.Height", false, DataSourceUpdateMode.OnPropertyChanged);
            stringWidthCtr.DataBindings.Add("Text", _Path, $"{property}.Width", false, DataSourceUpdateMode.OnPropertyChanged);
            printCopiesCtr.DataBindings.Add("Text", _Path, $"{property}.PrintCopies", false, DataSourceUpdateMode.OnPropertyChanged);
            // Unlike the text bindings, this one enables formatting, so the bound value is
            // converted to the bool that Checked needs.
            enablePrintCopiesCtr.DataBindings.Add("Checked", _Path, $"{property}.IsEnabledPrint", true, DataSourceUpdateMode.OnPropertyChanged);






            // The margins row sits under the paper row and uses the same 10 pixel spacing between
            // a 60 pixel editor and the next label.
            DevExpress.XtraEditors.LabelControl topLab = new DevExpress.XtraEditors.LabelControl() { Text = "上边距:", Location = new Point(15, stringHeightLab.Location.Y + stringHeightLab.Height + 24), Visible = true, Width = 80, TabIndex = tabindex + 11 };


            PellelorTextEdit topCtr = new PellelorTextEdit()
            {
                Location = new Point(topLab.Location.X + topLab.Width, topLab.Location.Y - 5),
                Visible = true,
                Width = 60,
                TabIndex = tabindex + 12
            };

            DevExpress.XtraEditors.LabelControl bottomLab = new DevExpress.XtraEditors.LabelControl()
            {
                Text = "下边距:",
                Location = new Point(topCtr.Location.X + topCtr.Width + 10, topLab.Location.Y),
                Visible = true,
                Width = 80,
                TabIndex = tabindex + 13
            };


            PellelorTextEdit bottomCtr = new PellelorTextEdit()
            {
                Location = new Point(bottomLab.Location.X + bottomLab.Width, topLab.Location.Y - 5),
                Visible = true,
                Width = 60,
                TabIndex = tabindex + 14
            };


            DevExpress.XtraEditors.LabelControl leftLab = new DevExpress.XtraEditors.LabelControl() { Text = "左边距:", Location = new Point(bottomCtr.Location.X + bottomCtr.Width + 10, topLab.Location.Y), Visible = true, Width = 80, TabIndex = tabindex + 15 };


            PellelorTextEdit leftCtr = new PellelorTextEdit()
            {
                Location = new Point(leftLab.Location.X + leftLab.Width, topLab.Location.Y - 5),
                Visible = true,
                Width = 60,
                TabIndex = tabindex + 16
            };



            DevExpress.XtraEditors.LabelControl rightLab = new DevExpress.XtraEditors.LabelControl() { Text = "右边距:", Location = new Point(leftCtr.Location.X + leftCtr.Width + 10, topLab.Location.Y), Visible = true, Width = 80, TabIndex = tabindex + 17 };


            PellelorTextEdit rightCtr = new PellelorTextEdit()
            {
                Location = new Point(rightLab.Location.X + rightLab.Width, topLab.Location.Y - 5),
                Visible = true,
                Width = 60,
                TabIndex = tabindex + 18
            };


            topCtr.DataBindings.Add("Text", _Path, $"{property}.Top", false, DataSourceUpdateMode.OnPropertyChanged);
            bottomCtr.DataBindings.Add("Text", _Path, $"{property}.Bottom", false, DataSourceUpdateMode.OnPropertyChanged);
            leftCtr.DataBindings.Add("Text", _Path, $"{property}.Left", false, DataSourceUpdateMode.OnPropertyChanged);
            rightCtr.DataBindings.Add("Text", _Path, $"{property}.Right", false, DataSourceUpdateMode.OnPropertyChanged);


            // Only controls added here are shown; an editor left out of this list would keep its
            // binding but never be displayed.
            gr.Controls.AddRange(new Control[] { pathLab, pathCtr, titleLab, titleCtr, stringHeightLab, stringHeightCtr, stringWidthLab, stringWidthCtr, printCopiesLab, printCopiesCtr, enablePrintCopiesCtr, topLab, topCtr, bottomLab, bottomCtr, leftLab, leftCtr, rightLab, rightCtr });



            //必选
            titleCtr.SetStyle(PellelorTextDisplay.must, false);

            //大于0
            stringHeightCtr.SetStyle(PellelorTextDisplay.value, false);
            stringWidthCtr.SetStyle(PellelorTextDisplay.value, false);
            topCtr.SetStyle(PellelorTextDisplay.value, false);
            bottomCtr.SetStyle(PellelorTextDisplay.value, false);
            leftCtr.SetStyle(PellelorTextDisplay.value, false);
            rightCtr.SetStyle(PellelorTextDisplay.value, false);

            // Called without the second argument, unlike the other SetStyle calls, so it takes
            // that parameter's default value.
            printCopiesCtr.SetStyle(PellelorTextDisplay.value);

            return gr;
        }



        //文件路径控件
        private void Path_OnCreateFrom(object sender, Pellelor.PellelorEventArgs.ButtonEditFormEventArgs e)
        {
            // Being the editor that raised the event, it lets each group's button write back only
            // to its own path.
            PellelorButtonEdit edit = sender as PellelorButtonEdit;

            // Opens the dialog on the editor's current text, so the existing path is preselected;
            // the using block disposes the dialog on every exit.
            using (OpenFileDialog op = new OpenFileDialog()
            {
                Multiselect = false,
                Filter = "报表文件(*.repx)|*.repx",
                FileName = edit.Text,
                Title = "打开报表文件",
                AddExtension = true
            })
            {

                if (op.ShowDialog() == DialogResult.OK)
                {
                    // A name that does not exist on disk is dropped and the editor keeps its old
                    // path.
                    if (!File.Exists(op.FileName))
                    {
                        return;
                    }
                    // Setting Text raises the change that the binding listens for, so the new path
                    // reaches _Path without further code.
                    edit.Text = op.FileName;
                }

            }

        }
        /// <summary>
        /// 获取属性路径对象
        /// </summary>
        public object Save()
        {
            // Returns the same _Path the editors are bound to, so edits made after Save still
            // change the returned object.
            this._Path.ValidateDefault(Pellelor.Limit.Com.User.Company);
            return this._Path;
        }


        #region  报表查找器---快速查找


        private void pellelorSearchControl1_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter with an empty or blank box does nothing, because SearchReportFile ignores
            // blank text; only the button shows a prompt.
            if (e.KeyCode == Keys.Enter)
                SearchReportFile(this.SearchControl.Text.Trim());
        }


        private void pellelorSearchControl1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // A blank entry falls through to the prompt and puts focus back in the search box.
            if (!string.IsNullOrWhiteSpace(this.SearchControl.Text.Trim()))
            {
                SearchReportFile(this.SearchControl.Text.Trim());
                return;
            }
            DevExpress.XtraEditors.XtraMessageBox.Show(this, "请输入查询的报表名称!", "系统消息", MessageBoxButtons.OK, MessageBoxIcon.Information);
            this.SearchControl.Focus();
        }

        /// <summary>
        /// 搜索分组控件 并获取滚动位置
        /// </summary>
        private void SearchReportFile(string text)
        {

            if (!string.IsNullOrWhiteSpace(text))
            {
                // Only GroupControl children are searched, which are the groups that AddControl
                // placed in the container.
                var lslist = this.ScrollControl.Controls.OfType<DevExpress.XtraEditors.GroupControl>().ToList();
                if (lslist != null && lslist.Any())
                {
                    // The first group in container order whose caption contains the text wins; the
                    // match is case-sensitive and ordinal.
                    var ls = lslist.Find(x => x.Text.Contains(text));
                    if (ls != null)
                    {
                        // The scroll offset is the group's tab index times the 200 pixel step, so
                        // a tab index of 2 scrolls to 400.
                        this.ScrollControl.VerticalScroll.Value = (ls.TabIndex * this._Space);
                        // Moves focus to the group's path editor so the user can edit the found
                        // report straight away.
                        ls.Controls.OfType<PellelorButtonEdit>().First()?.Focus();
                        // Clearing the box after a hit lets the next search start from an empty
                        // entry.
                        this.SearchControl.Text = "";

                    }
                    else
                    {
                        // When no caption matches, the user is told, focus returns to the search
                        // box and the box is cleared.
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, "没有找到该报表文件!", "系统消息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        this.SearchControl.Focus();
                        this.SearchControl.Text = "";
                    }
                }
            }
        }

        #endregion

    }
}
