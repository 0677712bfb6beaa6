/*
 * Stand-in for the DevExpress spreadsheet (DevExpress.Spreadsheet and DevExpress.XtraSpreadsheet):
 * SpreadsheetControl loads an .xlsx, .xls or .csv file through ExcelDataReader into worksheets of cell
 * values and shows the active sheet in a grid. The project reads the sheets through Worksheet,
 * GetUsedRange, CellRange and CellValue.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using ExcelDataReader;

namespace DevExpress.Spreadsheet
{
    /// <summary>A cell's value: empty, a number (a date is a number shown as a date), text or a boolean.</summary>
    public sealed class CellValue
    {
        private enum Kind { Empty, Numeric, DateTime, Text, Boolean }

        private readonly Kind kind;
        private readonly double number;
        private readonly DateTime date;
        private readonly string text;
        private readonly bool boolean;

        public static readonly CellValue Empty = new CellValue(Kind.Empty);

        /// <summary>A four-digit year, or day, month and year parted by "-", "/" or ".": "1,5" is no date.</summary>
        private static readonly Regex LooksLikeDate = new Regex(@"\d{4}|\d[-/.]\d{1,2}[-/.]\d");

        private CellValue(Kind kind, double number = 0, DateTime date = default(DateTime), string text = null, bool boolean = false)
        {
            this.kind = kind;
            this.number = number;
            this.date = date;
            this.text = text;
            this.boolean = boolean;
        }

        public bool IsEmpty => kind == Kind.Empty;
        public bool IsNumeric => kind == Kind.Numeric || kind == Kind.DateTime;
        public bool IsDateTime => kind == Kind.DateTime;

        public double NumericValue => kind == Kind.DateTime ? date.ToOADate() : number;
        public DateTime DateTimeValue => kind == Kind.DateTime ? date : kind == Kind.Numeric && number > -657435 && number < 2958466 ? DateTime.FromOADate(number) : DateTime.MinValue;
        /// <summary>The text of a text cell; null for any other cell.</summary>
        public string TextValue => kind == Kind.Text ? text : null;

        /// <summary>Makes a value from what the file reader gives: a number, a date, a boolean or text.</summary>
        internal static CellValue FromObject(object value)
        {
            switch (value)
            {
                case null:
                case DBNull _:
                    return Empty;
                case DateTime d:
                    return new CellValue(Kind.DateTime, date: d);
                case TimeSpan t:
                    return new CellValue(Kind.Numeric, t.TotalDays);
                case bool b:
                    return new CellValue(Kind.Boolean, boolean: b);
                case string s:
                    return s.Length == 0 ? Empty : new CellValue(Kind.Text, text: s);
                case IConvertible c:
                    return new CellValue(Kind.Numeric, c.ToDouble(CultureInfo.InvariantCulture));
                default:
                    return new CellValue(Kind.Text, text: value.ToString());
            }
        }

        /// <summary>Makes a value from the text of a CSV field, taking it as a number or a date where it reads as one.</summary>
        internal static CellValue FromText(string value)
        {
            if (string.IsNullOrWhiteSpace(value))
                return Empty;
            string s = value.Trim();
            if (double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out double n))
                return new CellValue(Kind.Numeric, n);
            if (LooksLikeDate.IsMatch(s) && (DateTime.TryParse(s, CultureInfo.CurrentCulture, DateTimeStyles.AllowWhiteSpaces, out DateTime d)
                || DateTime.TryParse(s, CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces, out d)))
                return new CellValue(Kind.DateTime, date: d);
            if (bool.TryParse(s, out bool b))
                return new CellValue(Kind.Boolean, boolean: b);
            return new CellValue(Kind.Text, text: value);
        }

        public override string ToString()
        {
            switch (kind)
            {
                case Kind.Numeric:
                    return number.ToString(CultureInfo.CurrentCulture);
                case Kind.DateTime:
                    return date.TimeOfDay == TimeSpan.Zero ? date.ToShortDateString() : date.ToString(CultureInfo.CurrentCulture);
                case Kind.Text:
                    return text;
                case Kind.Boolean:
                    return boolean ? "TRUE" : "FALSE";
                default:
                    return string.Empty;
            }
        }
    }

    /// <summary>One cell of a sheet.</summary>
    public class Cell
    {
        internal Cell(Worksheet worksheet, int rowIndex, int columnIndex)
        {
            Worksheet = worksheet;
            RowIndex = rowIndex;
            ColumnIndex = columnIndex;
        }

        public Worksheet Worksheet { get; }
        public int RowIndex { get; }
        public int ColumnIndex { get; }
        public CellValue Value => Worksheet.GetValue(RowIndex, ColumnIndex);
    }

    /// <summary>A rectangle of cells, held by its top, left and bottom edges; the indexer counts rows and columns from its top left cell.</summary>
    public class CellRange
    {
        internal CellRange(Worksheet worksheet, int topRowIndex, int leftColumnIndex, int bottomRowIndex)
        {
            Worksheet = worksheet;
            TopRowIndex = topRowIndex;
            LeftColumnIndex = leftColumnIndex;
            BottomRowIndex = bottomRowIndex;
        }

        public Worksheet Worksheet { get; }
        public int TopRowIndex { get; }
        public int LeftColumnIndex { get; }
        public int BottomRowIndex { get; }
        public int RowCount => BottomRowIndex - TopRowIndex + 1;

        public Cell this[int rowOffset, int columnOffset] => new Cell(Worksheet, TopRowIndex + rowOffset, LeftColumnIndex + columnOffset);
    }

    /// <summary>A sheet of a workbook: its name and its cell values, row by row.</summary>
    public class Worksheet
    {
        private readonly List<CellValue[]> rows;

        internal Worksheet(string name, List<CellValue[]> rows)
        {
            Name = name;
            this.rows = rows;
        }

        public string Name { get; }

        internal int RowCount => rows.Count;

        internal int ColumnCount
        {
            get
            {
                int count = 0;
                foreach (CellValue[] row in rows)
                    count = Math.Max(count, row.Length);
                return count;
            }
        }

        internal CellValue GetValue(int rowIndex, int columnIndex)
        {
            if (rowIndex < 0 || rowIndex >= rows.Count || columnIndex < 0 || columnIndex >= rows[rowIndex].Length)
                return CellValue.Empty;
            return rows[rowIndex][columnIndex] ?? CellValue.Empty;
        }

        /// <summary>The smallest range holding every cell that has a value (A1 alone on an empty sheet).</summary>
        public CellRange GetUsedRange()
        {
            int top = -1, bottom = -1, left = int.MaxValue;
            for (int r = 0; r < rows.Count; r++)
            {
                for (int c = 0; c < rows[r].Length; c++)
                {
                    if (rows[r][c] == null || rows[r][c].IsEmpty)
                        continue;
                    if (top < 0)
                        top = r;
                    bottom = r;
                    left = Math.Min(left, c);
                }
            }
            return top < 0 ? new CellRange(this, 0, 0, 0) : new CellRange(this, top, left, bottom);
        }

        public override string ToString()
        {
            return Name;
        }
    }

    /// <summary>The sheets of a workbook and the active one.</summary>
    public class WorksheetCollection : Collection<Worksheet>
    {
        private Worksheet activeWorksheet;

        internal event EventHandler ActiveWorksheetChanged;

        public Worksheet ActiveWorksheet
        {
            get { return activeWorksheet; }
            set
            {
                if (value == activeWorksheet)
                    return;
                activeWorksheet = value;
                ActiveWorksheetChanged?.Invoke(this, EventArgs.Empty);
            }
        }
    }

    /// <summary>The document a SpreadsheetControl holds.</summary>
    public class Workbook
    {
        public WorksheetCollection Worksheets { get; } = new WorksheetCollection();
    }
}

namespace DevExpress.XtraSpreadsheet.Model
{
    using DevExpress.Spreadsheet;

    /// <summary>Reads a workbook file into worksheets: .csv (and .txt) as delimited text, anything else as .xlsx or .xls.</summary>
    public static class WorkbookReader
    {
        public static List<Worksheet> Read(string fileName)
        {
            List<Worksheet> sheets = new List<Worksheet>();
            string extension = Path.GetExtension(fileName).ToLowerInvariant();
            bool csv = extension == ".csv" || extension == ".txt";
            using (FileStream stream = File.Open(fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            using (IExcelDataReader reader = csv ? ExcelReaderFactory.CreateCsvReader(stream) : ExcelReaderFactory.CreateReader(stream))
            {
                do
                {
                    List<CellValue[]> rows = new List<CellValue[]>();
                    while (reader.Read())
                    {
                        CellValue[] row = new CellValue[reader.FieldCount];
                        for (int c = 0; c < row.Length; c++)
                        {
                            object value = reader.GetValue(c);
                            row[c] = csv ? CellValue.FromText(value as string) : CellValue.FromObject(value);
                        }
                        rows.Add(row);
                    }
                    string name = csv || string.IsNullOrEmpty(reader.Name) ? Path.GetFileNameWithoutExtension(fileName) : reader.Name;
                    sheets.Add(new Worksheet(name, rows));
                }
                while (reader.NextResult());
            }
            return sheets;
        }
    }
}

namespace DevExpress.XtraSpreadsheet.Commands
{
    /// <summary>
    /// Holds nothing the project uses: ctrlAgreement.ClientAndSettlement.Designer.cs imports this
    /// namespace only, so it is here for that import to resolve.
    /// </summary>
    public static class SpreadsheetCommands
    {
    }
}

namespace DevExpress.XtraSpreadsheet
{
    using DevExpress.Spreadsheet;
    using DevExpress.XtraSpreadsheet.Model;

    /// <summary>
    /// Shows a workbook: the active sheet in a grid with lettered columns and numbered rows, and a
    /// tab strip below it that picks the active sheet.
    /// </summary>
    public class SpreadsheetControl : UserControl
    {
        private readonly DataGridView grid = new DataGridView();
        private readonly ToolStrip sheetTabs = new ToolStrip();

        public SpreadsheetControl()
        {
            grid.Dock = DockStyle.Fill;
            grid.VirtualMode = true;
            grid.ReadOnly = true;
            grid.AllowUserToAddRows = false;
            grid.AllowUserToDeleteRows = false;
            grid.AllowUserToOrderColumns = false;
            grid.RowHeadersWidth = 56;
            grid.CellValueNeeded += Grid_CellValueNeeded;
            grid.RowPostPaint += Grid_RowPostPaint;
            sheetTabs.Dock = DockStyle.Bottom;
            sheetTabs.GripStyle = ToolStripGripStyle.Hidden;
            Controls.Add(grid);
            Controls.Add(sheetTabs);
            SetDocument(new Workbook());
        }

        public Workbook Document { get; private set; }

        public Worksheet ActiveWorksheet => Document.Worksheets.ActiveWorksheet;

        /// <summary>The bar manager whose menus a spreadsheet would use; held only.</summary>
        public object MenuManager { get; set; }

        /// <summary>Loads an .xlsx, .xls or .csv file; its first sheet becomes the active one.</summary>
        public void LoadDocument(string fileName)
        {
            Workbook workbook = new Workbook();
            foreach (Worksheet sheet in WorkbookReader.Read(fileName))
                workbook.Worksheets.Add(sheet);
            workbook.Worksheets.ActiveWorksheet = workbook.Worksheets.Count > 0 ? workbook.Worksheets[0] : null;
            SetDocument(workbook);
        }

        private void SetDocument(Workbook workbook)
        {
            if (Document != null)
                Document.Worksheets.ActiveWorksheetChanged -= Worksheets_ActiveWorksheetChanged;
            Document = workbook;
            Document.Worksheets.ActiveWorksheetChanged += Worksheets_ActiveWorksheetChanged;
            sheetTabs.Items.Clear();
            foreach (Worksheet sheet in workbook.Worksheets)
            {
                Worksheet tabSheet = sheet;
                sheetTabs.Items.Add(new ToolStripButton(sheet.Name, null, (s, e) => Document.Worksheets.ActiveWorksheet = tabSheet));
            }
            ShowActiveSheet();
        }

        private void Worksheets_ActiveWorksheetChanged(object sender, EventArgs e)
        {
            ShowActiveSheet();
        }

        private void ShowActiveSheet()
        {
            Worksheet sheet = ActiveWorksheet;
            grid.Rows.Clear();
            grid.Columns.Clear();
            int columns = sheet == null ? 0 : Math.Max(1, sheet.ColumnCount);
            for (int c = 0; c < columns; c++)
            {
                grid.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = ColumnName(c), SortMode = DataGridViewColumnSortMode.NotSortable });
            }
            grid.RowCount = sheet == null ? 0 : Math.Max(1, sheet.RowCount);
            foreach (ToolStripButton tab in sheetTabs.Items)
                tab.Checked = sheet != null && tab.Text == sheet.Name;
            grid.Invalidate();
        }

        private void Grid_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            e.Value = ActiveWorksheet?.GetValue(e.RowIndex, e.ColumnIndex).ToString();
        }

        private void Grid_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            Rectangle header = new Rectangle(e.RowBounds.Left, e.RowBounds.Top, grid.RowHeadersWidth, e.RowBounds.Height);
            TextRenderer.DrawText(e.Graphics, (e.RowIndex + 1).ToString(), grid.Font, header, grid.RowHeadersDefaultCellStyle.ForeColor,
                TextFormatFlags.VerticalCenter | TextFormatFlags.Right);
        }

        /// <summary>Column letters: 0 is A, 25 is Z, 26 is AA.</summary>
        private static string ColumnName(int index)
        {
            string name = string.Empty;
            for (int i = index; i >= 0; i = i / 26 - 1)
                name = (char)('A' + i % 26) + name;
            return name;
        }
    }
}
