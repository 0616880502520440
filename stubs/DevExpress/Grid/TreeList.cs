// Stand-in for the UI suite (DevExpress.*): only what the project's files use.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    public enum DrawFocusRectStyle
    {
        None,
        CellFocus,
        RowFocus,
        RowFullFocus
    }

    public enum FilterMode
    {
        Default,
        Standard,
        Smart,
        Extended,
        ParentBranch,
        EntireBranch
    }

    public enum DefaultNodeCheckBoxStyle
    {
        Default,
        Check,
        Radio
    }

    public enum HitInfoType
    {
        None,
        Empty,
        Cell,
        Row,
        Button,
        StateImage,
        SelectImage,
        Column,
        ColumnPanel,
        RowIndicator,
        FooterPanel
    }

    /// <summary>
    /// A tree with columns, shown in a hosted TreeView (a node's text is the values of its visible columns).
    /// Nodes come from AppendNode or from DataSource with KeyFieldName/ParentFieldName.
    /// </summary>
    public class TreeList : DevExpress.XtraEditors.Container.EditorContainer, DevExpress.XtraEditors.ISearchControlClient
    {
        /// <summary>
        /// Nodes are drawn by a plain WinForms TreeView, one line of text per node, so this stub
        /// has no column headers, cells, row indicator or footer as the DevExpress TreeList has.
        /// Settings such as RowHeight, TreeLevelWidth, MinWidth, BorderStyle, MenuManager and the
        /// Appearance objects are stored and never read.
        /// </summary>
        private readonly TreeView _tree;
        private object _dataSource;
        private TreeListNode _focusedNode;
        private bool _checking;

        public TreeList()
        {
            _tree = new TreeView { Dock = DockStyle.Fill, HideSelection = false, BorderStyle = System.Windows.Forms.BorderStyle.None };
            Controls.Add(_tree);
            Columns = new TreeListColumnCollection(this);
            Nodes = new TreeListNodes(this, null);
            // Only ShowCheckBoxes and a Check style turn the boxes on. A Radio style shows nothing
            // here, whereas DevExpress draws radio buttons for that style.
            OptionsView.Changed += (s, e) => _tree.CheckBoxes = OptionsView.ShowCheckBoxes || OptionsView.CheckBoxStyle == DefaultNodeCheckBoxStyle.Check;
            _tree.BeforeSelect += Tree_BeforeSelect;
            _tree.AfterSelect += Tree_AfterSelect;
            _tree.AfterCheck += Tree_AfterCheck;
            _tree.NodeMouseClick += (s, e) =>
            {
                if (e.Button == MouseButtons.Right)
                {
                    _tree.SelectedNode = e.Node;
                }
            };
            _tree.MouseClick += (s, e) => OnClick(e);
            _tree.MouseDoubleClick += (s, e) => OnDoubleClick(e);
            _tree.MouseDown += (s, e) => OnMouseDown(e);
            _tree.MouseUp += (s, e) => OnMouseUp(e);
            _tree.KeyDown += (s, e) => OnKeyDown(e);
            _tree.KeyPress += (s, e) => OnKeyPress(e);
            _tree.KeyUp += (s, e) => OnKeyUp(e);
            _tree.GotFocus += (s, e) => OnGotFocus(e);
        }

        public TreeListColumnCollection Columns { get; }
        public TreeListNodes Nodes { get; }
        public string KeyFieldName { get; set; } = "ID";
        public string ParentFieldName { get; set; } = "ParentID";
        public int RowHeight { get; set; } = -1;
        public int TreeLevelWidth { get; set; } = 18;
        public int MinWidth { get; set; }
        public object MenuManager { get; set; }
        public new DevExpress.XtraEditors.Controls.BorderStyles BorderStyle { get; set; }
        public TreeListOptionsView OptionsView { get; } = new TreeListOptionsView();
        public TreeListOptionsBehavior OptionsBehavior { get; } = new TreeListOptionsBehavior();
        public TreeListOptionsSelection OptionsSelection { get; } = new TreeListOptionsSelection();
        public TreeListOptionsCustomization OptionsCustomization { get; } = new TreeListOptionsCustomization();
        public TreeListOptionsMenu OptionsMenu { get; } = new TreeListOptionsMenu();
        public TreeListOptionsFilter OptionsFilter { get; } = new TreeListOptionsFilter();
        public TreeListOptionsFind OptionsFind { get; } = new TreeListOptionsFind();
        public TreeListAppearanceCollection Appearance { get; } = new TreeListAppearanceCollection();

        public event FocusedNodeChangedEventHandler FocusedNodeChanged;
        public event BeforeFocusNodeEventHandler BeforeFocusNode;
        public event EventHandler NodesReloaded;
        public event CustomDrawColumnHeaderEventHandler CustomDrawColumnHeader;

        /// <summary>The rows: each becomes a node, placed under the node whose KeyFieldName value equals its ParentFieldName value.</summary>
        public object DataSource
        {
            get { return _dataSource; }
            set
            {
                _dataSource = value;
                LoadDataSource();
            }
        }

        public TreeListNode FocusedNode
        {
            get { return _focusedNode; }
            set { SetFocusedNode(value); }
        }

        public void SetFocusedNode(TreeListNode node)
        {
            if (node == null)
            {
                SetFocus(null);
                return;
            }
            _tree.SelectedNode = node.TreeNode;
            if (_tree.SelectedNode != node.TreeNode)
            {
                return;
            }
            SetFocus(node);
        }

        private void SetFocus(TreeListNode node)
        {
            if (_focusedNode == node)
            {
                return;
            }
            TreeListNode old = _focusedNode;
            _focusedNode = node;
            if (node == null)
            {
                _tree.SelectedNode = null;
            }
            FocusedNodeChanged?.Invoke(this, new FocusedNodeChangedEventArgs(old, node));
        }

        private void Tree_BeforeSelect(object sender, TreeViewCancelEventArgs e)
        {
            if (BeforeFocusNode == null || !(e.Node?.Tag is TreeListNode node))
            {
                return;
            }
            var args = new BeforeFocusNodeEventArgs(_focusedNode, node);
            BeforeFocusNode(this, args);
            e.Cancel = !args.CanFocus;
        }

        private void Tree_AfterSelect(object sender, TreeViewEventArgs e)
        {
            SetFocus(e.Node?.Tag as TreeListNode);
        }

        private void Tree_AfterCheck(object sender, TreeViewEventArgs e)
        {
            if (_checking || !(e.Node.Tag is TreeListNode node))
            {
                return;
            }
            // Recursive checking here only pushes the new state down to every child. DevExpress
            // also updates the parents, giving a parent an indeterminate state when its children
            // differ.
            if (OptionsBehavior.AllowRecursiveNodeChecking)
            {
                _checking = true;
                try
                {
                    CheckChildren(node, e.Node.Checked);
                }
                finally
                {
                    _checking = false;
                }
            }
        }

        private static void CheckChildren(TreeListNode node, bool check)
        {
            foreach (TreeListNode child in node.Nodes)
            {
                child.TreeNode.Checked = check;
                CheckChildren(child, check);
            }
        }

        /// <summary>Adds a node whose cells are the values in column order (the order of Columns).</summary>
        public TreeListNode AppendNode(object nodeData, TreeListNode parentNode)
        {
            object[] values = nodeData as object[] ?? new[] { nodeData };
            var node = new TreeListNode(this, values, null);
            (parentNode?.Nodes ?? Nodes).AddNode(node);
            return node;
        }

        /// <summary>Every node, depth first.</summary>
        public List<TreeListNode> GetNodeList()
        {
            var list = new List<TreeListNode>();
            Collect(Nodes, list);
            return list;
        }

        private static void Collect(TreeListNodes nodes, List<TreeListNode> list)
        {
            foreach (TreeListNode n in nodes)
            {
                list.Add(n);
                Collect(n.Nodes, list);
            }
        }

        public List<TreeListNode> GetAllCheckedNodes()
        {
            return GetNodeList().Where(n => n.Checked).ToList();
        }

        /// <summary>The first node whose field value equals the value (compared as text when the types differ).</summary>
        public TreeListNode FindNodeByFieldValue(string fieldName, object cellValue)
        {
            return GetNodeList().FirstOrDefault(n => SameValue(n.GetValue(fieldName), cellValue));
        }

        internal static bool SameValue(object a, object b)
        {
            if (a == null || a is DBNull)
            {
                return b == null || b is DBNull;
            }
            if (b == null || b is DBNull)
            {
                return false;
            }
            return a.Equals(b) || string.Equals(Convert.ToString(a), Convert.ToString(b));
        }

        public void SetNodeCheckState(TreeListNode node, CheckState state, bool recursive = false)
        {
            if (node == null)
            {
                return;
            }
            node.CheckState = state;
            if (recursive)
            {
                foreach (TreeListNode child in node.Nodes)
                {
                    SetNodeCheckState(child, state, true);
                }
            }
        }

        /// <summary>Shows only the nodes whose text contains the text, with their parents; an empty text shows all.</summary>
        public void ApplyFindFilter(string text)
        {
            _tree.BeginUpdate();
            try
            {
                Show(Nodes, _tree.Nodes, string.IsNullOrEmpty(text) ? null : text);
                if (!string.IsNullOrEmpty(text))
                {
                    _tree.ExpandAll();
                }
            }
            finally
            {
                _tree.EndUpdate();
            }
        }

        private static bool Show(TreeListNodes nodes, TreeNodeCollection target, string text)
        {
            target.Clear();
            bool any = false;
            foreach (TreeListNode n in nodes)
            {
                bool childShown = Show(n.Nodes, n.TreeNode.Nodes, text);
                if (text == null || childShown || n.TreeNode.Text.IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0)
                {
                    target.Add(n.TreeNode);
                    any = true;
                }
            }
            return any;
        }

        public void ExpandAll()
        {
            _tree.ExpandAll();
        }

        public void CollapseAll()
        {
            _tree.CollapseAll();
        }

        public void ExpandToLevel(int level)
        {
            foreach (TreeListNode n in GetNodeList())
            {
                if (n.Level <= level)
                {
                    n.Expanded = true;
                }
            }
        }

        public void ClearNodes()
        {
            Nodes.Clear();
            SetFocus(null);
        }

        public void BeginUpdate()
        {
            _tree.BeginUpdate();
        }

        public void EndUpdate()
        {
            _tree.EndUpdate();
        }

        /// <summary>
        /// This does nothing in this stub, since nodes are built as soon as DataSource is set. In
        /// DevExpress it completes the control's initialization so that its columns and nodes exist
        /// before the control is shown.
        /// </summary>
        public void ForceInitialize()
        {
        }

        public void RefreshDataSource()
        {
            LoadDataSource();
        }

        /// <summary>
        /// Only Empty, Button, StateImage and Cell are reported here, and Column always stays null.
        /// DevExpress also reports column headers, the column panel, the row indicator and the
        /// footer, and it fills in the column under the point.
        /// </summary>
        public TreeListHitInfo CalcHitInfo(Point point)
        {
            var info = new TreeListHitInfo();
            TreeViewHitTestInfo ht = _tree.HitTest(point);
            if (ht.Node != null)
            {
                info.Node = ht.Node.Tag as TreeListNode;
                info.HitInfoType = ht.Location == TreeViewHitTestLocations.PlusMinus ? HitInfoType.Button
                    : ht.Location == TreeViewHitTestLocations.StateImage ? HitInfoType.StateImage : HitInfoType.Cell;
            }
            else
            {
                info.HitInfoType = HitInfoType.Empty;
            }
            return info;
        }

        internal void RefreshText(TreeListNode node)
        {
            node.TreeNode.Text = string.Join("  ", Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex)
                .Select(c => Convert.ToString(node.GetValue(c)))
                .Where(s => !string.IsNullOrEmpty(s)));
        }

        internal void Attach(TreeListNode node, TreeListNode parent)
        {
            (parent == null ? _tree.Nodes : parent.TreeNode.Nodes).Add(node.TreeNode);
        }

        internal void ColumnsChanged()
        {
            foreach (TreeListNode n in GetNodeList())
            {
                RefreshText(n);
            }
        }

        private void LoadDataSource()
        {
            TreeListNode focused = _focusedNode;
            _tree.BeginUpdate();
            try
            {
                Nodes.Clear();
                object ds = _dataSource;
                IList rows = ds == null ? null : ListBindingHelper.GetList(ds) as IList;
                if (rows == null && ds is IEnumerable e)
                {
                    rows = e.Cast<object>().ToList();
                }
                if (rows != null)
                {
                    var byKey = new Dictionary<string, TreeListNode>();
                    var made = new List<TreeListNode>();
                    foreach (object row in rows)
                    {
                        var node = new TreeListNode(this, null, row);
                        made.Add(node);
                        string key = Convert.ToString(node.GetValue(KeyFieldName));
                        if (!byKey.ContainsKey(key))
                        {
                            byKey[key] = node;
                        }
                    }
                    foreach (TreeListNode node in made)
                    {
                        object parentValue = node.GetValue(ParentFieldName);
                        byKey.TryGetValue(Convert.ToString(parentValue), out TreeListNode parent);
                        if (parent == node || parent == null || IsAncestor(node, parent))
                        {
                            Nodes.AddNode(node);
                        }
                        else
                        {
                            parent.Nodes.AddNode(node);
                        }
                    }
                }
            }
            finally
            {
                _tree.EndUpdate();
            }
            _focusedNode = null;
            TreeListNode first = Nodes.FirstNode;
            if (first != null)
            {
                SetFocusedNode(first);
            }
            else if (focused != null)
            {
                FocusedNodeChanged?.Invoke(this, new FocusedNodeChangedEventArgs(focused, null));
            }
            NodesReloaded?.Invoke(this, EventArgs.Empty);
        }

        private static bool IsAncestor(TreeListNode node, TreeListNode candidate)
        {
            for (TreeListNode p = candidate; p != null; p = p.ParentNode)
            {
                if (p == node)
                {
                    return true;
                }
            }
            return false;
        }
    }

    public class TreeListOptionsView
    {
        private bool _showCheckBoxes;
        private DefaultNodeCheckBoxStyle _checkBoxStyle;

        internal event EventHandler Changed;

        public bool ShowCheckBoxes
        {
            get { return _showCheckBoxes; }
            set { _showCheckBoxes = value; Changed?.Invoke(this, EventArgs.Empty); }
        }

        /// <summary>Check: the nodes show check boxes (as ShowCheckBoxes does).</summary>
        public DefaultNodeCheckBoxStyle CheckBoxStyle
        {
            get { return _checkBoxStyle; }
            set { _checkBoxStyle = value; Changed?.Invoke(this, EventArgs.Empty); }
        }
        /// <summary>
        /// In this stub only ShowCheckBoxes and CheckBoxStyle take effect. FocusRectStyle and the
        /// Show options below are stored and ignored, unlike DevExpress, where they change what is
        /// drawn.
        /// </summary>
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public bool ShowColumns { get; set; } = true;
        public bool ShowHorzLines { get; set; } = true;
        public bool ShowVertLines { get; set; } = true;
        public bool ShowIndentAsRowStyle { get; set; }
        public bool ShowIndicator { get; set; } = true;
    }

    public class TreeListOptionsBehavior
    {
        /// <summary>
        /// All behavior, customization, menu, filter and find options are stored and never read
        /// here. For example, cells cannot be edited even when Editable is true, and no filter or
        /// find panel appears. The only exception is AllowRecursiveNodeChecking, which
        /// Tree_AfterCheck reads.
        /// </summary>
        public bool Editable { get; set; } = true;
        public bool AllowExpandOnDblClick { get; set; } = true;
        public bool AllowIncrementalSearch { get; set; }
        public bool AllowRecursiveNodeChecking { get; set; }
    }

    public class TreeListOptionsSelection
    {
        public bool EnableAppearanceFocusedCell { get; set; } = true;
        public bool EnableAppearanceFocusedRow { get; set; } = true;
        /// <summary>
        /// MultiSelect is stored but ignored: one node at a time is selected, and the selection is
        /// the focused node. With this option on, DevExpress lets several nodes be selected apart
        /// from the focus.
        /// </summary>
        public bool MultiSelect { get; set; }
    }

    public class TreeListOptionsCustomization
    {
        public bool AllowColumnMoving { get; set; } = true;
        public bool AllowQuickHideColumns { get; set; } = true;
    }

    public class TreeListOptionsMenu
    {
        public bool EnableColumnMenu { get; set; } = true;
        public bool EnableFooterMenu { get; set; } = true;
        public bool ShowAutoFilterRowItem { get; set; } = true;
    }

    public class TreeListOptionsFilter
    {
        public FilterMode FilterMode { get; set; }
    }

    public class TreeListOptionsFind
    {
        public bool AllowIncrementalSearch { get; set; }
    }

    public class TreeListAppearanceCollection
    {
        public AppearanceObject FocusedCell { get; } = new AppearanceObject();
        public AppearanceObject FocusedRow { get; } = new AppearanceObject();
        public AppearanceObject SelectedRow { get; } = new AppearanceObject();
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject Row { get; } = new AppearanceObject();
    }

    public class TreeListHitInfo
    {
        public HitInfoType HitInfoType { get; set; }
        public TreeListNode Node { get; set; }
        public TreeListColumn Column { get; set; }
    }

    public class NodeEventArgs : EventArgs
    {
        public NodeEventArgs(TreeListNode node)
        {
            Node = node;
        }

        public TreeListNode Node { get; }
    }

    public class FocusedNodeChangedEventArgs : NodeEventArgs
    {
        public FocusedNodeChangedEventArgs(TreeListNode oldNode, TreeListNode node) : base(node)
        {
            OldNode = oldNode;
        }

        public TreeListNode OldNode { get; }
    }

    public delegate void FocusedNodeChangedEventHandler(object sender, FocusedNodeChangedEventArgs e);

    public class BeforeFocusNodeEventArgs : NodeEventArgs
    {
        public BeforeFocusNodeEventArgs(TreeListNode oldNode, TreeListNode node) : base(node)
        {
            OldNode = oldNode;
        }

        public TreeListNode OldNode { get; }
        public bool CanFocus { get; set; } = true;
    }

    public delegate void BeforeFocusNodeEventHandler(object sender, BeforeFocusNodeEventArgs e);

    /// <summary>Painting hook of a column header; not raised by the stand-in.</summary>
    public class CustomDrawColumnHeaderEventArgs : EventArgs
    {
        public TreeListColumn Column { get; set; }
        public List<DevExpress.Utils.Drawing.DrawElementInfo> ElementInfos { get; } = new List<DevExpress.Utils.Drawing.DrawElementInfo>();
        public DevExpress.Utils.Drawing.ObjectPainter Painter { get; set; }
        public DevExpress.Utils.Drawing.ObjectInfoArgs Info { get; set; }
        public Graphics Graphics { get; set; }
        public bool Handled { get; set; }
    }

    public delegate void CustomDrawColumnHeaderEventHandler(object sender, CustomDrawColumnHeaderEventArgs e);
}

