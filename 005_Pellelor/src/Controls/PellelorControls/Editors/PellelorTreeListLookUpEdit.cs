/*
 * A popup edit that keeps none of its own settings: every property below reads and writes the
 * tree-list repository item behind Properties.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList;
using System.ComponentModel;

namespace Pellelor.Controls.PellelorControls.Editors
{
    /// <summary>
    /// 树形下拉选择框；EditValue 为选中节点的 ValueMember 值，显示 DisplayMember
    /// </summary>
    [ToolboxItem(true)]
    public class PellelorTreeListLookUpEdit : PopupContainerEdit
    {
        /// <summary>
        /// Makes base.Properties this repository type, which the cast in Properties depends on.
        /// </summary>
        protected override RepositoryItem CreateRepositoryItem() { return new PellelorRepositoryItemTreeListSearchLookUpEdit(); }

        /// <summary>
        /// Content serialization lets the designer save the repository item's settings into the
        /// form's code.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new PellelorRepositoryItemTreeListSearchLookUpEdit Properties { get { return (PellelorRepositoryItemTreeListSearchLookUpEdit)base.Properties; } }

        /// <summary>
        /// Hidden from the property grid because a data source is set in code.
        /// </summary>
        [Browsable(false)]
        public object DataSource { get { return Properties.DataSource; } set { Properties.DataSource = value; } }
        public string DisplayMember { get { return Properties.DisplayMember; } set { Properties.DisplayMember = value; } }
        public string ValueMember { get { return Properties.ValueMember; } set { Properties.ValueMember = value; } }
        public string KeyFieldName { get { return Properties.KeyFieldName; } set { Properties.KeyFieldName = value; } }
        public string ParentFieldName { get { return Properties.ParentFieldName; } set { Properties.ParentFieldName = value; } }

        /// <summary>
        /// The tree shown in the popup, taken from the repository item, so callers can configure it
        /// directly.
        /// </summary>
        [Browsable(false)]
        public TreeList TreeListEdit { get { return Properties.TreeListEdit; } }
    }
}
