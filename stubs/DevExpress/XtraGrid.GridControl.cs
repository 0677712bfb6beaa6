/*
 * Stand-in for DevExpress.XtraGrid.GridControl (DevExpress WinForms grid), built on a DataGridView in virtual
 * mode: it shows its main view's rows under the view's visible columns, a check box column when rows are
 * selected by check box, and a footer row with the columns' summaries. Clicks, keys and mouse events are
 * passed to the view, which holds the rows, focus and selection. A BindingSource data source is followed:
 * its list changes reload the rows and its Position follows the focused row. A focused row that holds a
 * list (a List<T> property) shows it beneath the rows, as the real grid shows it as the row's detail.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid
{
    public class GridControl : Control, ISupportInitialize
    {
        readonly RowsGrid rowsGrid;
        readonly Panel footer;
        readonly DataGridView detail;
        object dataSource;
        BaseView mainView;
        int initCount;
        int suppressGridEvents;

        public GridControl()
        {
            rowsGrid = new RowsGrid(this) { Dock = DockStyle.Fill };
            footer = new Panel { Dock = DockStyle.Bottom, Height = 22, Visible = false, BackColor = SystemColors.Control };
            footer.Paint += Footer_Paint;
            rowsGrid.Scroll += (s, e) => footer.Invalidate();
            rowsGrid.ColumnWidthChanged += (s, e) => footer.Invalidate();
            rowsGrid.CurrentCellChanged += RowsGrid_CurrentCellChanged;
            rowsGrid.CellValueNeeded += RowsGrid_CellValueNeeded;
            rowsGrid.CellValuePushed += RowsGrid_CellValuePushed;
            rowsGrid.CellFormatting += RowsGrid_CellFormatting;
            rowsGrid.CellContentClick += RowsGrid_CellContentClick;
            rowsGrid.CurrentCellDirtyStateChanged += RowsGrid_CurrentCellDirtyStateChanged;
            // A value the cell cannot take is dropped silently; by default the DevExpress grid
            // tells the user the cell value is invalid and keeps the editor open.
            rowsGrid.DataError += (s, e) => e.Cancel = true;
            rowsGrid.DragOver += (s, e) => OnDragOver(e);
            detail = new DataGridView { Dock = DockStyle.Bottom, Height = 120, Visible = false, ReadOnly = true, AllowUserToAddRows = false, RowHeadersVisible = false, BackgroundColor = SystemColors.Window };
            Controls.Add(rowsGrid);
            Controls.Add(footer);
            Controls.Add(detail);
            rowsGrid.BringToFront();
        }

        public object DataSource
        {
            get { return dataSource; }
            set
            {
                if (dataSource is IBindingList oldList)
                    oldList.ListChanged -= DataSource_ListChanged;
                if (dataSource is BindingSource oldSource)
                    oldSource.PositionChanged -= DataSource_PositionChanged;
                dataSource = value;
                if (value is IBindingList newList)
                    newList.ListChanged += DataSource_ListChanged;
                if (value is BindingSource newSource)
                    newSource.PositionChanged += DataSource_PositionChanged;
                mainView?.Reload(false);
            }
        }

        public BaseView MainView
        {
            get { return mainView; }
            set
            {
                mainView = value;
                if (value != null && value.GridControl != this)
                    value.GridControl = this;
                if (value != null)
                    value.Reload(true);
                else
                    ApplyLayout();
            }
        }

        public List<BaseView> ViewCollection { get; } = new List<BaseView>();

        public List<RepositoryItem> RepositoryItems { get; } = new List<RepositoryItem>();

        public GridControlNavigator EmbeddedNavigator { get; } = new GridControlNavigator();

        /// <summary>The bar or ribbon manager whose menus the grid's editors would use; held.</summary>
        public object MenuManager { get; set; }

        public override bool AllowDrop
        {
            get { return base.AllowDrop; }
            set
            {
                base.AllowDrop = value;
                rowsGrid.AllowDrop = value;
            }
        }

        internal bool IsInitializing
        {
            get { return initCount > 0; }
        }

        GridView View
        {
            get { return mainView as GridView; }
        }

        public void BeginInit()
        {
            initCount++;
        }

        public void EndInit()
        {
            if (initCount > 0 && --initCount == 0)
                mainView?.Reload(true);
        }

        /// <summary>Rebuilds the shown columns from the main view, then shows its rows.</summary>
        internal void ApplyLayout()
        {
            GridView view = View;
            suppressGridEvents++;
            try
            {
                rowsGrid.RowCount = 0;
                rowsGrid.Columns.Clear();
                if (view != null)
                {
                    rowsGrid.AutoSizeColumnsMode = view.OptionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
                    rowsGrid.Columns.AddRange(view.CreateGridColumns().ToArray());
                }
                footer.Visible = view != null && view.OptionsView.ShowFooter;
            }
            finally
            {
                suppressGridEvents--;
            }
            ShowRows();
        }

        /// <summary>Shows the main view's row count and focused row.</summary>
        internal void ShowRows()
        {
            GridView view = View;
            int count = view == null || rowsGrid.Columns.Count == 0 ? 0 : view.RowCount;
            suppressGridEvents++;
            try
            {
                if (rowsGrid.RowCount != count)
                    rowsGrid.RowCount = count;
            }
            finally
            {
                suppressGridEvents--;
            }
            ShowFocus(view == null ? GridView.InvalidRowHandle : view.FocusedRowHandle);
            InvalidateRows();
        }

        internal void ShowFocus(int rowHandle)
        {
            suppressGridEvents++;
            try
            {
                if (rowHandle >= 0 && rowHandle < rowsGrid.RowCount)
                {
                    if (rowsGrid.CurrentCell == null || rowsGrid.CurrentCell.RowIndex != rowHandle)
                    {
                        int column = rowsGrid.CurrentCell?.ColumnIndex ?? 0;
                        rowsGrid.CurrentCell = rowsGrid[column, rowHandle];
                    }
                }
                else if (rowsGrid.CurrentCell != null)
                {
                    rowsGrid.CurrentCell = null;
                }
            }
            finally
            {
                suppressGridEvents--;
            }
            ShowDetail(View?.GetRow(rowHandle));
        }

        /// <summary>The row's list (its first List&lt;T&gt; property) beneath the rows; hidden where it has none.</summary>
        void ShowDetail(object row)
        {
            PropertyInfo property = row?.GetType().GetProperties().FirstOrDefault(p => p.PropertyType.IsGenericType && p.PropertyType.GetGenericTypeDefinition() == typeof(List<>));
            IList items = property?.GetValue(row) as IList;
            detail.DataSource = null;
            detail.DataSource = items;
            detail.Visible = items != null && items.Count > 0;
        }

        internal void InvalidateRows()
        {
            rowsGrid.Invalidate();
            footer.Invalidate();
        }

        internal void InvalidateRow(int rowHandle)
        {
            if (rowHandle >= 0 && rowHandle < rowsGrid.RowCount)
                rowsGrid.InvalidateRow(rowHandle);
        }

        /// <summary>
        /// Only cells, rows, column headers, the empty area and the footer are told apart, and a
        /// header hit records no column; DevExpress's hit info also names the column and tells
        /// apart the indicator, the group panel and other areas.
        /// </summary>
        internal void CalcHitInfo(GridView view, GridHitInfo info)
        {
            Point point = info.HitPoint;
            if (view != View)
                return;
            if (footer.Visible && footer.Bounds.Contains(point))
            {
                info.HitTest = GridHitTest.Footer;
                return;
            }
            if (!rowsGrid.Bounds.Contains(point))
                return;
            Point gridPoint = new Point(point.X - rowsGrid.Left, point.Y - rowsGrid.Top);
            DataGridView.HitTestInfo hit = rowsGrid.HitTest(gridPoint.X, gridPoint.Y);
            if (hit.Type == DataGridViewHitTestType.Cell && hit.RowIndex >= 0)
            {
                info.HitTest = GridHitTest.RowCell;
                info.RowHandle = hit.RowIndex;
                return;
            }
            if (hit.Type == DataGridViewHitTestType.ColumnHeader)
            {
                info.HitTest = GridHitTest.Column;
                return;
            }
            if (hit.Type != DataGridViewHitTestType.None)
                return;
            // Past the last column or below the last row.
            int first = Math.Max(rowsGrid.FirstDisplayedScrollingRowIndex, 0);
            int bottom = rowsGrid.ColumnHeadersVisible ? rowsGrid.ColumnHeadersHeight : 0;
            for (int row = first; row < rowsGrid.RowCount; row++)
            {
                Rectangle bounds = rowsGrid.GetRowDisplayRectangle(row, true);
                if (bounds.Height == 0)
                    break;
                bottom = bounds.Bottom;
                if (gridPoint.Y >= bounds.Top && gridPoint.Y < bounds.Bottom)
                {
                    info.HitTest = GridHitTest.Row;
                    info.RowHandle = row;
                    return;
                }
            }
            if (gridPoint.Y >= bottom)
                info.HitTest = GridHitTest.EmptyRow;
        }

        void DataSource_ListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.ItemChanged)
                View?.RowsChanged();
            else
                mainView?.Reload(false);
        }

        void DataSource_PositionChanged(object sender, EventArgs e)
        {
            View?.PositionChanged((BindingSource)sender);
        }

        void RowsGrid_CurrentCellChanged(object sender, EventArgs e)
        {
            GridView view = View;
            if (suppressGridEvents > 0 || view == null || rowsGrid.CurrentCell == null)
                return;
            int row = rowsGrid.CurrentCell.RowIndex;
            if (row != view.FocusedRowHandle && view.IsDataRow(row))
                view.FocusRow(row, !view.IsCheckBoxSelect);
        }

        void RowsGrid_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            GridView view = View;
            if (view == null || !view.IsDataRow(e.RowIndex))
                return;
            if (rowsGrid.Columns[e.ColumnIndex].Tag is GridColumn column)
                e.Value = view.GetRowCellValue(e.RowIndex, column.FieldName);
            else
                e.Value = view.IsRowSelected(e.RowIndex);
        }

        /// <summary>
        /// An edited value reaches the row through SetRowCellValue and raises no CellValueChanged
        /// event, while DevExpress's GridView raises one for a cell value the user changes.
        /// </summary>
        void RowsGrid_CellValuePushed(object sender, DataGridViewCellValueEventArgs e)
        {
            GridView view = View;
            if (view != null && rowsGrid.Columns[e.ColumnIndex].Tag is GridColumn column)
                view.SetRowCellValue(e.RowIndex, column.FieldName, e.Value);
        }

        void RowsGrid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            GridView view = View;
            if (view == null || e.RowIndex < 0)
                return;
            if (view.OptionsSelection.MultiSelect && e.RowIndex != view.FocusedRowHandle && view.IsRowSelected(e.RowIndex))
                e.CellStyle.BackColor = Color.FromArgb(204, 228, 247);
            if (rowsGrid.Columns[e.ColumnIndex].Tag is GridColumn column && !(rowsGrid.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn))
            {
                e.Value = column.GetDisplayText(e.Value);
                e.FormattingApplied = true;
            }
        }

        void RowsGrid_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            GridView view = View;
            if (view != null && e.RowIndex >= 0 && rowsGrid.Columns[e.ColumnIndex] is DataGridViewButtonColumn
                && rowsGrid.Columns[e.ColumnIndex].Tag is GridColumn column)
            {
                view.OnColumnButtonClick(column);
            }
        }

        void RowsGrid_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            // A ticked bool cell is written to the row at once rather than when the cell is left.
            if (rowsGrid.IsCurrentCellDirty && rowsGrid.CurrentCell is DataGridViewCheckBoxCell)
                rowsGrid.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        /// <summary>
        /// All of a column's summaries share one line, joined by spaces, and the footer keeps its
        /// fixed height; DevExpress stacks several summaries of one column one under another.
        /// </summary>
        void Footer_Paint(object sender, PaintEventArgs e)
        {
            foreach (DataGridViewColumn gridColumn in rowsGrid.Columns)
            {
                if (!(gridColumn.Tag is GridColumn column) || column.Summary.Count == 0)
                    continue;
                Rectangle cell = rowsGrid.GetColumnDisplayRectangle(gridColumn.Index, false);
                if (cell.Width == 0)
                    continue;
                string text = string.Join(" ", column.Summary.Select(s => s.GetDisplayText()));
                var bounds = new Rectangle(cell.Left + rowsGrid.Left, 0, cell.Width, footer.Height);
                TextRenderer.DrawText(e.Graphics, text, Font, bounds, ForeColor,
                    TextFormatFlags.Right | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            }
        }

        /// <summary>The DataGridView that draws the rows; it passes the mouse to the main view.</summary>
        sealed class RowsGrid : DataGridView
        {
            readonly GridControl owner;

            /// <summary>
            /// Column headers cannot be dragged to reorder the columns here (the DataGridView
            /// default), while DevExpress lets users move columns by their headers unless moving is
            /// turned off.
            /// </summary>
            public RowsGrid(GridControl owner)
            {
                this.owner = owner;
                VirtualMode = true;
                AllowUserToAddRows = false;
                AllowUserToDeleteRows = false;
                AllowUserToResizeRows = false;
                // No row indicator is shown; the DevExpress grid shows one at the left of each row
                // unless OptionsView.ShowIndicator is off.
                RowHeadersVisible = false;
                SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                MultiSelect = false;
                BackgroundColor = SystemColors.Window;
                BorderStyle = BorderStyle.None;
            }

            /// <summary>
            /// The view's MouseDown gets plain MouseEventArgs before the focus moves, and its
            /// handlers cannot stop the press; in DevExpress a handler can set Handled on the
            /// DXMouseEventArgs to cancel the grid's own handling.
            /// </summary>
            protected override void OnMouseDown(MouseEventArgs e)
            {
                GridView view = owner.View;
                if (view != null)
                {
                    MouseEventArgs args = ToOwner(e);
                    view.RaiseMouseDown(args);
                    HitTestInfo hit = HitTest(e.X, e.Y);
                    if (hit.Type == DataGridViewHitTestType.Cell && view.IsDataRow(hit.RowIndex))
                        view.OnRowMouseDown(args, hit.RowIndex, Columns[hit.ColumnIndex].Tag as GridColumn, !(Columns[hit.ColumnIndex].Tag is GridColumn));
                }
                base.OnMouseDown(e);
            }

            protected override void OnMouseMove(MouseEventArgs e)
            {
                owner.View?.RaiseMouseMove(ToOwner(e));
                base.OnMouseMove(e);
            }

            protected override void OnMouseUp(MouseEventArgs e)
            {
                base.OnMouseUp(e);
                owner.View?.RaiseMouseUp(ToOwner(e));
            }

            MouseEventArgs ToOwner(MouseEventArgs e)
            {
                return new MouseEventArgs(e.Button, e.Clicks, e.X + Left, e.Y + Top, e.Delta);
            }
        }
    }

    /// <summary>The grid's record navigator; not shown, its margin is held.</summary>
    public class GridControlNavigator
    {
        public Padding Margin { get; set; }
    }
}
