/*
 * Stacks item controls from top to bottom in a scrollable panel, with an optional expand/collapse
 * button docked at the top. Expand changes the button's arrow text and shows or hides every other
 * child. When OriginalWidth is positive, it also sets the width to that value or to 30. AddItem
 * docks each new control to the top, brings it to the front so it lands below earlier items, and
 * gives it the current visibility; the button overload wires MouseClick to ItemClick.
 */
using Pellelor.Enums;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Pellelor.Controls.PellelorControls.Editors
{
    /// <summary>
    /// 侧边列表：项目自上而下排列；ShowExpand 时顶部有收起/展开按钮，收起后只留按钮宽度，展开恢复 OriginalWidth。
    /// 点击 AddItem(文字, 图片, 页面类型) 建立的项目时引发 ItemClick，sender 为该项目按钮。
    /// </summary>
    [ToolboxItem(true)]
    public class PellelorListItemControl : PellelorScrollableControl
    {
        /// <summary>
        /// 收起后的宽度
        /// </summary>
        private const int CollapsedWidth = 30;

        public event MouseEventHandler ItemClick;
        public event EventHandler ExpandClick;

        private readonly Button _ExpandButton;

        /// <summary>
        /// 展开时的宽度；0 表示不改变宽度
        /// </summary>
        [Description("展开时的宽度"), Category("属性"), DefaultValue(0)]
        public int OriginalWidth { get; set; }

        private bool _Expand = true;
        [Description("是否展开"), Category("属性"), DefaultValue(true)]
        public bool Expand
        {
            get { return _Expand; }
            set
            {
                _Expand = value;
                _ExpandButton.Text = value ? ">>" : "<<";
                // With OriginalWidth 0 the width is left alone and collapsing only hides items;
                // with OriginalWidth 200 the panel switches between 200 and 30.
                if (OriginalWidth > 0)
                {
                    Width = value ? OriginalWidth : CollapsedWidth;
                }
                // Every child except the expand button is shown or hidden, including controls
                // added through Controls.Add directly rather than AddItem.
                foreach (Control control in Controls)
                {
                    if (control != _ExpandButton)
                    {
                        control.Visible = value;
                    }
                }
            }
        }

        [Description("是否显示收起/展开按钮"), Category("属性"), DefaultValue(false)]
        public bool ShowExpand
        {
            get { return _ExpandButton.Visible; }
            set { _ExpandButton.Visible = value; }
        }

        public PellelorListItemControl()
        {
            AutoScroll = true;
            // The expand button is added first, and each BringToFront in AddItem pushes it further
            // back in z-order; it therefore docks first and stays above all items.
            _ExpandButton = new Button { Dock = DockStyle.Top, Height = 28, FlatStyle = FlatStyle.Flat, Text = ">>", Visible = false, TabStop = false };
            _ExpandButton.FlatAppearance.BorderSize = 0;
            _ExpandButton.Click += (s, e) =>
            {
                // The toggle goes through the Expand setter, so width and visibility have already
                // changed when ExpandClick is raised.
                Expand = !Expand;
                ExpandClick?.Invoke(this, EventArgs.Empty);
            };
            Controls.Add(_ExpandButton);
        }

        /// <summary>
        /// Adds a control below the items there are.
        /// </summary>
        public T AddItem<T>(T item) where T : Control
        {
            item.Dock = DockStyle.Top;
            Controls.Add(item);
            // Docked controls stack in reverse z-order, so the newest goes to the front to land
            // at the bottom.
            item.BringToFront();
            // An item added while the panel is collapsed starts hidden, like the others.
            item.Visible = Expand;
            return item;
        }

        /// <summary>
        /// Adds a button that opens the page type; its click raises ItemClick.
        /// </summary>
        public PellelorButton AddItem(string caption, Bitmap image, Type assemblyType)
        {
            // The width is taken from the panel at creation, but top docking stretches the button
            // to the panel's width anyway; the height stays 40.
            var button = new PellelorButton
            {
                Text = caption,
                Image = image,
                AssemblyType = assemblyType,
                ImageAlignment = PellelorAlignment.Left,
                Radius = 0,
                Size = new Size(Width, 40),
                BackColor = Color.White
            };
            // ItemClick gets the item button as sender, not the panel, so a handler can read that
            // button's AssemblyType.
            button.MouseClick += (s, e) => ItemClick?.Invoke(button, e);
            return AddItem(button);
        }
    }
}
