/*
 * Tests the payment analysis and Excel payment importer screens by seeding the test database,
 * driving each screen's private controls through the Screens helpers, and checking what the grids
 * show and what the import stores. The analysis test inserts six imports and runs each of six
 * radio filters in turn. The importer test writes one sheet as .xlsx or .csv and processes,
 * analyses and imports it twice. It then checks the ContractPaymentImports table. Message boxes
 * are answered Yes through XtraMessageBox.Answer, which the finally block resets.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraWaitForm;
using FinAdmin.UserControls;
using FinDataLib;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using static FinAdmin.Tests.Screens;

namespace FinAdmin.Tests
{
    /// <summary>
    /// The Excel payment importer and the contract payment analysis, driven through their screens on
    /// the test database.
    /// </summary>
    [Collection("Database")]
    public class PaymentImportTests
    {

        /// <summary>
        /// Reads LayById from each row of gridControl1's main view, in view order, stopping at the
        /// first index where GetRow returns null. The list follows the view's current filter and is
        /// empty when the grid has no rows.
        /// </summary>
        static List<int> GridLayByIds(Control root)
        {
            GridView view = (GridView)Get<GridControl>(root, "gridControl1").MainView;
            List<int> ids = new List<int>();
            for (int i = 0; view.GetRow(i) != null; i++)
            {
                ids.Add((int)view.GetRowCellValue(i, "LayById"));
            }
            return ids;
        }

        [Fact]
        public void AnalysisShowsTheImportedRowsOfEachFilter()
        {
            UiThread.Run(() =>
            {
                // Emptying the table first keeps rows left by other tests out of the grid.
                TestDb.Empty("ContractPaymentImports");
                DateTime d = new DateTime(2024, 3, 5);
                // LayById: paid, cancelled, duplicate; 6 lies outside the date range.
                TestDb.Insert(
                    new ContractPaymentImport { LayById = 1, TransactionDate = d, IsPaid = false },
                    new ContractPaymentImport { LayById = 2, TransactionDate = d, IsPaid = true },
                    new ContractPaymentImport { LayById = 3, TransactionDate = d, IsContractCancelled = true },
                    new ContractPaymentImport { LayById = 4, TransactionDate = d, IsContractCancelled = true, IsPaid = true },
                    new ContractPaymentImport { LayById = 5, TransactionDate = d, IsPaid = true, IsDuplicate = true },
                    new ContractPaymentImport { LayById = 6, TransactionDate = d.AddMonths(1), IsPaid = false });
                // Each entry lists the rows that the filter at that index must show. For example,
                // index 2 expects 2 and 5, the paid rows that are not cancelled. No entry contains
                // 6, because its date falls in April.
                string[] expected = { "1,2,3,4,5", "1", "2,5", "3", "4", "5" };

                ctrlContractPaymentAnalysis screen = new ctrlContractPaymentAnalysis();
                using (Form form = Show(screen))
                {
                    // The date picker is the first control inside pnlDT. The March range set here
                    // is what leaves row 6 out.
                    ctrDTPicker picker = (ctrDTPicker)Get<PanelControl>(screen, "pnlDT").Controls[0];
                    picker.DateFrom = new DateTime(2024, 3, 1);
                    picker.DateTo = new DateTime(2024, 3, 31);
                    ProgressPanel wait = Get<ProgressPanel>(screen, "pgpPayments");
                    for (int filter = 0; filter < 6; filter++)
                    {
                        Get<RadioGroup>(screen, "rgUnPaid").SelectedIndex = filter;
                        Get<SimpleButton>(screen, "btnProcessReport").PerformClick();
                        // pgpPayments is visible while the report loads, so pumping until it hides
                        // lets the grid fill before its rows are read.
                        UiThread.PumpUntil(() => !wait.Visible);
                        Assert.Equal(expected[filter], string.Join(",", GridLayByIds(screen)));
                    }
                }
            });
        }

        [Theory]
        [InlineData(".xlsx")]
        [InlineData(".csv")]
        public void ImporterMarksAndImportsTheSheetRows(string extension)
        {
            UiThread.Run(() =>
            {
                TestDb.Empty("ContractPaymentImports", "LayByAgreement", "DealerJournal");
                // Insert returns the rows with their new keys, so lb[i].LayById below matches the
                // stored agreements.
                LayByAgreement[] lb = TestDb.Insert(
                    new LayByAgreement { AgreementNumber = "LB31", TransCancelled = true },
                    new LayByAgreement { AgreementNumber = "LB32", DealerAmountPaid = true, DealerPaymentRef = "Recon7" },
                    new LayByAgreement { AgreementNumber = "LB33", DealerAmountPaid = true, DealerPaymentRef = "2024/03/01" },
                    new LayByAgreement { AgreementNumber = "LB34" },
                    new LayByAgreement { AgreementNumber = "LB35" });
                // This journal links lb[2] to bank statement 42, which the import is expected to
                // store as PaymentRef "42" with method "BANK".
                TestDb.Insert(new DealerJournal { LayByID = lb[2].LayById, JournalType = "Lay-by Agreement", Paid = true, BankStatementID = 42 });
                DateTime d = new DateTime(2024, 3, 4);
                // Imported before: the agreement's row for that date is updated, not added again.
                TestDb.Insert(new ContractPaymentImport { LayById = lb[0].LayById, TransactionDate = d, Dealer = "Old", PaymentRef = "x" });

                // Columns as the importer reads them: 0 id, 1 dealer, 2 date, 6 client, 11 amount, 28 paid date, 29 bank.
                List<object[]> rows = new List<object[]>
                {
                    Row("LBID", "Dealer", "Date", "Client", "Amount", "Paid", "Bank"),
                    Row(lb[0].LayById, "Dealer A", d, "C1", 100.0, null, null),
                    Row(lb[1].LayById, "Dealer B", d.AddDays(1), "C2", 200.0, d.AddDays(6), "FNB"),
                    Row(lb[2].LayById, "Dealer C", d.AddDays(2), "C3", 300.0, d.AddDays(7), null),
                    Row(lb[3].LayById, "Dealer D", d.AddDays(3), "C4", 400.0, null, null),
                    Row(lb[3].LayById, "Dealer D", d.AddDays(4), "C4", 400.0, null, null),
                    Row(lb[4].LayById, "Dealer E", null, "C5", 500.0, null, null),
                    Row("Total", null, null, null, 1400.0, null, null)
                };
                // The GUID keeps the file name from clashing with other files in the temp folder.
                string file = Path.Combine(Path.GetTempPath(), "payments-" + Guid.NewGuid().ToString("N") + extension);
                if (extension == ".csv")
                {
                    // Dates are written as yyyy-MM-dd and other values in invariant culture. Null
                    // cells convert to empty strings, so every line still has 30 fields.
                    File.WriteAllLines(file, rows.Select(r => string.Join(",", r.Select(v => v is DateTime t ? t.ToString("yyyy-MM-dd") : Convert.ToString(v, CultureInfo.InvariantCulture)))));
                }
                else
                {
                    WriteXlsx(file, rows);
                }

                // Answering Yes to every message box keeps the test from stopping at a modal
                // dialog.
                XtraMessageBox.Answer = (text, caption, buttons) => DialogResult.Yes;
                ctrlExelPaymentImporter screen = new ctrlExelPaymentImporter();
                try
                {
                    using (Form form = Show(screen))
                    {
                        // What btnOpenFileInv does once its file dialog gives a name.
                        Get<DevExpress.XtraSpreadsheet.SpreadsheetControl>(screen, "sscTransactions").LoadDocument(file);
                        // The button is enabled by hand because the file dialog path that would
                        // enable it is skipped.
                        screen.btnProcessFile.Enabled = true;
                        screen.btnProcessFile.PerformClick();
                        // Six rows are expected: the header and Total rows are dropped, while
                        // lb[3]'s two rows and lb[4]'s undated row stay.
                        Assert.Equal(6, GridLayByIds(screen).Count);

                        Get<DevExpress.XtraTab.XtraTabControl>(screen, "xtImport").SelectedTabPageIndex = 1;
                        // DoEvents lets the tab switch be processed before the buttons on that
                        // page are clicked.
                        Application.DoEvents();
                        SimpleButton analize = Get<SimpleButton>(screen, "btnAnalize");
                        SimpleButton import = Get<SimpleButton>(screen, "btnImportTransactions");
                        analize.PerformClick();
                        // Analysis runs in the background with its button disabled, so waiting for
                        // the button to come back marks its end. The same holds for Import below.
                        UiThread.PumpUntil(() => analize.Enabled);
                        import.PerformClick();
                        UiThread.PumpUntil(() => import.Enabled);

                        // The sheet again: Process hides Import until the rows are analysed, Import
                        // waits while the analysis runs, and the import updates the stored rows,
                        // the one without a date too, rather than adding them again.
                        Get<DevExpress.XtraTab.XtraTabControl>(screen, "xtImport").SelectedTabPageIndex = 0;
                        Application.DoEvents();
                        screen.btnProcessFile.PerformClick();
                        Get<DevExpress.XtraTab.XtraTabControl>(screen, "xtImport").SelectedTabPageIndex = 1;
                        Application.DoEvents();
                        Assert.False(import.Visible);
                        analize.PerformClick();
                        // Import is disabled here because the analysis just started is still
                        // running.
                        Assert.False(import.Enabled);
                        UiThread.PumpUntil(() => analize.Enabled);
                        import.PerformClick();
                        UiThread.PumpUntil(() => import.Enabled);
                    }
                }
                finally
                {
                    XtraMessageBox.Answer = null;
                    File.Delete(file);
                }

                // A new context reads back what the screen saved, rather than anything cached by
                // the inserts above.
                using (FINDataContext db = new FINDataContext())
                {
                    // The test expects the undated lb[4] row to sort first. It is removed so that
                    // the indexes below follow the sheet's dated rows.
                    List<ContractPaymentImport> saved = db.ContractPaymentImports.OrderBy(x => x.TransactionDate).ToList();
                    // There are six rows because the pre-inserted lb[0] row was updated rather
                    // than added, and the second import added nothing.
                    Assert.Equal(6, saved.Count);
                    Assert.Equal(lb[4].LayById, saved[0].LayById);
                    saved.RemoveAt(0);
                    // lb[0] keeps the Dealer "Old" of its earlier row and is marked cancelled,
                    // matching its agreement's TransCancelled.
                    Assert.Equal(("Old", true, false, false), (saved[0].Dealer, saved[0].IsContractCancelled, saved[0].IsPaid, saved[0].IsDuplicate));
                    // lb[1]'s DealerPaymentRef "Recon7" is expected as method "RECON", with the
                    // paid date from column 28.
                    Assert.Equal((true, true, "RECON", "Recon7", d.AddDays(6)), (saved[1].IsPaid, saved[1].IsContractPaid, saved[1].PaymentMethod, saved[1].PaymentRef, saved[1].PaymentDate));
                    Assert.Equal((true, true, "BANK", "42", "C3", 300.0), (saved[2].IsPaid, saved[2].IsContractPaid, saved[2].PaymentMethod, saved[2].PaymentRef, saved[2].ClientID, saved[2].PaymentAmount));
                    // lb[3] appears twice on the sheet, so both of its stored rows are expected to
                    // be marked duplicates and neither paid nor cancelled.
                    Assert.True(saved[3].IsDuplicate && saved[4].IsDuplicate && !saved[3].IsPaid && !saved[3].IsContractPaid && !saved[3].IsContractCancelled);
                }
            });
        }

        /// <summary>
        /// A sheet row with its values in the columns the importer reads.
        /// </summary>
        static object[] Row(object id, object dealer, object date, object client, object amount, object paid, object bank)
        {
            // Thirty slots make column 29 exist. Unset cells stay null, which WriteXlsx skips and
            // the CSV writes as empty fields.
            object[] row = new object[30];
            row[0] = id;
            row[1] = dealer;
            row[2] = date;
            row[6] = client;
            row[11] = amount;
            row[28] = paid;
            row[29] = bank;
            return row;
        }

        /// <summary>
        /// The least .xlsx that a reader takes: one sheet, text inline, dates as numbers in a date style.
        /// </summary>
        static void WriteXlsx(string file, List<object[]> rows)
        {
            // The worksheet XML is built by hand, one row element per list entry, numbered from 1.
            StringBuilder sheet = new StringBuilder("<worksheet xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\"><sheetData>");
            for (int r = 0; r < rows.Count; r++)
            {
                sheet.Append("<row r=\"" + (r + 1) + "\">");
                for (int c = 0; c < rows[r].Length; c++)
                {
                    object v = rows[r][c];
                    // Columns below 26 get one letter and later ones an "A" prefix. For example, c
                    // = 28 gives "AC" and c = 29 gives "AD". The scheme only covers up to 52
                    // columns.
                    string cell = (c < 26 ? "" : "A") + (char)('A' + c % 26) + (r + 1);
                    if (v is string s)
                        sheet.Append("<c r=\"" + cell + "\" t=\"inlineStr\"><is><t>" + s + "</t></is></c>");
                    else if (v is DateTime t)
                        sheet.Append("<c r=\"" + cell + "\" s=\"1\"><v>" + t.ToOADate().ToString(CultureInfo.InvariantCulture) + "</v></c>");
                    else if (v != null)
                        sheet.Append("<c r=\"" + cell + "\"><v>" + Convert.ToString(v, CultureInfo.InvariantCulture) + "</v></c>");
                }
                sheet.Append("</row>");
            }
            sheet.Append("</sheetData></worksheet>");
            // The workbook and styles parts share these namespace declarations.
            const string ns = "xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\" xmlns:r=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships\"";
            // These are the least parts a reader needs. The workbook's one sheet points through
            // rId1 in the relationships part to sheet1.xml. Style 1 uses built-in number format
            // 14, a date format, so the OADate numbers written for s="1" cells read back as dates.
            Dictionary<string, string> parts = new Dictionary<string, string>
            {
                ["[Content_Types].xml"] = "<Types xmlns=\"http://schemas.openxmlformats.org/package/2006/content-types\"><Default Extension=\"xml\" ContentType=\"application/xml\"/></Types>",
                ["xl/workbook.xml"] = "<workbook " + ns + "><sheets><sheet name=\"Payments\" sheetId=\"1\" r:id=\"rId1\"/></sheets></workbook>",
                ["xl/_rels/workbook.xml.rels"] = "<Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\"><Relationship Id=\"rId1\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/worksheet\" Target=\"worksheets/sheet1.xml\"/></Relationships>",
                ["xl/styles.xml"] = "<styleSheet " + ns + "><cellXfs count=\"2\"><xf numFmtId=\"0\"/><xf numFmtId=\"14\" applyNumberFormat=\"1\"/></cellXfs></styleSheet>",
                ["xl/worksheets/sheet1.xml"] = sheet.ToString()
            };
            // The archive owns the stream from File.Create and closes it on dispose. Each entry's
            // writer is disposed before the next entry is created, since Create mode allows only
            // one open entry at a time.
            using (ZipArchive zip = new ZipArchive(File.Create(file), ZipArchiveMode.Create))
            {
                foreach (KeyValuePair<string, string> part in parts)
                {
                    using (StreamWriter writer = new StreamWriter(zip.CreateEntry(part.Key).Open()))
                    {
                        writer.Write(part.Value);
                    }
                }
            }
        }
    }
}
