/*
 * A popup panel with a tree that fills the space and a clear button docked below it. Both are
 * exposed as get-only properties so the owner can attach their events.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using System.ComponentModel;
using System.Windows.Forms;

namespace Pellelor.Controls.PellelorControls.Editors
{
    /// <summary>
    /// 树形下拉框的弹出面板：上方为树，下方为清空按钮
    /// </summary>
    [ToolboxItem(false)]
    public class PellelorTreeListSearchLookUpPopup : PopupContainerControl
    {
        public TreeList TreeList { get; }

        /// <summary>
        /// 清空选择
        /// </summary>
        public SimpleButton ClearButton { get; }

        public PellelorTreeListSearchLookUpPopup()
        {
            TreeList = new TreeList { Dock = DockStyle.Fill, Name = "TreeList" };
            // A read-only tree means clicking a node selects it instead of editing the cell.
            TreeList.OptionsBehavior.Editable = false;
            ClearButton = new SimpleButton { Dock = DockStyle.Bottom, Text = "清空", Height = 28, Name = "ClearButton" };
            // The tree is added first. WinForms docks the last-added control first, so the button
            // takes the bottom strip and the tree fills what is left.
            Controls.Add(TreeList);
            Controls.Add(ClearButton);
            Size = new System.Drawing.Size(300, 320);
        }
    }
}
