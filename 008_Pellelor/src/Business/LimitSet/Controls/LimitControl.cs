/*
 * Shows an editor for one limit category at a time. The accordion on the left lists one item for
 * each public static field of PellelorLimitName that carries a LimitAttribute. Choosing an item
 * builds a LimitItemControl in the scrollable panel for the matching property value of DataSource.
 * Each time the editor is replaced, its GetSource result is first handed to the data source's
 * SetValue, so edits survive switching items. Assigning DataSource writes the shown editor back to
 * the previous source, clears the panel and reselects the first item, so the accordion must
 * already be built.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars.Navigation;
using Pellelor.Controls.PellelorControls.Editors;
using Pellelor.Enums;
using Pellelor.Limit;
using Pellelor.Limit.Attributes;
using Pellelor.Limit.Interface;

namespace Pellelor.Business.LimitSet.Controls
{

    public class LimitControl : UserControl
    {
        #region - Variables -

        /// <summary>
        /// 数据源
        /// </summary>
        private PellelorLimits _dataSource;

        #endregion


        #region - Constructors -

        /// <summary>
        /// The item list comes from fixed PellelorLimitName fields, so it is built once here,
        /// before any data source exists. Editors appear only when an item is selected or when
        /// DataSource is set.
        /// </summary>
        public LimitControl()
        {
            InitializeComponent();

            CreateAccordionElement();

            accordionControl1.SelectedElementChanged += OnSelectedChanged;
        }

        #endregion


        #region - Properties -

        public PellelorLimits DataSource
        {
            get => _dataSource;
            set
            {
                var oldSource = _dataSource;
                _dataSource = value;

                if (null != accordionControl1
                    && accordionControl1.Elements.Any()
                    && accordionControl1.Elements.First().Elements.Any())
                {
                    // The shown editor belongs to the previous data source, so it is written back
                    // there and removed before the new data source is shown.
                    var oldEditor = ScrollControl.Controls.OfType<ILimitSave>().FirstOrDefault();
                    if (null != oldEditor && null != oldSource) oldSource.SetValue(oldEditor.GetSource());
                    // Clearing must come before the handler runs. OnCreateControl saves any
                    // ILimitSave editor it finds into _dataSource, which already holds the new
                    // source, so leaving the old editor in place would write its values into the
                    // new source.
                    ClearControls();
                    // After a source change the view always starts on the first item, whatever was
                    // selected before.
                    accordionControl1.SelectedElement = accordionControl1.Elements.First().Elements.First();
                    OnSelectedChanged(accordionControl1, new SelectedElementChangedEventArgs(
                        accordionControl1.SelectedElement));
                }
            }
        }

        #endregion


        #region - Events -

        private void OnSelectedChanged(object sender, SelectedElementChangedEventArgs e)
        {
            // Only Item-style elements with a Tag react, so clicks on the group header are
            // ignored. The Tag is the LimitAttribute stored by CreateItemRange.
            if (e.Element.Style == ElementStyle.Item && !(null == e.Element.Tag))
            {
                var limitAttr = (LimitAttribute)e.Element.Tag;
                ItemCaption.Text = limitAttr.Caption;

                // 创建子控件
                var item = _dataSource?.GetType().GetProperties().ToList().Find(x => x.PropertyType == limitAttr.ItemType);
                if (item != null)
                {
                    OnCreateControl(_dataSource?.GetValue(item.PropertyType), limitAttr.Ignore);
                }
            }
        }

        #endregion


        #region - Methods -

        /// <summary>
        /// 获取滚动窗口
        /// </summary>
        protected virtual PellelorScrollableControl ScrollControl => pellelorScrollableControl1;

        /// <summary>
        /// 获取权限列表
        /// </summary>
        protected virtual AccordionControl AccordionControl => accordionControl1;

        /// <summary>
        /// 创建权限组
        /// </summary>
        private AccordionControlElement CreateAccordionElement()
        {
            // One group with a hidden header holds every item, so the accordion looks like a flat
            // list.
            var element = CreateGroup("", true);
            element.HeaderVisible = false;
            element.Elements.AddRange(CreateItemRange()); // 创建权限项
            AccordionControl.Elements.Add(element);
            return AccordionControl.Elements.First();
        }

        /// <summary>
        /// 权限组
        /// </summary>
        /// <param name="text">标题</param>
        /// <param name="expanded">是否展开</param>
        protected virtual AccordionControlElement CreateGroup(string text, bool expanded)
        {
            var element = new AccordionControlElement
            {
                Style = ElementStyle.Group
            };
            element.Text = text;
            element.Expanded = expanded;
            return element;
        }

        /// <summary>
        /// 创建权限项
        /// </summary>
        protected virtual AccordionControlElement[] CreateItemRange()
        {
            var lists = new List<AccordionControlElement>();
            // Fields without a LimitAttribute are skipped, and when several are present only the
            // first is used.
            var fields = typeof(PellelorLimitName).GetFields(BindingFlags.Public | BindingFlags.Static).ToList();
            foreach (var field in fields)
            {
                var attribute = field.GetCustomAttributes(typeof(LimitAttribute), false) as LimitAttribute[];
                if (null != attribute && attribute.Any())
                {
                    lists.Add(new AccordionControlElement
                    {
                        Style = ElementStyle.Item,
                        Text = attribute.First().Caption,
                        Tag = attribute.First()
                    });
                }
            }

            // Items appear in caption order under the default string comparison, not in field
            // declaration order.
            return lists.OrderBy(x => x.Text).ToArray();
        }

        #endregion


        #region - Control -



        /// <summary>
        /// 创建子控件
        /// </summary>
        protected virtual Control CreateControl(object obj, string[] ignore)
        {
            // The third constructor argument comes from this control's Tag: it is false when Tag
            // is null or its text is not "true".
            var control = Activator.CreateInstance(typeof(LimitItemControl), new object[] { obj, ignore, Tag != null && !(Tag.ToString().ToLower() != "true") && (bool)Tag }) as LimitItemControl;
            // The width is the panel width less 80, e.g. 278 at design size gives 198. Anchoring
            // left and right then keeps the editor stretching with the panel.
            if (control != null)
            {
                // ReSharper disable once PossibleNullReferenceException
                control.Width = ScrollControl.Width - 80;
                control.Location = new System.Drawing.Point(0, 0);
                control.Visible = true;
                control.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            }

            return control;
        }

        /// <summary>
        /// 创建子控件
        /// </summary>
        protected virtual void OnCreateControl(object obj, string[] ignore)
        {
            // 保存旧实例
            var control = ScrollControl.Controls.OfType<ILimitSave>();
            if (null != control && control.Any())
            {
                var instance = control.First();
                // Only the first ILimitSave child is saved, and nothing is saved while no data
                // source is set.
                if (null != _dataSource) _dataSource.SetValue(instance.GetSource());
            }

            ClearControls();
            var item = CreateControl(obj, ignore);
            ScrollControl.Controls.Add(item); // 创建控件
        }

        protected virtual void ClearControls()
        {
            // The children are copied with ToList first, so that disposing them, which can change
            // the Controls collection, does not disturb the loop. Clear then empties whatever
            // remains.
            ScrollControl.Controls.OfType<Control>().ToList().ForEach(x => x?.Dispose());
            ScrollControl.Controls.Clear();
        }

        #endregion


        #region - Dispose -

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only on an explicit Dispose call, not from a
            // finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #endregion


        #region - PLUGINS: Windows Form Designer generated code -

        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.accordionControl1 = new DevExpress.XtraBars.Navigation.AccordionControl();
            this.pellelorScrollableControl1 = new Pellelor.Controls.PellelorControls.Editors.PellelorScrollableControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.ItemCaption = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.accordionControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // accordionControl1
            // 
            this.accordionControl1.AllowItemSelection = true;
            this.accordionControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.accordionControl1.ExpandGroupOnHeaderClick = false;
            this.accordionControl1.Location = new System.Drawing.Point(10, 45);
            this.accordionControl1.Name = "accordionControl1";
            this.accordionControl1.ShowGroupExpandButtons = false;
            this.accordionControl1.Size = new System.Drawing.Size(216, 409);
            this.accordionControl1.TabIndex = 48;
            this.accordionControl1.Text = "accordionControl1";
            // 
            // pellelorScrollableControl1
            // 
            this.pellelorScrollableControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pellelorScrollableControl1.Location = new System.Drawing.Point(226, 31);
            this.pellelorScrollableControl1.Margin = new System.Windows.Forms.Padding(0);
            this.pellelorScrollableControl1.Name = "pellelorScrollableControl1";
            this.pellelorScrollableControl1.Size = new System.Drawing.Size(278, 423);
            this.pellelorScrollableControl1.TabIndex = 49;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(11, 10);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(40, 27);
            this.labelControl1.TabIndex = 50;
            this.labelControl1.Text = "项目";
            // 
            // ItemCaption
            // 
            this.ItemCaption.Location = new System.Drawing.Point(237, 10);
            this.ItemCaption.Name = "ItemCaption";
            this.ItemCaption.Size = new System.Drawing.Size(81, 18);
            this.ItemCaption.TabIndex = 51;
            this.ItemCaption.Text = "labelControl2";
            // 
            // LimitControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(120F, 120F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.ItemCaption);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.pellelorScrollableControl1);
            this.Controls.Add(this.accordionControl1);
            this.Name = "LimitControl";
            this.Padding = new System.Windows.Forms.Padding(10, 10, 0, 10);
            this.Size = new System.Drawing.Size(507, 467);
            ((System.ComponentModel.ISupportInitialize)(this.accordionControl1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.Navigation.AccordionControl accordionControl1;
        private Pellelor.Controls.PellelorControls.Editors.PellelorScrollableControl pellelorScrollableControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl ItemCaption;

        #endregion
    }
}
