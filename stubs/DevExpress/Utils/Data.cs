// Stand-in for the UI suite (DevExpress.*): only what the project's files use.
using System;
using System.ComponentModel;

namespace DevExpress.Data
{
    public enum SummaryItemType { Sum, Min, Max, Count, Average, Custom, None }
    public enum UnboundColumnType { Bound, Integer, Decimal, DateTime, String, Boolean, Object }
    public enum ColumnSortOrder { None, Ascending, Descending }

    public class SelectionChangedEventArgs : EventArgs
    {
        public SelectionChangedEventArgs() : this(CollectionChangeAction.Refresh, -2147483648) { }
        public SelectionChangedEventArgs(CollectionChangeAction action, int controllerRow)
        {
            this.Action = action;
            this.ControllerRow = controllerRow;
        }
        public CollectionChangeAction Action { get; }
        public int ControllerRow { get; }
    }
    public delegate void SelectionChangedEventHandler(object sender, SelectionChangedEventArgs e);
}

namespace DevExpress.Data.Filtering
{
    public enum FilterCondition { Contains, StartsWith, Like, Default, Equals, None }
}

namespace DevExpress.Data.Browsing
{
    /// <summary>Keeps the namespace that the project\'s files import.</summary>
    internal static class NamespaceMarker
    {
    }
}
