/*
 * Stand-in for DevExpress XtraReports (DevExpress.XtraReports.UI and .Parameters). A report is a
 * title (DisplayName), parameters, and a table of its data rows under its columns, followed by the
 * tables of its subreports. A report class says which fields it shows through Columns (field name,
 * caption, format); with none given, every public property of simple type of the row type is shown.
 * ReportPrintTool shows the report in a preview window; ExportToPdf writes it as a PDF (PDFsharp).
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Parameters;

namespace DevExpress.XtraReports.Parameters
{
    public class Parameter
    {
        public string Name { get; set; }
        /// <summary>The caption shown beside the value; the Name when empty.</summary>
        public string Description { get; set; }
        public object Value { get; set; }
        /// <summary>Hidden parameters are held and not shown.</summary>
        public bool Visible { get; set; } = true;
    }

    public class ParameterCollection : Collection<Parameter>
    {
    }
}

namespace DevExpress.XtraReports.UI
{
    /// <summary>A field a report shows: its name on the row type, its caption and its format ("d", "{0:N2}"...).</summary>
    public class ReportColumn
    {
        public ReportColumn(string fieldName, string caption, string format)
        {
            FieldName = fieldName;
            Caption = caption;
            Format = format;
        }

        public string FieldName { get; }
        public string Caption { get; }
        public string Format { get; }
    }

    public class ReportColumnCollection : Collection<ReportColumn>
    {
        /// <summary>Adds a field; without a caption the field name split into words is shown.</summary>
        public ReportColumn Add(string fieldName, string caption = null, string format = null)
        {
            ReportColumn column = new ReportColumn(fieldName, caption, format);
            Add(column);
            return column;
        }
    }

    /// <summary>A report printed after its parent's rows, with its own data source and columns.</summary>
    public class XRSubreport
    {
        public XtraReport ReportSource { get; set; }
    }

    public class XtraReport : Component
    {
        public object DataSource { get; set; }
        public string DisplayName { get; set; }
        public ParameterCollection Parameters { get; } = new ParameterCollection();
        public ReportColumnCollection Columns { get; } = new ReportColumnCollection();
        public Collection<XRSubreport> Subreports { get; } = new Collection<XRSubreport>();

        internal ReportDocument Document { get; private set; }

        /// <summary>Reads the data sources as they are now into the document that the preview and export show.</summary>
        public void CreateDocument()
        {
            Document = ReportDocument.Build(this);
        }

        public void ExportToPdf(string path)
        {
            using (FileStream stream = File.Create(path))
            {
                CreateDocument();
                PdfReportWriter.Write(Document, stream);
            }
        }
    }

    public class ReportPrintTool
    {
        private readonly XtraReport report;

        public ReportPrintTool(XtraReport report)
        {
            this.report = report;
        }

        /// <summary>The second argument the callers pass changes nothing in this preview.</summary>
        public ReportPrintTool(XtraReport report, bool flag) : this(report)
        {
        }

        /// <summary>Opens the preview window and returns.</summary>
        public void ShowPreview()
        {
            report.CreateDocument();
            new ReportPreviewForm(report).Show();
        }

        /// <summary>Opens the preview window and returns when it is closed.</summary>
        public void ShowPreviewDialog()
        {
            report.CreateDocument();
            using (ReportPreviewForm form = new ReportPreviewForm(report))
            {
                form.ShowDialog();
            }
        }
    }

    /// <summary>One table of a report: a title, column captions and the rows' formatted values.</summary>
    internal sealed class ReportTable
    {
        public string Title;
        public string[] Captions;
        public bool[] RightAligned;
        /// <summary>Text columns, which a page too narrow for the table may cut short.</summary>
        public bool[] Shortened;
        public List<string[]> Rows = new List<string[]>();
    }

    /// <summary>A report read out for showing: its title, its visible parameters and its tables.</summary>
    internal sealed class ReportDocument
    {
        public string Title;
        public List<KeyValuePair<string, string>> Parameters = new List<KeyValuePair<string, string>>();
        public List<ReportTable> Tables = new List<ReportTable>();

        public static ReportDocument Build(XtraReport report)
        {
            ReportDocument document = new ReportDocument { Title = string.IsNullOrEmpty(report.DisplayName) ? report.GetType().Name : report.DisplayName };
            foreach (Parameter parameter in report.Parameters)
            {
                if (parameter.Visible)
                    document.Parameters.Add(new KeyValuePair<string, string>(string.IsNullOrEmpty(parameter.Description) ? parameter.Name : parameter.Description, FormatValue(parameter.Value, parameter.Value is DateTime ? "d" : null)));
            }
            document.Tables.Add(BuildTable(report, null));
            foreach (XRSubreport subreport in report.Subreports)
            {
                if (subreport.ReportSource != null)
                    document.Tables.Add(BuildTable(subreport.ReportSource, subreport.ReportSource.DisplayName));
            }
            return document;
        }

        private static ReportTable BuildTable(XtraReport report, string title)
        {
            List<object> rows = new List<object>();
            PropertyDescriptorCollection properties = ReadRows(report.DataSource, null, rows);
            List<ReportColumn> columns = new List<ReportColumn>(report.Columns);
            if (columns.Count == 0)
            {
                foreach (PropertyDescriptor property in properties)
                {
                    if (IsSimple(property.PropertyType))
                        columns.Add(new ReportColumn(property.Name, null, null));
                }
            }
            ReportTable table = new ReportTable { Title = title, Captions = new string[columns.Count], RightAligned = new bool[columns.Count], Shortened = new bool[columns.Count] };
            PropertyDescriptor[] found = new PropertyDescriptor[columns.Count];
            for (int c = 0; c < columns.Count; c++)
            {
                found[c] = properties.Find(columns[c].FieldName, true);
                table.Captions[c] = columns[c].Caption ?? GridColumn.SplitWords(columns[c].FieldName);
                table.RightAligned[c] = found[c] != null && IsNumber(found[c].PropertyType);
                table.Shortened[c] = found[c] == null || found[c].PropertyType == typeof(string) || !IsSimple(found[c].PropertyType);
            }
            foreach (object row in rows)
            {
                string[] cells = new string[columns.Count];
                for (int c = 0; c < columns.Count; c++)
                    cells[c] = found[c] == null ? string.Empty : FormatValue(found[c].GetValue(row), columns[c].Format);
                table.Rows.Add(cells);
            }
            return table;
        }

        /// <summary>
        /// Reads the rows of a data source (a BindingSource, a list, any IEnumerable, an IListSource or a
        /// single object) into rows, and returns the properties of its row type.
        /// </summary>
        private static PropertyDescriptorCollection ReadRows(object dataSource, string dataMember, List<object> rows)
        {
            if (dataSource is BindingSource bindingSource)
                return ReadRows(bindingSource.DataSource, bindingSource.DataMember, rows);
            if (dataSource is IListSource listSource)
                dataSource = listSource.GetList();
            if (dataSource == null)
                return PropertyDescriptorCollection.Empty;
            if (!string.IsNullOrEmpty(dataMember))
            {
                PropertyDescriptor member = TypeDescriptor.GetProperties(dataSource).Find(dataMember, true);
                return ReadRows(member?.GetValue(dataSource), null, rows);
            }
            if (!(dataSource is IEnumerable list) || dataSource is string)
            {
                rows.Add(dataSource);
                return TypeDescriptor.GetProperties(dataSource);
            }
            foreach (object row in list)
                rows.Add(row);
            if (dataSource is ITypedList typed)
                return typed.GetItemProperties(null);
            Type itemType = null;
            foreach (Type face in dataSource.GetType().GetInterfaces())
            {
                if (face.IsGenericType && face.GetGenericTypeDefinition() == typeof(IEnumerable<>))
                    itemType = face.GetGenericArguments()[0];
            }
            if ((itemType == null || itemType == typeof(object)) && rows.Count > 0 && rows[0] != null)
                itemType = rows[0].GetType();
            return itemType == null ? PropertyDescriptorCollection.Empty : TypeDescriptor.GetProperties(itemType);
        }

        private static bool IsSimple(Type type)
        {
            type = Nullable.GetUnderlyingType(type) ?? type;
            return type.IsPrimitive || type.IsEnum || type == typeof(string) || type == typeof(decimal) || type == typeof(DateTime) || type == typeof(Guid);
        }

        private static bool IsNumber(Type type)
        {
            type = Nullable.GetUnderlyingType(type) ?? type;
            return type == typeof(int) || type == typeof(long) || type == typeof(short) || type == typeof(double) || type == typeof(float) || type == typeof(decimal);
        }

        /// <summary>Formats a value with a format ("d", "{0:N2}"); without one, dates as dates and money as N2.</summary>
        internal static string FormatValue(object value, string format)
        {
            if (value == null || value is DBNull)
                return string.Empty;
            CultureInfo culture = CultureInfo.CurrentCulture;
            if (!string.IsNullOrEmpty(format))
            {
                if (format.Contains("{0"))
                    return string.Format(culture, format, value);
                if (value is IFormattable formattable)
                    return formattable.ToString(format, culture);
            }
            if (value is IEnumerable items && !(value is string))
                return FormatItems(items);
            switch (value)
            {
                case DateTime date:
                    return date.ToString(date.TimeOfDay == TimeSpan.Zero ? "d" : "g", culture);
                case double _:
                case float _:
                case decimal _:
                    return ((IFormattable)value).ToString("N2", culture);
                default:
                    return Convert.ToString(value, culture);
            }
        }

        /// <summary>A list field: each item as its simple properties' values, the items parted by "; ".</summary>
        private static string FormatItems(IEnumerable items)
        {
            List<string> shown = new List<string>();
            foreach (object item in items)
            {
                if (item == null || IsSimple(item.GetType()))
                {
                    shown.Add(FormatValue(item, null));
                    continue;
                }
                List<string> fields = new List<string>();
                foreach (PropertyDescriptor property in TypeDescriptor.GetProperties(item))
                {
                    if (IsSimple(property.PropertyType))
                        fields.Add(FormatValue(property.GetValue(item), null));
                }
                shown.Add(string.Join(" ", fields));
            }
            return string.Join("; ", shown);
        }
    }

    /// <summary>The preview window: title, parameters, and a grid for each table, with an export to PDF.</summary>
    internal sealed class ReportPreviewForm : Form
    {
        private readonly ReportDocument document;

        public ReportPreviewForm(XtraReport report)
        {
            document = report.Document;
            Text = document.Title;
            Size = new Size(1000, 700);
            StartPosition = FormStartPosition.CenterScreen;

            TableLayoutPanel layout = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 1 };
            layout.Controls.Add(new Label { Text = document.Title, AutoSize = true, Font = new Font(Font.FontFamily, 14f, FontStyle.Bold), Margin = new Padding(6) });
            layout.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            StringBuilder parameters = new StringBuilder();
            foreach (KeyValuePair<string, string> parameter in document.Parameters)
                parameters.AppendLine(parameter.Key + ": " + parameter.Value);
            layout.Controls.Add(new Label { Text = parameters.ToString().TrimEnd(), AutoSize = true, Margin = new Padding(6, 0, 6, 6) });
            layout.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            foreach (ReportTable table in document.Tables)
            {
                if (!string.IsNullOrEmpty(table.Title))
                {
                    layout.Controls.Add(new Label { Text = table.Title, AutoSize = true, Font = new Font(Font, FontStyle.Bold), Margin = new Padding(6, 6, 6, 0) });
                    layout.RowStyles.Add(new RowStyle(SizeType.AutoSize));
                }
                layout.Controls.Add(TableGrid(table));
                layout.RowStyles.Add(new RowStyle(SizeType.Percent, Math.Min(table.Rows.Count, 20) + 2));
            }
            layout.RowCount = layout.RowStyles.Count;

            ToolStrip tools = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden };
            tools.Items.Add(new ToolStripButton("Export to PDF...", null, (s, e) => ExportPdf()));
            Controls.Add(layout);
            Controls.Add(tools);
        }

        private static DataGridView TableGrid(ReportTable table)
        {
            DataGridView grid = new DataGridView
            {
                Dock = DockStyle.Fill,
                ReadOnly = true,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                RowHeadersVisible = false,
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells
            };
            for (int c = 0; c < table.Captions.Length; c++)
            {
                DataGridViewTextBoxColumn column = new DataGridViewTextBoxColumn { HeaderText = table.Captions[c], SortMode = DataGridViewColumnSortMode.NotSortable };
                if (table.RightAligned[c])
                    column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                grid.Columns.Add(column);
            }
            foreach (string[] row in table.Rows)
                grid.Rows.Add(row);
            return grid;
        }

        /// <summary>
        /// Writes the document shown, as it was read when the preview opened; the dialog starts in
        /// the user's home folder, which exists where the Desktop may not.
        /// </summary>
        private void ExportPdf()
        {
            using (SaveFileDialog dialog = new SaveFileDialog { Filter = "PDF (*.pdf)|*.pdf", FileName = document.Title + ".pdf", InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal) })
            {
                if (dialog.ShowDialog(this) != DialogResult.OK)
                    return;
                using (FileStream stream = File.Create(dialog.FileName))
                {
                    PdfReportWriter.Write(document, stream);
                }
            }
        }
    }
}
