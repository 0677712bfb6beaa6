/*
 * Stand-in for DevExpress.XtraGrid.Views (DevExpress WinForms grid views). GridView holds the rows of its
 * grid control's data source, in the order of its SortInfo; a row handle is a row's place in that order.
 * It keeps the focused row (in step with a BindingSource's Position), the selected rows (by click, Ctrl and
 * Shift, or by the check box column in CheckBoxRowSelect mode) and the footer summaries, reads and writes
 * the rows' fields, and raises RowClick, RowCellClick, FocusedRowChanged, SelectionChanged and the mouse
 * events. Options that only change the look (appearances, detail, focus rectangle) are held.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.Base
{
    public abstract class BaseView : Component, ISupportInitialize
    {
        GridControl gridControl;
        int initCount;

        public string Name { get; set; }

        public GridControl GridControl
        {
            get { return gridControl; }
            set { gridControl = value; }
        }

        internal bool IsInitializing
        {
            get { return initCount > 0 || (gridControl != null && gridControl.IsInitializing); }
        }

        public void BeginInit()
        {
            initCount++;
        }

        public void EndInit()
        {
            if (initCount > 0 && --initCount == 0)
                Reload(true);
        }

        /// <summary>Reloads the rows from the grid control's data source (and rebuilds the columns shown).</summary>
        internal abstract void Reload(bool relayout);
    }

    /// <summary>
    /// Gives only the new handle; DevExpress's FocusedRowChangedEventArgs also carries
    /// PrevFocusedRowHandle.
    /// </summary>
    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int focusedRowHandle)
        {
            FocusedRowHandle = focusedRowHandle;
        }

        public int FocusedRowHandle { get; }
    }

    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    /// <summary>
    /// Two values only; DevExpress's ShowButtonModeEnum also has ShowForFocusedRow,
    /// ShowForFocusedCell and ShowOnlyInEditor.
    /// </summary>
    public enum ShowButtonModeEnum
    {
        Default,
        ShowAlways
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    /// <summary>
    /// Lacks CellSelect, which DevExpress has for selecting single cells.
    /// </summary>
    public enum GridMultiSelectMode
    {
        RowSelect,
        CheckBoxRowSelect
    }

    public enum DrawFocusRectStyle
    {
        RowFocus,
        RowFullFocus
    }

    public class RowClickEventArgs : MouseEventArgs
    {
        public RowClickEventArgs(MouseEventArgs e, int rowHandle)
            : base(e.Button, e.Clicks, e.X, e.Y, e.Delta)
        {
            RowHandle = rowHandle;
        }

        public int RowHandle { get; }
    }

    public delegate void RowClickEventHandler(object sender, RowClickEventArgs e);

    /// <summary>
    /// Gives only the mouse data and RowHandle; DevExpress's RowCellClickEventArgs also names the
    /// Column and the CellValue that were clicked.
    /// </summary>
    public class RowCellClickEventArgs : MouseEventArgs
    {
        public RowCellClickEventArgs(MouseEventArgs e, int rowHandle)
            : base(e.Button, e.Clicks, e.X, e.Y, e.Delta)
        {
            RowHandle = rowHandle;
        }

        public int RowHandle { get; }
    }

    public delegate void RowCellClickEventHandler(object sender, RowCellClickEventArgs e);

    public class GridOptionsView
    {
        readonly GridView view;
        bool showFooter;
        bool columnAutoWidth = true;

        internal GridOptionsView(GridView view)
        {
            this.view = view;
        }

        public bool ShowFooter
        {
            get { return showFooter; }
            set { showFooter = value; view.LayoutChanged(); }
        }

        public bool ColumnAutoWidth
        {
            get { return columnAutoWidth; }
            set { columnAutoWidth = value; view.LayoutChanged(); }
        }

        public bool ShowGroupPanel { get; set; } = true;

        public DefaultBoolean ColumnHeaderAutoHeight { get; set; } = DefaultBoolean.Default;

        public bool EnableAppearanceEvenRow { get; set; }

        public bool EnableAppearanceOddRow { get; set; }
    }

    public class GridOptionsSelection
    {
        readonly GridView view;
        bool multiSelect;
        GridMultiSelectMode multiSelectMode;
        int checkBoxSelectorColumnWidth;

        internal GridOptionsSelection(GridView view)
        {
            this.view = view;
        }

        public bool MultiSelect
        {
            get { return multiSelect; }
            set
            {
                if (multiSelect == value)
                    return;
                multiSelect = value;
                view.SelectionModeChanged();
            }
        }

        public GridMultiSelectMode MultiSelectMode
        {
            get { return multiSelectMode; }
            set
            {
                if (multiSelectMode == value)
                    return;
                multiSelectMode = value;
                view.SelectionModeChanged();
            }
        }

        public int CheckBoxSelectorColumnWidth
        {
            get { return checkBoxSelectorColumnWidth; }
            set { checkBoxSelectorColumnWidth = value; view.LayoutChanged(); }
        }

        public DefaultBoolean ShowCheckBoxSelectorInColumnHeader { get; set; } = DefaultBoolean.Default;

        public DefaultBoolean ShowCheckBoxSelectorInGroupRow { get; set; } = DefaultBoolean.Default;

        public bool UseIndicatorForSelection { get; set; } = true;

        public bool EnableAppearanceFocusedCell { get; set; } = true;

        public bool EnableAppearanceFocusedRow { get; set; } = true;
    }

    public class GridOptionsBehavior
    {
        readonly GridView view;
        bool editable = true;
        bool readOnly;

        internal GridOptionsBehavior(GridView view)
        {
            this.view = view;
        }

        public bool Editable
        {
            get { return editable; }
            set { editable = value; view.LayoutChanged(); }
        }

        public bool ReadOnly
        {
            get { return readOnly; }
            set { readOnly = value; view.LayoutChanged(); }
        }

        public DefaultBoolean AllowAddRows { get; set; } = DefaultBoolean.Default;

        public DefaultBoolean AllowDeleteRows { get; set; } = DefaultBoolean.Default;

        public DefaultBoolean AllowFixedGroups { get; set; } = DefaultBoolean.Default;

        public bool AutoExpandAllGroups { get; set; }
    }

    public class GridOptionsDetail
    {
        public bool ShowDetailTabs { get; set; } = true;

        public bool EnableMasterViewMode { get; set; } = true;

        public bool AllowZoomDetail { get; set; } = true;

        public bool SmartDetailExpand { get; set; } = true;
    }

    public class GridView : BaseView
    {
        internal const int InvalidRowHandle = int.MinValue;

        readonly List<object> rows = new List<object>();
        readonly List<int> listIndexes = new List<int>();
        readonly HashSet<int> selection = new HashSet<int>();
        PropertyDescriptorCollection properties = PropertyDescriptorCollection.Empty;
        Type itemType;
        int focusedRowHandle = InvalidRowHandle;
        int selectionAnchor = InvalidRowHandle;
        bool settingPosition;

        public GridView()
        {
            Columns = new GridColumnCollection(this);
            OptionsView = new GridOptionsView(this);
            OptionsSelection = new GridOptionsSelection(this);
            OptionsBehavior = new GridOptionsBehavior(this);
        }

        public event RowClickEventHandler RowClick;

        public event RowCellClickEventHandler RowCellClick;

        public event FocusedRowChangedEventHandler FocusedRowChanged;

        public event SelectionChangedEventHandler SelectionChanged;

        public event MouseEventHandler MouseDown;

        public event MouseEventHandler MouseMove;

        public event MouseEventHandler MouseUp;

        public GridColumnCollection Columns { get; }

        public List<GridColumnSortInfo> SortInfo { get; } = new List<GridColumnSortInfo>();

        public List<GridFormatRule> FormatRules { get; } = new List<GridFormatRule>();

        public GridOptionsView OptionsView { get; }

        public GridOptionsSelection OptionsSelection { get; }

        public GridOptionsBehavior OptionsBehavior { get; }

        public GridOptionsDetail OptionsDetail { get; } = new GridOptionsDetail();

        /// <summary>How many of the SortInfo columns group the rows; the rows are kept in their order.</summary>
        public int GroupCount { get; set; }

        public int DetailHeight { get; set; }

        public DrawFocusRectStyle FocusRectStyle { get; set; }

        internal int RowCount
        {
            get { return rows.Count; }
        }

        internal bool IsCheckBoxSelect
        {
            get { return OptionsSelection.MultiSelect && OptionsSelection.MultiSelectMode == GridMultiSelectMode.CheckBoxRowSelect; }
        }

        public int FocusedRowHandle
        {
            get { return focusedRowHandle; }
            set
            {
                if (IsDataRow(value))
                    FocusRow(value, !IsCheckBoxSelect);
            }
        }

        public int SelectedRowsCount
        {
            get { return GetSelectedRows().Length; }
        }

        public object GetRow(int rowHandle)
        {
            return IsDataRow(rowHandle) ? rows[rowHandle] : null;
        }

        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            return GetRowValue(GetRow(rowHandle), fieldName);
        }

        /// <summary>Writes the value into the row's field, converted to the field's type.</summary>
        public void SetRowCellValue(int rowHandle, string fieldName, object value)
        {
            object row = GetRow(rowHandle);
            PropertyDescriptor property = FindProperty(row, fieldName);
            if (property == null || property.IsReadOnly)
                return;
            Type type = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
            if (value is DBNull || (value is string text && text.Length == 0 && type != typeof(string)))
                value = null;
            if (value != null && !type.IsInstanceOfType(value))
                value = type.IsEnum ? Enum.Parse(type, value.ToString()) : Convert.ChangeType(value, type, CultureInfo.CurrentCulture);
            // No CellValueChanged event is raised after the write (this stub has no such event),
            // whereas DevExpress raises CellValueChanged when a value is set through
            // SetRowCellValue.
            property.SetValue(row, value);
            RowsChanged();
        }

        /// <summary>The data source list index of a row turned into its row handle.</summary>
        public int GetRowHandle(int dataSourceIndex)
        {
            int handle = listIndexes.IndexOf(dataSourceIndex);
            return handle < 0 ? InvalidRowHandle : handle;
        }

        /// <summary>The selected rows' handles in row order; without MultiSelect, the focused row.</summary>
        public int[] GetSelectedRows()
        {
            if (!OptionsSelection.MultiSelect)
                return IsDataRow(focusedRowHandle) ? new[] { focusedRowHandle } : new int[0];
            return selection.OrderBy(h => h).ToArray();
        }

        public void UnselectRow(int rowHandle)
        {
            if (!OptionsSelection.MultiSelect || !selection.Remove(rowHandle))
                return;
            GridControl?.InvalidateRow(rowHandle);
            OnSelectionChanged(CollectionChangeAction.Remove, rowHandle);
        }

        public void ClearSelection()
        {
            if (!OptionsSelection.MultiSelect || selection.Count == 0)
                return;
            selection.Clear();
            GridControl?.InvalidateRows();
            OnSelectionChanged(CollectionChangeAction.Refresh, InvalidRowHandle);
        }

        /// <summary>Reads the rows again from the data source, keeping the focused and selected rows.</summary>
        public void RefreshData()
        {
            Reload(false);
        }

        public GridHitInfo CalcHitInfo(Point point)
        {
            var info = new GridHitInfo { HitPoint = point, RowHandle = InvalidRowHandle };
            GridControl?.CalcHitInfo(this, info);
            return info;
        }

        internal bool IsDataRow(int rowHandle)
        {
            return rowHandle >= 0 && rowHandle < rows.Count;
        }

        internal bool IsRowSelected(int rowHandle)
        {
            return OptionsSelection.MultiSelect ? selection.Contains(rowHandle) : rowHandle == focusedRowHandle;
        }

        internal PropertyDescriptor GetProperty(string fieldName)
        {
            return string.IsNullOrEmpty(fieldName) ? null : properties.Find(fieldName, false) ?? properties.Find(fieldName, true);
        }

        PropertyDescriptor FindProperty(object row, string fieldName)
        {
            if (row == null || string.IsNullOrEmpty(fieldName))
                return null;
            PropertyDescriptor property = GetProperty(fieldName);
            if (property == null || !property.ComponentType.IsInstanceOfType(row))
                property = TypeDescriptor.GetProperties(row).Find(fieldName, true);
            return property;
        }

        internal bool CanEdit(GridColumn column)
        {
            PropertyDescriptor property = GetProperty(column.FieldName);
            return OptionsBehavior.Editable && !OptionsBehavior.ReadOnly && column.OptionsColumn.AllowEdit
                && !column.OptionsColumn.ReadOnly && property != null && !property.IsReadOnly;
        }

        internal void LayoutChanged()
        {
            if (!IsInitializing && GridControl != null && GridControl.MainView == this)
                GridControl.ApplyLayout();
        }

        internal void SelectionModeChanged()
        {
            selection.Clear();
            LayoutChanged();
        }

        internal override void Reload(bool relayout)
        {
            GridControl control = GridControl;
            if (IsInitializing || control == null || control.MainView != this)
                return;
            object focusedRow = GetRow(focusedRowHandle);
            List<object> selectedRows = selection.Where(IsDataRow).Select(h => rows[h]).ToList();
            rows.Clear();
            listIndexes.Clear();
            selection.Clear();

            object dataSource = control.DataSource;
            IList list = dataSource == null ? null : ListBindingHelper.GetList(dataSource) as IList;
            if (list != null)
            {
                for (int i = 0; i < list.Count; i++)
                {
                    rows.Add(list[i]);
                    listIndexes.Add(i);
                }
            }
            Type newItemType = dataSource == null ? null : ListBindingHelper.GetListItemType(dataSource);
            properties = dataSource == null ? PropertyDescriptorCollection.Empty : ListBindingHelper.GetListItemProperties(dataSource);
            SortRows();

            foreach (object row in selectedRows)
            {
                int handle = IndexOfRow(row);
                if (handle >= 0)
                    selection.Add(handle);
            }
            int newFocus = InvalidRowHandle;
            if (dataSource is BindingSource bindingSource && bindingSource.Position >= 0)
                newFocus = GetRowHandle(bindingSource.Position);
            int focusedIndex = IndexOfRow(focusedRow);
            if (newFocus == InvalidRowHandle && focusedIndex >= 0)
                newFocus = focusedIndex;
            if (newFocus == InvalidRowHandle && rows.Count > 0)
                newFocus = 0;

            relayout |= newItemType != itemType;
            itemType = newItemType;
            int prevFocus = focusedRowHandle;
            focusedRowHandle = newFocus;
            ComputeSummaries();
            if (relayout)
                control.ApplyLayout();
            else
                control.ShowRows();
            if (prevFocus != newFocus || !ReferenceEquals(focusedRow, GetRow(newFocus)))
            {
                SetPosition();
                FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(newFocus));
            }
        }

        /// <summary>A field of rows changed without the rows changing: shows the values again.</summary>
        internal void RowsChanged()
        {
            ComputeSummaries();
            GridControl?.InvalidateRows();
        }

        /// <summary>The BindingSource moved to another item: its row becomes the focused row.</summary>
        internal void PositionChanged(BindingSource bindingSource)
        {
            if (settingPosition || bindingSource.Count != rows.Count)
                return;
            FocusedRowHandle = GetRowHandle(bindingSource.Position);
        }

        /// <summary>Moves the focus; a keyboard or code move also selects the row in RowSelect mode.</summary>
        internal void FocusRow(int rowHandle, bool selectRow)
        {
            if (rowHandle != focusedRowHandle)
            {
                focusedRowHandle = rowHandle;
                GridControl?.ShowFocus(rowHandle);
                SetPosition();
                FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(rowHandle));
                if (!OptionsSelection.MultiSelect)
                    OnSelectionChanged(CollectionChangeAction.Refresh, rowHandle);
            }
            if (selectRow && OptionsSelection.MultiSelect)
            {
                selectionAnchor = rowHandle;
                SelectOnly(rowHandle);
            }
        }

        /// <summary>A mouse press on a data row: focus and selection first (so the handlers read the clicked
        /// row as the focused one), then RowCellClick and RowClick.</summary>
        internal void OnRowMouseDown(MouseEventArgs e, int rowHandle, GridColumn column, bool onCheckBox)
        {
            MoveOnMouseDown(e, rowHandle, onCheckBox);
            if (column != null)
                RowCellClick?.Invoke(this, new RowCellClickEventArgs(e, rowHandle));
            RowClick?.Invoke(this, new RowClickEventArgs(e, rowHandle));
        }

        void MoveOnMouseDown(MouseEventArgs e, int rowHandle, bool onCheckBox)
        {
            if (!IsDataRow(rowHandle))
                return;
            Keys modifiers = Control.ModifierKeys;
            if (e.Button == MouseButtons.Right)
            {
                FocusRow(rowHandle, false);
                if (OptionsSelection.MultiSelect && !IsCheckBoxSelect && !selection.Contains(rowHandle))
                    SelectOnly(rowHandle);
                return;
            }
            if (e.Button != MouseButtons.Left)
                return;
            FocusRow(rowHandle, false);
            if (!OptionsSelection.MultiSelect)
                return;
            if (onCheckBox || (modifiers & Keys.Control) != 0)
            {
                selectionAnchor = rowHandle;
                if (selection.Contains(rowHandle))
                    UnselectRow(rowHandle);
                else
                {
                    selection.Add(rowHandle);
                    GridControl?.InvalidateRow(rowHandle);
                    OnSelectionChanged(CollectionChangeAction.Add, rowHandle);
                }
            }
            else if ((modifiers & Keys.Shift) != 0 && IsDataRow(selectionAnchor))
            {
                selection.Clear();
                for (int h = Math.Min(selectionAnchor, rowHandle); h <= Math.Max(selectionAnchor, rowHandle); h++)
                    selection.Add(h);
                GridControl?.InvalidateRows();
                OnSelectionChanged(CollectionChangeAction.Refresh, rowHandle);
            }
            else
            {
                selectionAnchor = rowHandle;
                SelectOnly(rowHandle);
            }
        }

        /// <summary>The button of a button-edit column was pressed: the item's Click, then its ButtonClick.</summary>
        internal void OnColumnButtonClick(GridColumn column)
        {
            if (!(column.ColumnEdit is RepositoryItemButtonEdit buttonEdit))
                return;
            buttonEdit.RaiseClick(this, EventArgs.Empty);
            // A button column draws one button per cell, so ButtonClick always reports the item's
            // first button, or a new one when the item has none; in DevExpress each of the item's
            // buttons is drawn and reported on its own.
            EditorButton button = buttonEdit.Buttons.Count > 0 ? buttonEdit.Buttons[0] : new EditorButton();
            buttonEdit.RaiseButtonClick(this, new ButtonPressedEventArgs(button));
        }

        internal void RaiseMouseDown(MouseEventArgs e)
        {
            MouseDown?.Invoke(this, e);
        }

        internal void RaiseMouseMove(MouseEventArgs e)
        {
            MouseMove?.Invoke(this, e);
        }

        internal void RaiseMouseUp(MouseEventArgs e)
        {
            MouseUp?.Invoke(this, e);
        }

        /// <summary>The grid columns to show: the check box selector, then the visible columns in order.</summary>
        internal List<DataGridViewColumn> CreateGridColumns()
        {
            var result = new List<DataGridViewColumn>();
            if (IsCheckBoxSelect)
            {
                // The selector's header cell stays empty, so ShowCheckBoxSelectorInColumnHeader
                // does nothing; by default DevExpress puts a check box there that selects or
                // clears all rows.
                result.Add(new DataGridViewCheckBoxColumn
                {
                    HeaderText = string.Empty,
                    Width = Math.Max(20, OptionsSelection.CheckBoxSelectorColumnWidth),
                    ReadOnly = true,
                    Resizable = DataGridViewTriState.False,
                    AutoSizeMode = DataGridViewAutoSizeColumnMode.None,
                    SortMode = DataGridViewColumnSortMode.NotSortable
                });
            }
            IEnumerable<GridColumn> shown = Columns.Where(c => c.Visible)
                .OrderBy(c => c.Fixed == FixedStyle.Left ? 0 : 1).ThenBy(c => c.VisibleIndex);
            foreach (GridColumn column in shown)
            {
                PropertyDescriptor property = GetProperty(column.FieldName);
                Type type = property == null ? typeof(object) : Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
                DataGridViewColumn gridColumn;
                if (column.ColumnEdit is RepositoryItemButtonEdit && column.ShowButtonMode == ShowButtonModeEnum.ShowAlways)
                    gridColumn = new DataGridViewButtonColumn();
                else if (type == typeof(bool))
                    gridColumn = new DataGridViewCheckBoxColumn();
                else
                    gridColumn = new DataGridViewTextBoxColumn();
                gridColumn.Tag = column;
                gridColumn.HeaderText = column.Caption;
                gridColumn.ValueType = type;
                gridColumn.Width = Math.Max(column.Width, 2);
                gridColumn.MinimumWidth = Math.Max(column.MinWidth, 2);
                gridColumn.FillWeight = Math.Max(column.Width, 1);
                gridColumn.ReadOnly = !CanEdit(column) || gridColumn is DataGridViewButtonColumn;
                gridColumn.Resizable = column.OptionsColumn.AllowSize ? DataGridViewTriState.True : DataGridViewTriState.False;
                // Clicking a header never sorts; only SortInfo orders the rows here, whereas
                // DevExpress sorts by a column whose header is clicked unless sorting is turned
                // off.
                gridColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
                gridColumn.Frozen = column.Fixed == FixedStyle.Left;
                if ((type.IsPrimitive && type != typeof(bool) && type != typeof(char)) || type == typeof(decimal))
                    gridColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                result.Add(gridColumn);
            }
            return result;
        }

        void SelectOnly(int rowHandle)
        {
            if (selection.Count == 1 && selection.Contains(rowHandle))
                return;
            bool single = selection.Count == 0;
            selection.Clear();
            selection.Add(rowHandle);
            GridControl?.InvalidateRows();
            OnSelectionChanged(single ? CollectionChangeAction.Add : CollectionChangeAction.Refresh, rowHandle);
        }

        void OnSelectionChanged(CollectionChangeAction action, int rowHandle)
        {
            SelectionChanged?.Invoke(this, new SelectionChangedEventArgs(action, rowHandle));
        }

        void SetPosition()
        {
            if (!(GridControl?.DataSource is BindingSource bindingSource) || !IsDataRow(focusedRowHandle))
                return;
            int index = listIndexes[focusedRowHandle];
            // A position past the list's end is the old list's, while a shorter list comes in: the
            // BindingSource moves itself once it has the new list.
            if (bindingSource.Position == index || index >= bindingSource.Count || bindingSource.Position >= bindingSource.Count)
                return;
            settingPosition = true;
            try
            {
                bindingSource.Position = index;
            }
            finally
            {
                settingPosition = false;
            }
        }

        int IndexOfRow(object row)
        {
            for (int i = 0; i < rows.Count; i++)
            {
                if (ReferenceEquals(rows[i], row))
                    return i;
            }
            return -1;
        }

        /// <summary>
        /// Only orders the rows: GroupCount makes no group rows, so every handle stays a data
        /// row's, whereas DevExpress's grouped views have group rows with negative handles.
        /// </summary>
        void SortRows()
        {
            List<GridColumnSortInfo> sorts = SortInfo.Where(s => s.Column != null && s.SortOrder != ColumnSortOrder.None).ToList();
            if (sorts.Count == 0 || rows.Count < 2)
                return;
            var keys = rows.Select(r => sorts.Select(s => GetRowValue(r, s.Column.FieldName)).ToArray()).ToList();
            List<int> order = Enumerable.Range(0, rows.Count).ToList();
            order.Sort((a, b) =>
            {
                for (int i = 0; i < sorts.Count; i++)
                {
                    int result = CompareValues(keys[a][i], keys[b][i]);
                    if (result != 0)
                        return sorts[i].SortOrder == ColumnSortOrder.Descending ? -result : result;
                }
                return listIndexes[a].CompareTo(listIndexes[b]);
            });
            List<object> sortedRows = order.Select(i => rows[i]).ToList();
            List<int> sortedIndexes = order.Select(i => listIndexes[i]).ToList();
            rows.Clear();
            rows.AddRange(sortedRows);
            listIndexes.Clear();
            listIndexes.AddRange(sortedIndexes);
        }

        object GetRowValue(object row, string fieldName)
        {
            return FindProperty(row, fieldName)?.GetValue(row);
        }

        static int CompareValues(object x, object y)
        {
            if (x == null || x is DBNull)
                return y == null || y is DBNull ? 0 : -1;
            if (y == null || y is DBNull)
                return 1;
            if (x.GetType() == y.GetType() && x is IComparable comparable)
                return x is string ? string.Compare((string)x, (string)y, StringComparison.CurrentCulture) : comparable.CompareTo(y);
            return string.Compare(Convert.ToString(x, CultureInfo.CurrentCulture), Convert.ToString(y, CultureInfo.CurrentCulture), StringComparison.CurrentCulture);
        }

        /// <summary>Computes every column's footer values (Sum, Count, Average) over all rows.</summary>
        void ComputeSummaries()
        {
            foreach (GridColumn column in Columns)
            {
                foreach (GridSummaryItem item in column.Summary)
                {
                    string field = string.IsNullOrEmpty(item.FieldName) ? column.FieldName : item.FieldName;
                    if (item.SummaryType == SummaryItemType.Count)
                    {
                        item.SummaryValue = rows.Count;
                        continue;
                    }
                    if (item.SummaryType == SummaryItemType.None)
                    {
                        item.SummaryValue = null;
                        continue;
                    }
                    decimal sum = 0;
                    int count = 0;
                    foreach (object row in rows)
                    {
                        object value = GetRowValue(row, field);
                        if (value == null || value is DBNull || value is string)
                            continue;
                        try
                        {
                            sum += Convert.ToDecimal(value, CultureInfo.CurrentCulture);
                            count++;
                        }
                        catch (Exception ex) when (ex is InvalidCastException || ex is OverflowException || ex is FormatException)
                        {
                        }
                    }
                    // Every type other than Sum that gets this far is given the mean of the
                    // numeric values, which matches DevExpress only for Average.
                    if (item.SummaryType == SummaryItemType.Sum)
                        item.SummaryValue = sum;
                    else
                        item.SummaryValue = count == 0 ? (object)null : sum / count;
                }
            }
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    /// <summary>
    /// Far fewer values than DevExpress's GridHitTest, which also tells apart the row indicator,
    /// the group panel, column edges and more.
    /// </summary>
    public enum GridHitTest
    {
        None,
        Row,
        RowCell,
        EmptyRow,
        Column,
        Footer
    }

    /// <summary>What lies under a point of the grid: a row's cell, the row outside its cells, the empty area...</summary>
    public class GridHitInfo
    {
        /// <summary>
        /// Lacks DevExpress's Column, InRow and InRowCell members; only HitTest, RowHandle and
        /// HitPoint are set here.
        /// </summary>
        public GridHitTest HitTest { get; internal set; }

        public int RowHandle { get; internal set; }

        public Point HitPoint { get; internal set; }
    }
}
