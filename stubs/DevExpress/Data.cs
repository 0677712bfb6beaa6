/*
 * Stand-in for DevExpress.Data (DevExpress' data layer under the grid): the sort order and summary kinds that
 * the grid columns and lookup columns name, and the arguments of a grid view's SelectionChanged event.
 * DevExpress.Data.Helpers and DevExpress.Data.Filtering are imported by files of FinAdmin that use nothing
 * from them; each holds one internal type only so that the namespace exists.
 */
using System;
using System.ComponentModel;

namespace DevExpress.Data
{
    public enum ColumnSortOrder
    {
        None,
        Ascending,
        Descending
    }

    public enum SummaryItemType
    {
        Sum,
        Count,
        Average,
        None
    }

    /// <summary>Tells which row's selection changed (ControllerRow is a row handle) and how.</summary>
    public class SelectionChangedEventArgs : EventArgs
    {
        public SelectionChangedEventArgs(CollectionChangeAction action, int controllerRow)
        {
            Action = action;
            ControllerRow = controllerRow;
        }

        public CollectionChangeAction Action { get; }

        public int ControllerRow { get; }
    }

    public delegate void SelectionChangedEventHandler(object sender, SelectionChangedEventArgs e);
}

namespace DevExpress.Data.Helpers
{
    internal static class NamespaceAnchor
    {
    }
}

namespace DevExpress.Data.Filtering
{
    internal static class NamespaceAnchor
    {
    }
}
