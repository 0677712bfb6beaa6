/*
 * Reads a chosen OFX file into a list of BankStatement rows for one bank account, shows them in
 * the grid, and then, on a background worker, inserts each row that the statement store does not
 * already hold. The worker posts its counter label and bar value back to the UI thread and reports
 * a percentage for the bar text. Excel or CSV files are only loaded into the spreadsheet control,
 * and their worksheets are listed. BSImportList is the shared state: the process button replaces
 * it, and the grid, worker and completion handler all read it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors;
using FinDataLib;
using FinAdmin.OFXEntities;
using FinAdmin.OFXCore;
using System.Linq.Expressions;

namespace FinAdmin.UserControls {
    public partial class ctrlImportBankStatement : DevExpress.XtraEditors.XtraUserControl {
        /// <summary>
        /// Replaced by a fresh context in the Load handler.
        /// </summary>
        private FINDataContext PFDB = new FINDataContext();
        private List<BankStatement> BSList = new List<BankStatement>();
        private List<BankStatement> BSImportList = new List<BankStatement>();
        private List<BankStatement> BSFilteredList = new List<BankStatement>();
        private string OFXFileName; 
        private int SelectedRecordID;
        private int SelectedMapping;
        private int PrevBSTRindex;
        private int PrevMAPTRindex;
        /// <summary>
        /// Account ID stamped on every parsed row; it stays 1 until the lookup's value changes.
        /// </summary>
        private int BankAccountID=1;
        private clsAgreements.BSFilterOption FOP = clsAgreements.BSFilterOption.All;
        /// <summary>
        /// Starts as OFX, matching the tab pages the designer selects first.
        /// </summary>
        private ImportOption IOP = ImportOption.OFX;
        public decimal RowToStart;
        private DateTime StartTime;
        private DateTime ElapsedStartTime;

        private enum ImportOption { ExcelCsv, OFX };
        
        /// <summary>
        /// Replaces the thread's culture with a copy that uses "." as decimal separator and " " as
        /// group separator. This affects everything later run on this thread, not just this
        /// control. For example, a culture with "," decimals is changed to "." here.
        /// </summary>
        public ctrlImportBankStatement() {
            InitializeComponent();
            System.Globalization.CultureInfo Myculture;
            Myculture = new System.Globalization.CultureInfo(System.Threading.Thread.CurrentThread.CurrentCulture.Name);

            if (Myculture.NumberFormat.NumberDecimalSeparator != "." ||
                Myculture.NumberFormat.NumberGroupSeparator != " ") {
                Myculture.NumberFormat.NumberDecimalSeparator = ".";
                Myculture.NumberFormat.NumberGroupSeparator = " ";
                System.Threading.Thread.CurrentThread.CurrentCulture = Myculture;
            }
        }

        private void btnClose_Click(object sender, EventArgs e) {
           
        }

        /// <summary>
        /// Fills the bank combo with the BankList enum names, binds the accounts sorted by
        /// Account_Name, and binds the import list to the grid.
        /// </summary>
        private void ctrlImportBankStatement_Load(object sender, EventArgs e) {
            PFDB = new FINDataContext();
            cmbBankName.Properties.Items.AddRange(Enum.GetNames(typeof(FinAdmin.OFXEntities.Extract.BankList)));
            bsBankAccount.DataSource = PFDB.BankAccountsFFs.OrderBy(x => x.Account_Name).ToList();
            bsBankSatementsImport.DataSource = BSImportList;
        }
      
        /// <summary>
        /// Radio index 0 picks OFX and 1 picks Excel/CSV. SetImportOptions runs even when the
        /// sender is not a RadioGroup, and then it re-applies the current option.
        /// </summary>
        private void rgExcOrOFX_SelectedIndexChanged(object sender, EventArgs e) {
            RadioGroup rg = sender as RadioGroup;
            if (rg != null) {
                switch(rg.SelectedIndex) {
                    case 0:
                        IOP = ImportOption.OFX;
                        break;
                    case 1:
                        IOP = ImportOption.ExcelCsv;
                        break;
                    default:
                        break;
                }
            }
            SetImportOptions();
        }

        /// <summary>
        /// Keeps the left settings tabs and the right data tabs on the same index, and hides the
        /// data page of the other format.
        /// </summary>
        private void SetImportOptions() {
            switch (IOP) {
                case ImportOption.ExcelCsv:
                    xtcEXcelOrOFX.SelectedTabPageIndex = 1;
                    xtcImports.SelectedTabPageIndex = 1;
                    tabOFX.PageVisible = false;
                    tabExcel.PageVisible = true;
                    break;
                case ImportOption.OFX:
                    xtcEXcelOrOFX.SelectedTabPageIndex = 0;
                    xtcImports.SelectedTabPageIndex = 0;
                    tabOFX.PageVisible = true;
                    tabExcel.PageVisible = false;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Replaces the designer's dialog with a new one that is disposed when the using block
        /// ends. The full path is kept for the parser, and the box shows only the file name. The
        /// stored path changes only when FileName is non-empty.
        /// </summary>
        private void btnOpenOFXFile_Click(object sender, EventArgs e) {
            using (xtraOpenFileDialog1 = new DevExpress.XtraEditors.XtraOpenFileDialog()) {
                xtraOpenFileDialog1.ShowDialog();
                if (!string.IsNullOrEmpty(xtraOpenFileDialog1.FileName)) {
                    OFXFileName = xtraOpenFileDialog1.FileName;
                    txtFileName.Text = xtraOpenFileDialog1.SafeFileName;
                }
            }
        }

        private void leBankAccountsRec_EditValueChanged(object sender, EventArgs e) {
          // ValueMember is AccountID, so EditValue is unboxed as int. Rows parsed after this
          // change take the new ID; rows already parsed keep the old one.
          BankAccountID = (int)leBankAccountsRec.EditValue;
        }

        private void btnOpenFileInv_Click(object sender, EventArgs e) {
            // The Excel process button stays disabled until a document has loaded.
            btnProcessFile.Enabled = false;
            using (xtraOpenFileDialog1 = new DevExpress.XtraEditors.XtraOpenFileDialog()) {
                xtraOpenFileDialog1.ShowDialog();
                if (!string.IsNullOrEmpty(xtraOpenFileDialog1.FileName)) {
                    ExclControl.LoadDocument(xtraOpenFileDialog1.FileName);
                    PopulateSheetListBox();
                    btnProcessFile.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Binds the workbook's worksheet collection to the list box and makes the first sheet
        /// active. The document must therefore have at least one worksheet.
        /// </summary>
        public void PopulateSheetListBox() {
            System.Windows.Forms.BindingSource itemSource2 = new System.Windows.Forms.BindingSource();
            itemSource2.DataSource = ExclControl.Document.Worksheets;
            lstExcelIndex.DataSource = itemSource2;

            ActiveSheet = ExclControl.Document.Worksheets[0];
            lstExcelIndex.Refresh();
            lstExcelIndex.SelectedIndex = 0;
        }

        private DevExpress.Spreadsheet.Worksheet ActiveSheet {
            get { return ExclControl.Document.Worksheets.ActiveWorksheet; }
            set { ExclControl.Document.Worksheets.ActiveWorksheet = value; }
        }

        /// <summary>
        /// Turns a zero-based column index into column letters. For example, 0 gives "A", 25 gives
        /// "Z" and 26 gives "AA". The remainder picks the last letter, and subtracting remainder+1
        /// before dividing moves to the next letter until the value drops below zero.
        /// </summary>
        private static string ExcelColumnFromNumber(int column) {
            string columnString = "";
            decimal columnNumber = column;
            while (columnNumber >= 0) {
                decimal currentLetterNumber = columnNumber % 26;
                char currentLetter = (char)(currentLetterNumber + 65);
                columnString = currentLetter + columnString;
                columnNumber = (columnNumber - (currentLetterNumber + 1)) / 26;
            }
            return columnString;
        }

        private void btnProcessOFXFile_Click(object sender, EventArgs e) {
            Extract.BankList x;
            // If the combo text is not a BankList name, TryParse leaves x at the enum's default
            // value. OFXFileName must already be set by the open button.
            Enum.TryParse(cmbBankName.EditValue.ToString(), out x);
            var ofx = Parser.GetExtract(OFXFileName, new ParserSettings(), x);

            txtAccountType.Text = ofx.BankAccount.Type;
            txtAccountCode.Text = ofx.BankAccount.AccountCode;
            txtStatementDate.Text = ofx.Header.ServerDate.ToShortDateString();
            txtInitialDate.Text = ofx.InitialDate.ToShortDateString();
            txtFinalDate.Text = ofx.FinalDate.ToShortDateString();

            // Builds a new list, so the binding source below must be pointed at it again, or the
            // grid keeps showing the old list.
            BSImportList = new List<BankStatement>();
            foreach(Transaction oft in ofx.Transactions) {
                BankStatement bsi = new BankStatement();
                bsi.AccountID = BankAccountID;
                bsi.TransactionDate = oft.Date;
                bsi.TransactionDescription = oft.Description.TrimStart().TrimEnd().Trim();
                bsi.TransactionReference = "";
                // A positive value becomes Credit and a negative value becomes a positive Debit.
                // For example, -150.25 gives Debit 150.25 and Credit 0, and a zero value gives 0
                // in both.
                bsi.Credit = oft.TransactionValue > 0 ? oft.TransactionValue : 0;
                bsi.Debit = oft.TransactionValue < 0 ? oft.TransactionValue * -1 : 0;
                bsi.Balance = 0;
                bsi.Reconciled = false;
                bsi.ReconReference = "NA";
                bsi.TransactionID = oft.Id.ToString();
                bsi.Split = false;
                bsi.SplitID = 0;
                bsi.MappingID = 0;
                bsi.BranchSettlementID = 0;
                bsi.Mapped = false;
                BSImportList.Add(bsi);
            }
            bsBankSatementsImport.DataSource = BSImportList;

            gvBSL.RefreshData();
        }

        private void btnImportBankStatement_Click(object sender, EventArgs e) {
            if (XtraMessageBox.Show("Continue to import Bank Statement?", "Import", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
                progressPanel1.Visible = true;
                // Sets the bar's maximum to the row count because PBProcessValue sets the bar to
                // the raw counter, not a percentage.
                pgbProcessList.Properties.Maximum = BSImportList.Count;
                pgbProcessList.EditValue = 0;
                // Disabled during the run because RunWorkerAsync throws while the worker is busy.
                // The completion handler enables it again.
                btnImportBankStatement.Enabled = false;
                // The count is passed as the worker argument, but ProcessList reads BSImportList
                // directly.
                bgwProcessList.RunWorkerAsync(BSImportList.Count);
            }
        }

        private void PBProcessValue(double PBValue) {
            pgbProcessList.EditValue = PBValue;
        }

        private void CounterProcess(string Counted) {
            lblCountProcess.Text = Counted;
        }

        private void bgwProcessList_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e) {
            BackgroundWorker worker = sender as BackgroundWorker;
            e.Result = ProcessList(worker, e);
        }

        /// <summary>
        /// Cancellation is checked only once, before the loop starts. The result is always 0.
        /// </summary>
        private long ProcessList(BackgroundWorker worker, System.ComponentModel.DoWorkEventArgs e) {
            long result = 0;
            if ((worker.CancellationPending == true)) {
                e.Cancel = true;
            }
            else {
                int count = 0;
                int i = 0;
                try {
                    count = 1;
                    foreach (BankStatement item in BSImportList) {
                        // These lambdas capture the variable count, not its value. The UI
                        // therefore shows whatever count holds when the posted call actually runs.
                        lblCountProcess.BeginInvoke(new MethodInvoker(() => CounterProcess(count.ToString() + " of " + BSImportList.Count.ToString())));
                        // A row counts as a duplicate when the ID, credit, debit, date and
                        // description match an entry in the store. Only rows that do not match are
                        // inserted.
                        if (!clsBankstatement.IsInBankStatement(item.TransactionID, item.Credit, item.Debit, item.TransactionDate, item.TransactionDescription)) {
                            clsBankstatement.InsertBankStatement(item);
                        }
                        count++;
                        // count has already moved past the row just handled. For example, with 4
                        // rows the first pass reports 2/4, which is 50.
                        i = (int)(((float)count / (float)BSImportList.Count) * 100.0);
                        worker.ReportProgress(i);
                        pgbProcessList.BeginInvoke(new MethodInvoker(() => PBProcessValue(count)));
                    }
                }
                catch (Exception) {
                    throw;
                }
            }
            return result;
        }

        private void bgwProcessList_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e) {
            // Runs on the UI thread. It sets only the bar's text; the bar's value is set through
            // PBProcessValue.
            pgbProcessList.Text = e.ProgressPercentage.ToString() + " %";
        }

        private void bgwProcessList_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e) {
            btnImportBankStatement.Enabled = true;
            progressPanel1.Visible = false;
            if (e.Error != null) {
                XtraMessageBox.Show("Import stopped: " + e.Error.Message, "Import", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Rebinds the same list so the grid refreshes after the run.
            bsBankSatementsImport.DataSource = BSImportList;
            gvBSL.RefreshData();
        }
    }
}
