/*
 * Builds a permissions panel by reflecting over a source object: each non-class property carrying
 * a LimitItemAttribute, including those reached through nested class-typed properties, becomes a
 * check box or a labelled spin editor that is data-bound back to that property. The constructor
 * collects the attributes, then lays out six sections in a fixed order: top-right, top, edit
 * group, print group, display group and bottom. Each section method returns the height it used, so
 * the next section starts below it and the final Height can be summed. All check box changes go to
 * one handler, which keeps the "全选" select-all box and the "启用板块" box in step with the others. The
 * attribute's Control value chooses the editor, and ReadOnly decides whether editors are enabled.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Pellelor.Class;
using Pellelor.Controls.PellelorControls.Editors;
using Pellelor.Enums;
using Pellelor.Limit.Attributes;
using Pellelor.Limit.Enum;
using Pellelor.Limit.Interface;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Pellelor.Business.LimitSet.Controls
{
    public class LimitItemControl : UserControl, ILimitSave
    {
        /// <summary>
        /// Object whose properties the editors bind to; it is set only in the binding constructor
        /// and exposed through both Source and GetSource.
        /// </summary>
        protected object _source;
        private IContainer components;
        public object Source => _source;
        /// <summary>
        /// 忽略的属性
        /// </summary>
        protected virtual string[] Ignore { get; private set; }
        /// <summary>
        /// 是否只读
        /// </summary>
        public bool ReadOnly { get; set; }
        /// <summary>
        /// Applies only the designer settings and creates no editors, so Source stays null.
        /// </summary>
        public LimitItemControl()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 绑定对象构造函数
        /// </summary>
        /// <param name="source">源对象</param>
        /// <param name="ignore">忽略的权限子项</param>
        /// <param name="readOnly">是否只读</param>
        public LimitItemControl(object source, string[] ignore, bool readOnly) : this()
        {
            _source = source;
            // A null ignore list becomes an empty array, so CreateProperys can call Contains on it
            // without checking.
            Ignore = ignore ?? new string[] { };
            ReadOnly = readOnly;
            // A null source or a value-type source produces no editors, and the control keeps its
            // designer size.
            if (source != null && source.GetType().IsClass)
            {
                var ps = CreateProperys(source.GetType(), Ignore, "");
                if (ps.Any())
                {
                    // Sections are separated by 5 pixels; a section that returns 0 adds neither
                    // its height nor the gap.
                    int space = 5;
                    int ptr = CreateTopRightControl(ps);
                    // CreateTopControl returns a bottom edge that already includes ptr, so later
                    // sections start from pt when it is non-zero and from ptr otherwise.
                    int pt = CreateTopControl(ps, ptr);
                    int pe = CreateEditGroup(ps, pt == 0 ? ptr : pt);
                    int pps = CreatePrintGroup(ps, (pt == 0 ? ptr : pt) + (pe == 0 ? 0 : pe + space));
                    // Each later top is the running sum of the earlier non-empty sections plus
                    // their gaps; with ptr = 0, pt = 60, pe = 100 and pps = 0, the display group
                    // starts at 60 + 105 = 165.
                    int pss = CreateShowGroup(ps, (pt == 0 ? ptr : pt) + (pe == 0 ? 0 : pe + space) + (pps == 0 ? 0 : pps + space));
                    int pb = CreateBottomControl(ps, (pt == 0 ? ptr : pt) + (pe == 0 ? 0 : pe + space) + (pps == 0 ? 0 : pps + space) + (pss == 0 ? 0 : pss + space));
                    // Height repeats that sum, with a gap after pt, then adds the bottom height
                    // and a final gap; continuing the example with pss = 70 and pb = 20 gives 65 +
                    // 105 + 75 + 20 + 5 = 270.
                    Height = (pt == 0 ? ptr : pt + space) + (pe == 0 ? 0 : pe + space) + (pps == 0 ? 0 : pps + space) + (pss == 0 ? 0 : pss + space) + pb + space;
                }
            }
        }
        /// <summary>
        /// 创建权限项属性
        /// </summary>
        /// <param name="type"></param>
        /// <param name="ignore"></param>
        /// <param name="parentPeropery"></param>
        /// <returns></returns>
        protected virtual List<LimitItemAttribute> CreateProperys(Type type, string[] ignore, string parentPeropery)
        {
            List<LimitItemAttribute> list = new List<LimitItemAttribute>();
            foreach (var p in type.GetProperties())
            {
                // Ignore names match case-insensitively at every nesting level, so an ignored name
                // skips either a leaf property or a whole nested class.
                if (!ignore.Contains(p.Name, new PellelorCompare<string>((x, y) => x.ToLower() == y.ToLower())))
                {
                    if (p.PropertyType.IsClass)
                    {
                        // Class-typed properties are not bound themselves; their properties are
                        // collected recursively under a dotted path such as Parent.Child, which
                        // the data bindings later use as the data member.
                        list.AddRange(CreateProperys(p.PropertyType, ignore, string.IsNullOrWhiteSpace(parentPeropery) ? p.Name : string.Join(".", parentPeropery, p.Name)));
                    }
                    else
                    {
                        // Only the first LimitItemAttribute is used, and that attribute instance
                        // gets its PropertyName overwritten with the full path.
                        var ca = p.GetCustomAttributes(typeof(LimitItemAttribute), false) as LimitItemAttribute[];
                        if (ca != null && ca.Any())
                        {
                            var c = ca.First();
                            c.PropertyName = string.IsNullOrWhiteSpace(parentPeropery) ? p.Name : string.Join(".", parentPeropery, p.Name);
                            list.Add(c);
                        }
                    }
                }
            }
            return list;
        }
        /// <summary>
        /// 创建右上角控件
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        protected virtual int CreateTopRightControl(List<LimitItemAttribute> list)
        {
            var childs = list.Where(x => x.Group == LimitItemGroupType.右上角).ToList();
            if (childs.Any())
            {
                int topspace = 5;
                int all = 0;
                // Only the first top-right item is built; it is placed 50 pixels from the right
                // edge at the current width and anchored top-right so it follows that edge.
                var os = CreateControl(childs.First(), childs.First().PropertyName, new Point(Width - 50, topspace));
                if (os != null && os.Any())
                {
                    var ps = os.OfType<BaseEdit>();
                    if (ps != null && ps.Any())
                    {
                        ps.First().Anchor = AnchorStyles.Top | AnchorStyles.Right;
                        all += ps.ToList().Sum(x => x.Height);
                    }
                }
                Controls.AddRange(os);
                // The editors' heights plus the 5-pixel margin and Padding.Top; for example, one
                // 20-pixel check box with the designer padding of 5 gives 30.
                return all + topspace + Padding.Top;
            }
            return 0;
        }
        /// <summary>
        /// 创建单独项
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        protected virtual int CreateTopControl(List<LimitItemAttribute> list, int topright)
        {
            var childs = list.Where(x => x.Group == LimitItemGroupType.顶部控件).ToList();
            if (childs.Any())
            {
                int all = 0;
                foreach (var c in childs)
                {
                    // Items stack downward at x = 10 from the top-right section's bottom, and each
                    // item starts where the previous one's height ended.
                    var os = CreateControl(c, c.PropertyName, new Point(10, topright + all));
                    if (os != null && os.Any())
                    {
                        var ps = os.OfType<BaseEdit>();
                        if (ps != null && ps.Any())
                        {
                            // An item adds its editors' heights plus 30 for each editor beyond the
                            // first.
                            all += ps.ToList().Sum(x => x.Height) + (ps.Count() - 1) * 30;
                        }
                    }
                    Controls.AddRange(os);
                }
                // The return value includes topright, so it is a bottom edge rather than a section
                // height.
                return all + topright + Padding.Top;
            }
            return 0;
        }
        /// <summary>
        /// 创建编辑组
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        protected virtual int CreateEditGroup(List<LimitItemAttribute> list, int top)
        {
            // Sorting by Caption makes the row order independent of the order in which reflection
            // returns properties.
            var childs = list.Where(x => x.Group == LimitItemGroupType.编辑组).OrderBy(x => x.Caption).ToList();
            if (childs.Any())
            {
                int space = 1;
                int all = 0;
                GroupControl group = CreateGroupPanel("编辑权限");
                group.Location = new Point(10, top);
                group.Visible = true;

                int h = 30;
                int ft = 0;
                foreach (var c in childs)
                {
                    // Rows sit 30 pixels apart starting at y = 30 and are indented 30 pixels;
                    // space counts rows and ends at the item count plus one.
                    var os = CreateControl(c, c.PropertyName, new Point(h, space * h));
                    if (os != null && os.Any())
                    {
                        var ps = os.OfType<BaseEdit>();
                        if (ps != null && ps.Any())
                        {
                            all += ps.ToList().Sum(x => x.Height) + (ps.Count() - 1) * 30;
                        }
                    }
                    // ft is the leftover space between the 30-pixel row pitch and the height of
                    // the item's first control; only the last item's value reaches the height
                    // formula.
                    ft = h - os.First().Height;
                    group.Controls.AddRange(os);
                    space++;
                }
                // For example, two 20-pixel check boxes give all = 40, ft = 10 and space = 3, so
                // Height = 40 + 30 + 30 = 100.
                group.Height = all + h + space * ft;
                Controls.Add(group);
                return group.Height;
            }
            return 0;
        }
        /// <summary>
        /// 创建打印组
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        protected virtual int CreatePrintGroup(List<LimitItemAttribute> list, int top)
        {
            // Uses the same row layout as CreateEditGroup under the "打印权限" caption; the height
            // formula adds the same three terms in a different order.
            var childs = list.Where(x => x.Group == LimitItemGroupType.打印组).OrderBy(x => x.Caption).ToList();
            if (childs.Any())
            {
                int space = 1;
                int all = 0;
                GroupControl group = CreateGroupPanel("打印权限");
                group.Location = new Point(10, top);
                group.Visible = true;
                int h = 30;
                int ft = 0;
                foreach (var c in childs)
                {
                    var os = CreateControl(c, c.PropertyName, new Point(h, space * h));
                    if (os != null && os.Any())
                    {
                        var ps = os.OfType<BaseEdit>();
                        if (ps != null && ps.Any())
                        {
                            all += ps.ToList().Sum(x => x.Height) + (ps.Count() - 1) * 30;
                        }
                    }
                    ft = h - os.First().Height;
                    group.Controls.AddRange(os);
                    space++;
                }
                group.Height = all + space * ft + h;
                Controls.Add(group);
                return group.Height;
            }
            return 0;
        }
        /// <summary>
        /// 创建显示组
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        protected virtual int CreateShowGroup(List<LimitItemAttribute> list, int top)
        {
            // Uses the same row layout and height formula as the print group, under the "显示"
            // caption.
            var childs = list.Where(x => x.Group == LimitItemGroupType.显示组).OrderBy(x => x.Caption).ToList();
            if (childs.Any())
            {
                int space = 1;
                int all = 0;
                GroupControl group = CreateGroupPanel("显示");
                group.Location = new Point(10, top);
                group.Visible = true;
                int h = 30;
                int ft = 0;
                foreach (var c in childs)
                {
                    var os = CreateControl(c, c.PropertyName, new Point(h, space * h));
                    if (os != null && os.Any())
                    {
                        var ps = os.OfType<BaseEdit>();
                        if (ps != null && ps.Any())
                        {
                            all += ps.ToList().Sum(x => x.Height) + (ps.Count() - 1) * 30;
                        }
                    }
                    ft = h - os.First().Height;
                    group.Controls.AddRange(os);
                    space++;
                }
                group.Height = all + space * ft + h;
                Controls.Add(group);
                return group.Height;
            }
            return 0;
        }
        /// <summary>
        /// 创建底部控件
        /// </summary>
        /// <param name="list"></param>
        /// <param name="top"></param>
        /// <returns></returns>
        protected virtual int CreateBottomControl(List<LimitItemAttribute> list, int top)
        {
            var childs = list.Where(x => x.Group == LimitItemGroupType.底部控件).OrderBy(x => x.Caption).ToList();
            if (childs.Any())
            {
                int all = 0;
                foreach (var c in childs)
                {
                    // Bottom items start 10 pixels below the given top and stack the same way as
                    // the top items.
                    var os = CreateControl(c, c.PropertyName, new Point(10, top + 10 + all));
                    if (os != null && os.Any())
                    {
                        var ps = os.OfType<BaseEdit>();
                        if (ps != null && ps.Any())
                        {
                            all += ps.ToList().Sum(x => x.Height) + (ps.Count() - 1) * 30;
                        }
                    }
                    Controls.AddRange(os);
                }
                // Only the stacked height is returned, because the constructor adds it to its own
                // running top.
                return all;
            }
            return 0;
        }
        /// <summary>
        /// 创建控件
        /// </summary>
        /// <param name="item"></param>
        /// <param name="propertyName"></param>
        /// <param name="local"></param>
        /// <returns></returns>
        protected virtual Control[] CreateControl(LimitItemAttribute item, string propertyName, Point local)
        {
            // Returns the controls to add, or null for any Control value other than CheckEdit and
            // SpinEdit.
            switch (item.Control)
            {
                case LimitEditControlType.CheckEdit:
                    var edit = new CheckEdit
                    {
                        Text = item.Caption,
                        Name = propertyName,
                        Visible = true,
                        Width = 180,
                        Location = local,
                    };
                    // Checked is bound to the property path with formatting on and
                    // OnPropertyChanged, so each toggle is written straight to the source object.
                    edit.DataBindings.Add("Checked", Source, propertyName, true, DataSourceUpdateMode.OnPropertyChanged);
                    // Only check boxes take part in the select-all and section logic.
                    edit.CheckStateChanged += Check_CheckStateChanged;
                    // ReadOnly disables the editor, but the bound value is still shown.
                    edit.Enabled = !ReadOnly;
                    return new Control[] { edit };
                case LimitEditControlType.SpinEdit:
                    LabelControl label = new LabelControl
                    {
                        Text = item.Caption + ":",
                        Name = item.PropertyName,
                        Location = local,
                        Visible = true,
                    };
                    // The spin editor sits on the same row, starting 50 pixels past the label's
                    // right end.
                    var sedit = new PellelorSpinEdit()
                    {
                        Name = item.PropertyName,
                        Location = new Point(label.Width + local.X + 50, local.Y),
                        Visible = true,
                        Width = 120,
                    };
                    // Sets an integer display and passes 5 and 100 on to
                    // PellelorSpinEdit.SetStyle.
                    sedit.SetStyle(PellelorTextDisplay.整数, new decimal(5), new decimal(100));
                    // Unlike the check box binding, this one has formatting turned off.
                    sedit.DataBindings.Add("EditValue", Source, propertyName, false, DataSourceUpdateMode.OnPropertyChanged);
                    sedit.Enabled = !ReadOnly;
                    return new Control[] { label, sedit };
                default: return null;
            }
        }
        /// <summary>
        /// 多选事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Check_CheckStateChanged(object sender, EventArgs e)
        {
            if (sender is CheckEdit edit)
            {
                //全选按钮被点击
                if (edit.Text == "全选" && edit.Focused)
                {
                    // Select-all pushes its own state to every check box nested anywhere in this
                    // control, except other boxes with the same caption.
                    GetCheckedit(Controls?.OfType<Control>().Where(x => x.Text != "全选").ToList(), edit.Checked);
                }
                else if (edit.Focused)
                {
                    // Finds a select-all box only among this control's direct children, not inside
                    // a group.
                    var allcheck = Controls.OfType<CheckEdit>().ToList().Find(x => x.Text == "全选");
                    if (allcheck != null)
                    {
                        if (!edit.Checked)
                        {
                            allcheck.Checked = false;
                        }
                        else
                        {
                            // Select-all becomes checked only when no other check box, searched
                            // recursively, is still unchecked.
                            allcheck.Checked = GetCheckedits(Controls.OfType<Control>().Where(x => x.Text != "全选").ToList()).Find(x => !x.Checked) == null;
                        }
                    }
                }
                //有启用板块        
                if (edit.Text != "启用板块")
                {
                    var allcheck = Controls.OfType<CheckEdit>().ToList().Find(x => x.Text == "启用板块");
                    if (allcheck != null)
                    {    //找到子级，
                        // The enable-section box is checked when any direct child, such as a group
                        // panel, holds a checked box among its own children; boxes placed directly
                        // on this control are not counted.
                        allcheck.Checked = Controls.OfType<Control>().ToList().Where(x => x.Controls.OfType<CheckEdit>().ToList().Find(a => a.Checked) != null).Any();
                    }
                }
            }

        }
        /// <summary>
        /// 设置所有的组内子集选中状态
        /// </summary>
        /// <param name="controls"></param>
        /// <param name="Checked"></param>
        private void GetCheckedit(List<Control> controls, bool Checked)
        {
            // Recursion descends into every control that is not a check box, so boxes inside group
            // panels are reached; a check box's own children are never searched.
            foreach (var c in controls.Where(x => x.Text != "全选"))
            {
                if (c is CheckEdit && c.Text != "全选")
                {
                    (c as CheckEdit).Checked = Checked;
                }
                else
                {
                    GetCheckedit(c.Controls.OfType<Control>().ToList(), Checked);
                }
            }

        }
        /// <summary>
        /// 查询所有的组内子集
        /// </summary>
        /// <param name="controls"></param>
        /// <returns></returns>
        private List<CheckEdit> GetCheckedits(List<Control> controls)
        {

            // Walks the controls in the same order as GetCheckedit; the handler uses the result
            // only to look for an unchecked box.
            var dy = new List<CheckEdit>();
            foreach (var c in controls.Where(x => x.Text != "全选"))
            {
                if (c is CheckEdit && c.Text != "全选")
                {
                    dy.Add(c as CheckEdit);
                }
                else
                {
                    dy.AddRange(GetCheckedits(c.Controls.OfType<Control>().ToList()));
                }
            }
            return dy;

        }
        /// <summary>
        /// 创建一个分组
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        protected virtual GroupControl CreateGroupPanel(string text)
        {
            // The width leaves 10 pixels of margin at the current width, and the 300 height is
            // replaced by each group method's computed height; the left and right anchors stretch
            // the group with the control.
            return new GroupControl
            {
                Text = text,
                Size = new Size(Width - 10, 300),
                Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right,
            };
        }
        /// <summary>
        /// 获取源对象
        /// </summary>
        /// <returns></returns>
        public object GetSource()
        {
            // Returns the same reference as Source.
            return _source;
        }
        /// <summary>
        /// 释放资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // components is released only on an explicit dispose, and only if it was created.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Padding of 5 feeds the Padding.Top terms in the top sections, and the width set here
        /// positions the top-right item and sizes the groups; the 168 by 162 size stays until the
        /// binding constructor replaces Height.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new SizeF(120F, 120F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.DoubleBuffered = true;
            this.Name = "LimitItemControl";
            this.Padding = new Padding(5);
            this.Size = new Size(168, 162);
            this.ResumeLayout(false);
        }
    }
}