namespace DevExpress.XtraTreeList.Menu
{
    /// <summary>The drawing information of a column header's filter button.</summary>
    public class TreeListFilterButtonInfoArgs : DevExpress.Utils.Drawing.ObjectInfoArgs
    {
    }
}

namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListColumn : Component
    {
        private string _fieldName = "";
        private string _caption;
        private bool _visible;
        private int _visibleIndex = -1;

        public TreeList TreeList { get; internal set; }
        public string Name { get; set; }
        public object Tag { get; set; }
        /// <summary>
        /// Width, MinWidth, ImageIndex, ColumnEdit, AppearanceHeader and the column's filter
        /// options are stored but never used by this stub. A visible column only adds its value's
        /// text to the node's line.
        /// </summary>
        public int Width { get; set; } = 50;
        public int MinWidth { get; set; }
        public int ImageIndex { get; set; } = -1;
        internal int AbsoluteIndex { get { return TreeList == null ? -1 : TreeList.Columns.IndexOf(this); } }
        public DevExpress.XtraEditors.Repository.RepositoryItem ColumnEdit { get; set; }
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public TreeListOptionsColumnFilter OptionsFilter { get; } = new TreeListOptionsColumnFilter();

        public string FieldName
        {
            get { return _fieldName; }
            set { _fieldName = value ?? ""; TreeList?.ColumnsChanged(); }
        }

        public string Caption
        {
            get { return _caption ?? _fieldName; }
            set { _caption = value; }
        }

        public bool Visible
        {
            get { return _visible; }
            set
            {
                _visible = value;
                if (value && _visibleIndex < 0)
                {
                    _visibleIndex = TreeList == null ? 0 : TreeList.Columns.Count(c => c != this && c.Visible);
                }
                else if (!value)
                {
                    _visibleIndex = -1;
                }
                TreeList?.ColumnsChanged();
            }
        }

        public int VisibleIndex
        {
            get { return _visibleIndex; }
            set
            {
                _visibleIndex = value;
                _visible = value >= 0;
                TreeList?.ColumnsChanged();
            }
        }
    }

    public class TreeListOptionsColumnFilter
    {
        public bool AllowFilter { get; set; } = true;
    }

    public class TreeListColumnCollection : IEnumerable<TreeListColumn>
    {
        private readonly List<TreeListColumn> _items = new List<TreeListColumn>();
        private readonly TreeList _owner;

        public TreeListColumnCollection(TreeList owner)
        {
            _owner = owner;
        }

        public int Count { get { return _items.Count; } }
        public TreeListColumn this[int index] { get { return _items[index]; } }
        public TreeListColumn this[string fieldName] { get { return ColumnByFieldName(fieldName); } }

        public TreeListColumn ColumnByFieldName(string fieldName)
        {
            return _items.FirstOrDefault(c => string.Equals(c.FieldName, fieldName, StringComparison.Ordinal))
                ?? _items.FirstOrDefault(c => string.Equals(c.FieldName, fieldName, StringComparison.OrdinalIgnoreCase));
        }

        public int Add(TreeListColumn column)
        {
            column.TreeList = _owner;
            _items.Add(column);
            _owner.ColumnsChanged();
            return _items.Count - 1;
        }

        public TreeListColumn Add()
        {
            var column = new TreeListColumn();
            Add(column);
            return column;
        }

        public void AddRange(TreeListColumn[] columns)
        {
            foreach (TreeListColumn c in columns)
            {
                c.TreeList = _owner;
                _items.Add(c);
            }
            _owner.ColumnsChanged();
        }

        public void Remove(TreeListColumn column)
        {
            _items.Remove(column);
            _owner.ColumnsChanged();
        }

        public void Clear()
        {
            _items.Clear();
            _owner.ColumnsChanged();
        }

        public int IndexOf(TreeListColumn column)
        {
            return _items.IndexOf(column);
        }

        public IEnumerator<TreeListColumn> GetEnumerator()
        {
            return _items.ToList().GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}

namespace DevExpress.XtraTreeList.Nodes
{
    /// <summary>A node: its cells (by column order, or the fields of its DataSource row) and its child nodes.</summary>
    public class TreeListNode
    {
        internal TreeListNode(TreeList treeList, object[] values, object row)
        {
            TreeList = treeList;
            Values = values;
            Row = row;
            TreeNode = new TreeNode { Tag = this };
            Nodes = new TreeListNodes(treeList, this);
            treeList.RefreshText(this);
        }

        internal TreeNode TreeNode { get; }
        internal object[] Values { get; }
        internal object Row { get; }

        public TreeList TreeList { get; }
        public TreeListNodes Nodes { get; }
        public TreeListNode ParentNode { get; internal set; }
        public object Tag { get; set; }
        public bool HasChildren { get { return Nodes.Count > 0; } }
        public int Level { get { return ParentNode == null ? 0 : ParentNode.Level + 1; } }

        public bool Expanded
        {
            get { return TreeNode.IsExpanded; }
            set
            {
                if (value)
                {
                    TreeNode.Expand();
                }
                else
                {
                    TreeNode.Collapse();
                }
            }
        }

        public bool Checked
        {
            get { return TreeNode.Checked; }
            set { TreeNode.Checked = value; }
        }

        /// <summary>
        /// This stub has only Checked and Unchecked. Setting Indeterminate unchecks the node, and
        /// the state then reads back as Unchecked, whereas DevExpress keeps an indeterminate state.
        /// </summary>
        public CheckState CheckState
        {
            get { return TreeNode.Checked ? CheckState.Checked : CheckState.Unchecked; }
            set { TreeNode.Checked = value == CheckState.Checked; }
        }

        /// <summary>Selecting a node focuses it.</summary>
        public bool Selected
        {
            get { return TreeList.FocusedNode == this; }
            set
            {
                // Setting false does nothing here. In DevExpress, setting false deselects the node
                // when several can be selected.
                if (value)
                {
                    TreeList.FocusedNode = this;
                }
            }
        }

        /// <summary>
        /// This always reports true, and the setter does nothing. DevExpress hides a node whose
        /// Visible is set to false.
        /// </summary>
        public bool Visible
        {
            get { return true; }
            set { }
        }

        /// <summary>The cell of a column, a field name or a column index.</summary>
        public object GetValue(object column)
        {
            TreeListColumn col = column as TreeListColumn;
            string field = col?.FieldName ?? column as string;
            if (Row != null)
            {
                if (field == null && column is int i && i >= 0 && i < TreeList.Columns.Count)
                {
                    field = TreeList.Columns[i].FieldName;
                }
                PropertyDescriptor pd = field == null ? null : TypeDescriptor.GetProperties(Row).Find(field, true);
                object v = pd?.GetValue(Row);
                return v is DBNull ? null : v;
            }
            int index = column is int n ? n : (col ?? (field == null ? null : TreeList.Columns.ColumnByFieldName(field)))?.AbsoluteIndex ?? -1;
            return Values != null && index >= 0 && index < Values.Length ? Values[index] : null;
        }

        public void SetValue(object column, object value)
        {
            TreeListColumn col = column as TreeListColumn ?? (column is string s ? TreeList.Columns.ColumnByFieldName(s) : null);
            if (Row != null)
            {
                string field = col?.FieldName ?? column as string;
                PropertyDescriptor pd = field == null ? null : TypeDescriptor.GetProperties(Row).Find(field, true);
                if (pd != null && !pd.IsReadOnly)
                {
                    pd.SetValue(Row, DevExpress.XtraGrid.Views.Base.ColumnView.ConvertTo(value, pd.PropertyType));
                }
            }
            else
            {
                int index = column is int n ? n : col?.AbsoluteIndex ?? -1;
                if (Values != null && index >= 0 && index < Values.Length)
                {
                    Values[index] = value;
                }
            }
            TreeList.RefreshText(this);
        }

        /// <summary>
        /// Here the text is the plain Convert.ToString of the value, so a missing or null cell
        /// gives an empty string. DevExpress builds the display text through the column's editor
        /// and display format.
        /// </summary>
        public string GetDisplayText(object column)
        {
            return Convert.ToString(GetValue(column));
        }

        public void ExpandAll()
        {
            TreeNode.ExpandAll();
        }
    }

    public class TreeListNodes : IEnumerable<TreeListNode>
    {
        private readonly List<TreeListNode> _items = new List<TreeListNode>();
        private readonly TreeList _treeList;
        private readonly TreeListNode _parent;

        internal TreeListNodes(TreeList treeList, TreeListNode parent)
        {
            _treeList = treeList;
            _parent = parent;
        }

        public TreeList TreeList { get { return _treeList; } }
        public TreeListNode ParentNode { get { return _parent; } }
        public int Count { get { return _items.Count; } }
        public TreeListNode this[int index] { get { return _items[index]; } }
        internal TreeListNode FirstNode { get { return _items.FirstOrDefault(); } }

        internal void AddNode(TreeListNode node)
        {
            node.ParentNode = _parent;
            _items.Add(node);
            _treeList.Attach(node, _parent);
        }

        public void Remove(TreeListNode node)
        {
            if (_items.Remove(node))
            {
                node.TreeNode.Remove();
            }
        }

        public void Clear()
        {
            foreach (TreeListNode n in _items)
            {
                n.TreeNode.Remove();
            }
            _items.Clear();
        }

        public int IndexOf(TreeListNode node)
        {
            return _items.IndexOf(node);
        }

        public IEnumerator<TreeListNode> GetEnumerator()
        {
            return _items.ToList().GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
