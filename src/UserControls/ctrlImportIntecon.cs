/*
 * Import of Intecon data: the user opens an Intecon export file, a CSV whose first line names the
 * columns (in any order) of InteconContract (ClientNumber, Initials, Surname, Empl, Reference,
 * PromissoryID, Status, CreateDate, Value, InstAmt) or of InteconInstallment (ID, IntClientNumber,
 * Surname, Empl, TType, Bank, Reference, PromissoryID, InstStatus, Installment, Cycle, InstDate,
 * Track, Amount, Contract_Number), and its rows are shown. Import adds the rows not already held,
 * a contract by its Reference and PromissoryID, an instalment by its ID (kept as Intecon numbers
 * it), and shows how many were added.
 */
using DevExpress.XtraEditors;
using FinDataLib;
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;

namespace FinAdmin.UserControls
{
    public partial class ctrlImportIntecon : XtraUserControl
    {
        /// <summary>
        /// The rows of the open file: contracts or instalments (the other is null).
        /// </summary>
        List<InteconContract> Contracts;
        List<InteconInstallment> Installments;

        public ctrlImportIntecon()
        {
            InitializeComponent();
        }

        private void beFileName_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog { Filter = "Intecon export (*.csv)|*.csv|All files (*.*)|*.*", Title = "Open Intecon Data" })
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    beFileName.Text = dialog.FileName;
                    // PerformClick runs btnOpen_Click, so choosing a file in the dialog reads it
                    // straight away.
                    btnOpen.PerformClick();
                }
            }
        }

        private void btnOpen_Click(object sender, EventArgs e)
        {
            // Both lists are cleared before anything else, so a missing, unrecognised or
            // unreadable file leaves nothing for btnImport_Click to write.
            Contracts = null;
            Installments = null;
            gcImport.DataSource = null;
            lblResult.Text = "";
            string path = beFileName.Text.Trim();
            if (!File.Exists(path))
            {
                XtraMessageBox.Show("Please choose the Intecon file to open.", "Import Intecon Data", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // Blank lines are dropped so they do not become empty rows, which means the line
            // numbers in ReadRows' messages count only non-blank lines.
            string[] lines = File.ReadAllLines(path).Where(x => x.Trim() != "").ToArray();
            // An empty file gives an empty header, so neither column test below passes and the
            // warning is shown.
            List<string> header = lines.Length == 0 ? new List<string>() : SplitLine(lines[0]).Select(x => x.Trim()).ToList();
            Func<string, bool> hasColumn = name => header.Any(x => x.Equals(name, StringComparison.OrdinalIgnoreCase));
            try
            {
                // Instalment columns are tested first because an instalment file also names
                // Reference and PromissoryID and would otherwise be read as contracts.
                if (hasColumn("InstStatus") && hasColumn("ID"))
                {
                    Installments = ReadRows<InteconInstallment>(lines, header);
                    // The grid's view is switched with its data source so that the columns match
                    // the row type.
                    gcImport.MainView = gvInstallments;
                    gcImport.DataSource = Installments;
                    lblResult.Text = Installments.Count + " instalment(s) in the file.";
                }
                else if (hasColumn("Reference") && hasColumn("PromissoryID"))
                {
                    Contracts = ReadRows<InteconContract>(lines, header);
                    gcImport.MainView = gvContracts;
                    gcImport.DataSource = Contracts;
                    lblResult.Text = Contracts.Count + " contract(s) in the file.";
                }
                else
                {
                    XtraMessageBox.Show("The file is not an Intecon contract or instalment export: its first line must name the columns.", "Import Intecon Data", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (FormatException ex)
            {
                // ReadRows turns a bad value into a FormatException that names its line and
                // column, and clearing both lists keeps a half-read file from being imported.
                Contracts = null;
                Installments = null;
                XtraMessageBox.Show("The file could not be read: " + ex.Message, "Import Intecon Data", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void btnImport_Click(object sender, EventArgs e)
        {
            if (Contracts == null && Installments == null)
            {
                XtraMessageBox.Show("Please open an Intecon file first.", "Import Intecon Data", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            int added = 0;
            using (FINDataContext XDB = new FINDataContext())
            {
                if (Contracts != null)
                {
                    // Held keys are brought into memory and joined as Reference|PromissoryID, so
                    // the file's own rows are checked against them with no further queries.
                    HashSet<string> held = new HashSet<string>(XDB.InteconContracts.Select(x => new { x.Reference, x.PromissoryID }).ToList().Select(x => x.Reference + "|" + x.PromissoryID));
                    foreach (InteconContract contract in Contracts)
                    {
                        // Add returns false for a key already held or already seen earlier in this
                        // file. For example, two file rows with Reference A1 and PromissoryID 7 on
                        // an empty table insert once.
                        if (held.Add(contract.Reference + "|" + contract.PromissoryID))
                        {
                            XDB.InteconContracts.InsertOnSubmit(contract);
                            added++;
                        }
                    }
                    // All the inserts go to the database in this one SubmitChanges.
                    XDB.SubmitChanges();
                }
                else
                {
                    HashSet<int> held = new HashSet<int>(XDB.InteconInstallments.Select(x => x.ID));
                    // ToList runs the Where once. The filter adds each ID to held, so a second
                    // pass over a lazy sequence would find every ID held and keep no rows.
                    List<InteconInstallment> toAdd = Installments.Where(x => held.Add(x.ID)).ToList();
                    // The connection is opened by hand so that a transaction can be begun on it
                    // and given to the context for ExecuteCommand.
                    XDB.Connection.Open();
                    using (DbTransaction transaction = XDB.Connection.BeginTransaction())
                    {
                        // The ID is Intecon's, so the rows go in by SQL that names it.
                        XDB.Transaction = transaction;
                        foreach (InteconInstallment inst in toAdd)
                        {
                            // ExecuteCommand sends the {n} placeholders as parameters, so the
                            // values are not written into the SQL text.
                            XDB.ExecuteCommand("INSERT INTO InteconInstallments (ID, IntClientNumber, Surname, Empl, TType, Bank, Reference, PromissoryID, InstStatus, Installment, Cycle, InstDate, Track, Amount, Contract_Number) " +
                                "VALUES ({0}, {1}, {2}, {3}, {4}, {5}, {6}, {7}, {8}, {9}, {10}, {11}, {12}, {13}, {14})",
                                inst.ID, inst.IntClientNumber, inst.Surname, inst.Empl, inst.TType, inst.Bank, inst.Reference, inst.PromissoryID,
                                inst.InstStatus, inst.Installment, inst.Cycle, inst.InstDate, inst.Track, inst.Amount, inst.Contract_Number);
                        }
                        // If any insert throws, the using block disposes the transaction without
                        // committing it, so none of this click's instalments remain.
                        transaction.Commit();
                    }
                    // The count is taken only after Commit has succeeded.
                    added = toAdd.Count;
                }
            }
            int count = Contracts != null ? Contracts.Count : Installments.Count;
            // Rows repeated within the file count as already held. For example, 10 rows of which 7
            // are new read "7 of 10 row(s) added; 3 already held."
            lblResult.Text = added + " of " + count + " row(s) added; " + (count - added) + " already held.";
        }

        /// <summary>
        /// The file's rows after its header line, each value set on the field its column names
        /// (numbers with a decimal point, dates as the computer writes them or as yyyy-MM-dd).
        /// </summary>
        static List<T> ReadRows<T>(string[] lines, List<string> header) where T : new()
        {
            // The array runs parallel to header. A column that names no property of T gives null,
            // and its values are skipped.
            PropertyInfo[] fields = header.Select(x => typeof(T).GetProperty(x, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase)).ToArray();
            List<T> rows = new List<T>();
            // Index 0 is the header, so rows start at 1.
            for (int l = 1; l < lines.Length; l++)
            {
                string[] values = SplitLine(lines[l]);
                T row = new T();
                // A short row leaves its later properties at their defaults, and values beyond the
                // header's width are ignored.
                for (int i = 0; i < fields.Length && i < values.Length; i++)
                {
                    string value = values[i].Trim();
                    // An empty value also leaves the property at its default rather than failing
                    // to parse.
                    if (fields[i] == null || !fields[i].CanWrite || value == "")
                    {
                        continue;
                    }
                    // Nullable properties are unwrapped so that an int? column parses as an int.
                    Type type = Nullable.GetUnderlyingType(fields[i].PropertyType) ?? fields[i].PropertyType;
                    try
                    {
                        if (type == typeof(DateTime))
                        {
                            fields[i].SetValue(row, DateTime.Parse(value, CultureInfo.CurrentCulture));
                        }
                        else if (type == typeof(string))
                        {
                            fields[i].SetValue(row, value);
                        }
                        else
                        {
                            // Every non-date, non-string value is parsed as a double and then
                            // converted. An int property gets Convert's rounding to the nearest
                            // even, so "2.5" becomes 2 and "3.5" becomes 4, and a value too large
                            // for the type raises OverflowException.
                            fields[i].SetValue(row, Convert.ChangeType(double.Parse(value, NumberStyles.Float, CultureInfo.InvariantCulture), type));
                        }
                    }
                    catch (Exception ex) when (ex is FormatException || ex is OverflowException)
                    {
                        throw new FormatException("line " + (l + 1) + ", " + header[i] + " \"" + value + "\" is not a " + (type == typeof(DateTime) ? "date." : "number."));
                    }
                }
                rows.Add(row);
            }
            return rows;
        }

        /// <summary>
        /// The comma-separated values of a line; a value in double quotes may hold commas and "".
        /// </summary>
        static string[] SplitLine(string line)
        {
            List<string> values = new List<string>();
            StringBuilder value = new StringBuilder();
            bool quoted = false;
            for (int i = 0; i < line.Length; i++)
            {
                char c = line[i];
                // A doubled quote inside a quoted value gives one quote character. For example,
                // "a,""b""",c splits into a,"b" and c.
                if (c == '"' && quoted && i + 1 < line.Length && line[i + 1] == '"')
                {
                    value.Append('"');
                    i++;
                }
                else if (c == '"')
                {
                    // A lone quote only switches quoting and is not kept, wherever it stands in
                    // the value.
                    quoted = !quoted;
                }
                else if (c == ',' && !quoted)
                {
                    values.Add(value.ToString());
                    value.Clear();
                }
                else
                {
                    value.Append(c);
                }
            }
            // The last value is always added, so an empty line gives one empty value and "a,"
            // gives "a" and "".
            values.Add(value.ToString());
            return values.ToArray();
        }
    }
}
