/*
 * Stand-in for DevExpress.XtraGrid.Columns and the grid's summary and format-rule items (DevExpress WinForms
 * grid): a GridColumn shows one field of the rows (FieldName) under its Caption, in the order of VisibleIndex,
 * formatted by DisplayFormat, with its footer summaries (Sum, Count, Average), which the view computes.
 * Format rules are held and not drawn.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Columns
{
    /// <summary>
    /// Has only None and Left; DevExpress's FixedStyle also has Right, which pins a column to the
    /// grid's right edge.
    /// </summary>
    public enum FixedStyle
    {
        None,
        Left
    }

    public class GridColumn : System.ComponentModel.Component
    {
        string caption;
        bool visible;
        int visibleIndex = -1;
        int width = 75;
        FixedStyle fixedStyle;
        RepositoryItem columnEdit;
        ShowButtonModeEnum showButtonMode;

        public GridColumn()
        {
            OptionsColumn = new OptionsColumn(this);
        }

        internal GridView View { get; set; }

        public string Name { get; set; }

        public string FieldName { get; set; }

        /// <summary>The header text; without one the field name is shown split into words.</summary>
        public string Caption
        {
            get { return caption ?? SplitWords(FieldName); }
            set { caption = value; Changed(); }
        }

        public bool Visible
        {
            get { return visible; }
            set
            {
                visible = value;
                if (value && visibleIndex < 0)
                    visibleIndex = View == null ? 0 : View.Columns.Count(c => c.visible && c != this);
                if (!value)
                    visibleIndex = -1;
                Changed();
            }
        }

        public int VisibleIndex
        {
            get { return visibleIndex; }
            set
            {
                visibleIndex = value;
                visible = value >= 0;
                Changed();
            }
        }

        public int Width
        {
            get { return width; }
            set { width = value; Changed(); }
        }

        public int MinWidth { get; set; }

        public FixedStyle Fixed
        {
            get { return fixedStyle; }
            set { fixedStyle = value; Changed(); }
        }

        public RepositoryItem ColumnEdit
        {
            get { return columnEdit; }
            set { columnEdit = value; Changed(); }
        }

        public ShowButtonModeEnum ShowButtonMode
        {
            get { return showButtonMode; }
            set { showButtonMode = value; Changed(); }
        }

        public OptionsColumn OptionsColumn { get; }

        public FormatInfo DisplayFormat { get; } = new FormatInfo();

        public List<GridSummaryItem> Summary { get; } = new List<GridSummaryItem>();

        internal void Changed()
        {
            View?.LayoutChanged();
        }

        /// <summary>Formats a cell value the way the column shows it.</summary>
        internal string GetDisplayText(object value)
        {
            if (DisplayFormat.IsEmpty && value is DateTime date)
                return date.ToString("d", CultureInfo.CurrentCulture);
            return DisplayFormat.GetDisplayText(value);
        }

        /// <summary>"TermsPaid" gives "Terms Paid", "LayById" gives "Lay By Id", "VATPF" stays; null gives "".</summary>
        internal static string SplitWords(string name)
        {
            if (string.IsNullOrEmpty(name))
                return string.Empty;
            var text = new StringBuilder();
            for (int i = 0; i < name.Length; i++)
            {
                char c = name[i];
                bool wordStart = i > 0 && char.IsUpper(c)
                    && (char.IsLower(name[i - 1]) || (i + 1 < name.Length && char.IsLower(name[i + 1]) && char.IsUpper(name[i - 1])));
                if (wordStart)
                    text.Append(' ');
                text.Append(c == '_' ? ' ' : c);
            }
            return text.ToString();
        }
    }

    public class OptionsColumn
    {
        readonly GridColumn column;
        bool allowEdit = true;
        bool readOnly;
        bool allowSize = true;

        internal OptionsColumn(GridColumn column)
        {
            this.column = column;
        }

        public bool AllowEdit
        {
            get { return allowEdit; }
            set { allowEdit = value; column.Changed(); }
        }

        public bool ReadOnly
        {
            get { return readOnly; }
            set { readOnly = value; column.Changed(); }
        }

        public bool AllowSize
        {
            get { return allowSize; }
            set { allowSize = value; column.Changed(); }
        }

        /// <summary>
        /// Held only: a column with AllowFocus off still takes the current cell here, while in
        /// DevExpress such a column's cells cannot be focused.
        /// </summary>
        public bool AllowFocus { get; set; } = true;

        public bool FixedWidth { get; set; }

        public DefaultBoolean AllowGroup { get; set; } = DefaultBoolean.Default;
    }

    /// <summary>The view's rows are kept in order of these columns.</summary>
    public class GridColumnSortInfo
    {
        public GridColumnSortInfo(GridColumn column, ColumnSortOrder sortOrder)
        {
            Column = column;
            SortOrder = sortOrder;
        }

        public GridColumn Column { get; }

        public ColumnSortOrder SortOrder { get; }
    }

    /// <summary>
    /// Only AddRange ties a column to the view. A column put in with the inherited Add or Insert
    /// keeps a null View, so its later changes rebuild nothing and setting Visible gives it index
    /// 0. In DevExpress, every column added to a view's Columns belongs to that view.
    /// </summary>
    public class GridColumnCollection : List<GridColumn>
    {
        readonly GridView view;

        internal GridColumnCollection(GridView view)
        {
            this.view = view;
        }

        public new void AddRange(IEnumerable<GridColumn> columns)
        {
            foreach (GridColumn column in columns)
            {
                column.View = view;
                base.Add(column);
            }
            view.LayoutChanged();
        }
    }
}

namespace DevExpress.XtraGrid
{
    /// <summary>A footer value of a column: SummaryValue is computed by the view over its rows.</summary>
    public abstract class GridSummaryItem
    {
        protected GridSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat)
        {
            SummaryType = summaryType;
            FieldName = fieldName;
            DisplayFormat = displayFormat;
        }

        public SummaryItemType SummaryType { get; set; }

        public string FieldName { get; set; }

        public string DisplayFormat { get; set; }

        public object SummaryValue { get; internal set; }

        internal string GetDisplayText()
        {
            if (SummaryValue == null)
                return string.Empty;
            string format = string.IsNullOrEmpty(DisplayFormat) ? "{0}" : DisplayFormat;
            return string.Format(CultureInfo.CurrentCulture, format, SummaryValue);
        }
    }

    public class GridColumnSummaryItem : GridSummaryItem
    {
        public GridColumnSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat)
            : base(summaryType, fieldName, displayFormat)
        {
        }
    }

    /// <summary>A conditional appearance of a column or its rows; held, not drawn.</summary>
    public class GridFormatRule
    {
        public string Name { get; set; }

        public GridColumn Column { get; set; }

        public GridColumn ColumnApplyTo { get; set; }

        public bool ApplyToRow { get; set; }

        public FormatConditionRuleBase Rule { get; set; }
    }
}
