// Stand-in for the UI suite (DevExpress.*): only what the project's files use.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Columns
{
    /// <summary>
    /// Grid columns record which field they show, under what caption, where and how wide. Setting
    /// the field name, caption, visibility, visible index or width asks the owning view to redo its
    /// layout, and edit-option changes make the view update read-only state. The column collection
    /// sets each column's View when it is added or inserted and clears it when removed or cleared;
    /// outside a view, AbsoluteIndex is -1 and the column type is object. Turning Visible on places
    /// the column after the other visible columns, while a negative VisibleIndex hides it. Summary
    /// values are asked of the view each time they are read, and enumerating the collection walks a
    /// copy.
    /// </summary>
    public enum FixedStyle
    {
        None,
        Left,
        Right
    }

    /// <summary>A grid column: which field it shows, under which caption, where and how wide.</summary>
    public class GridColumn : Component
    {
        private string _fieldName = "";
        private string _caption;
        private bool _visible;
        private int _visibleIndex = -1;
        private int _width = 75;

        public GridColumn()
        {
            OptionsColumn.Changed += (s, e) => View?.UpdateReadOnly(this);
            Summary = new GridColumnSummaryItemCollection(this);
            _summaryItem = new GridColumnSummaryItem { Column = this, SummaryType = DevExpress.Data.SummaryItemType.None };
            DisplayFormat = new DevExpress.Utils.FormatInfo();
        }

        public ColumnView View { get; internal set; }
        public string Name { get; set; }
        public object Tag { get; set; }
        public string ToolTip { get; set; }

        public string FieldName
        {
            get { return _fieldName; }
            set { _fieldName = value ?? ""; Changed(); }
        }

        public string Caption
        {
            get { return _caption ?? _fieldName; }
            set { _caption = value; Changed(); }
        }

        public bool Visible
        {
            get { return _visible; }
            set
            {
                if (_visible == value)
                {
                    return;
                }
                _visible = value;
                if (value && _visibleIndex < 0)
                {
                    _visibleIndex = View == null ? 0 : View.Columns.Count(c => c != this && c.Visible);
                }
                else if (!value)
                {
                    _visibleIndex = -1;
                }
                Changed();
            }
        }

        /// <summary>Position in the view's column collection; -1 outside a view.</summary>
        public int AbsoluteIndex { get { return View == null ? -1 : View.Columns.IndexOf(this); } }

        /// <summary>Position among the visible columns; a negative index hides the column.</summary>
        public int VisibleIndex
        {
            get { return _visibleIndex; }
            set
            {
                _visibleIndex = value;
                _visible = value >= 0;
                Changed();
            }
        }

        public int Width
        {
            get { return _width; }
            set { _width = value; Changed(); }
        }

        public int MinWidth { get; set; }
        public int MaxWidth { get; set; }
        public FixedStyle Fixed { get; set; }
        public DevExpress.XtraEditors.Repository.RepositoryItem ColumnEdit { get; set; }
        public DevExpress.Utils.FormatInfo DisplayFormat { get; }
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public OptionsColumnFilter OptionsFilter { get; } = new OptionsColumnFilter();
        public DevExpress.Utils.AppearanceObject AppearanceHeader { get; } = new DevExpress.Utils.AppearanceObject();
        public GridColumnSummaryItemCollection Summary { get; }

        /// <summary>The column's first total.</summary>
        public GridColumnSummaryItem SummaryItem { get { return Summary.Count > 0 ? Summary[0] : _summaryItem; } }

        private readonly GridColumnSummaryItem _summaryItem;

        /// <summary>The type of the values the column shows: the field's type, else object.</summary>
        internal Type ColumnType
        {
            get { return View?.GetFieldType(_fieldName) ?? typeof(object); }
        }

        private void Changed()
        {
            View?.LayoutChanged();
        }

        public override string ToString()
        {
            return Caption;
        }
    }

    public class OptionsColumn
    {
        private bool _allowEdit = true;
        private bool _readOnly;

        internal event EventHandler Changed;

        public bool AllowEdit
        {
            get { return _allowEdit; }
            set { _allowEdit = value; Changed?.Invoke(this, EventArgs.Empty); }
        }

        public bool ReadOnly
        {
            get { return _readOnly; }
            set { _readOnly = value; Changed?.Invoke(this, EventArgs.Empty); }
        }

        public bool AllowFocus { get; set; } = true;
        public bool AllowSort { get; set; } = true;
        public bool AllowGroup { get; set; } = true;
        public bool ShowCaption { get; set; } = true;
        public bool TabStop { get; set; } = true;
    }

    public class OptionsColumnFilter
    {
        public bool AllowFilter { get; set; } = true;
    }

    /// <summary>The total of a column's values.</summary>
    public class GridColumnSummaryItem : DevExpress.XtraGrid.GridSummaryItem
    {
    }

    public class GridColumnSummaryItemCollection : List<GridColumnSummaryItem>
    {
        private readonly GridColumn _column;

        internal GridColumnSummaryItemCollection(GridColumn column)
        {
            _column = column;
        }

        public GridColumnSummaryItem Add(DevExpress.Data.SummaryItemType summaryType, string fieldName, string displayFormat)
        {
            var item = new GridColumnSummaryItem { Column = _column, SummaryType = summaryType, FieldName = fieldName, DisplayFormat = displayFormat };
            Add(item);
            return item;
        }
    }

    /// <summary>The columns of a view.</summary>
    public class GridColumnCollection : IEnumerable<GridColumn>
    {
        private readonly List<GridColumn> _items = new List<GridColumn>();
        private readonly ColumnView _view;

        public GridColumnCollection(ColumnView view)
        {
            _view = view;
        }

        public int Count { get { return _items.Count; } }

        public GridColumn this[int index] { get { return _items[index]; } }

        /// <summary>The column of a field name; null when there is none.</summary>
        public GridColumn this[string fieldName] { get { return ColumnByFieldName(fieldName); } }

        public GridColumn ColumnByFieldName(string fieldName)
        {
            return _items.FirstOrDefault(c => string.Equals(c.FieldName, fieldName, StringComparison.Ordinal));
        }

        public int Add(GridColumn column)
        {
            Attach(column);
            _items.Add(column);
            _view?.LayoutChanged();
            return _items.Count - 1;
        }

        public GridColumn Add()
        {
            var column = new GridColumn();
            Add(column);
            return column;
        }

        public void AddRange(GridColumn[] columns)
        {
            foreach (GridColumn c in columns)
            {
                Attach(c);
                _items.Add(c);
            }
            _view?.LayoutChanged();
        }

        public void Insert(int index, GridColumn column)
        {
            Attach(column);
            _items.Insert(index, column);
            _view?.LayoutChanged();
        }

        public void Remove(GridColumn column)
        {
            if (_items.Remove(column))
            {
                column.View = null;
                _view?.LayoutChanged();
            }
        }

        public void RemoveAt(int index)
        {
            Remove(_items[index]);
        }

        public void Clear()
        {
            foreach (GridColumn c in _items)
            {
                c.View = null;
            }
            _items.Clear();
            _view?.LayoutChanged();
        }

        public bool Contains(GridColumn column)
        {
            return _items.Contains(column);
        }

        public int IndexOf(GridColumn column)
        {
            return _items.IndexOf(column);
        }

        private void Attach(GridColumn column)
        {
            column.View = _view;
        }

        public IEnumerator<GridColumn> GetEnumerator()
        {
            return _items.ToList().GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}

namespace DevExpress.XtraGrid
{
    /// <summary>A total over a column's values.</summary>
    public class GridSummaryItem
    {
        public DevExpress.Data.SummaryItemType SummaryType { get; set; }
        public string FieldName { get; set; }
        public string DisplayFormat { get; set; }
        public object Tag { get; set; }

        internal DevExpress.XtraGrid.Columns.GridColumn Column { get; set; }

        public object SummaryValue
        {
            get { return Column?.View?.CalcSummary(Column, SummaryType); }
        }
    }
}
