/*
 * Splits one bank statement line into child lines that add up to it, so each part can be mapped on
 * its own: a child is a copy of the line (same account, date and bank id) with its own description
 * and amount on the line's side (credit or debit), SplitID = the line's ID; the line itself gets
 * Split set, which keeps it out of the mapping passes. New (IsNew) starts with no children; edit
 * loads the line's children, and Save writes the added and removed ones. Opened by
 * ctrlBankStatementMapping's "Create Split Records" and "Edit Spit Records" with BSID.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using FinDataLib;

namespace FinAdmin.UserControls
{
    public partial class frmEditBSSplitcs : XtraForm
    {
        FINDataContext XDB = new FINDataContext();
        BankStatement Line;
        List<BankStatement> SplitList = new List<BankStatement>();

        public bool IsNew;
        public int BSID;

        public frmEditBSSplitcs()
        {
            InitializeComponent();
        }

        private void frmEditBSSplitcs_Load(object sender, EventArgs e)
        {
            Line = XDB.BankStatements.Where(x => x.ID == BSID).FirstOrDefault();
            if (Line == null)
            {
                XtraMessageBox.Show("The bank statement line was not found.", "Split", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                btnSave.Enabled = false;
                btnAdd.Enabled = false;
                return;
            }
            Text = IsNew ? "Create Split Records" : "Edit Split Records";
            txtDate.Text = Line.TransactionDate.ToShortDateString();
            txtDescription.Text = Line.TransactionDescription;
            txtAmount.Text = LineAmount().ToString("N2");
            txtSplitDescription.Text = Line.TransactionDescription;
            if (!IsNew)
            {
                SplitList = XDB.BankStatements.Where(x => x.SplitID == BSID).OrderBy(x => x.ID).ToList();
            }
            ShowSplits();
        }

        /// <summary>
        /// The line's amount: its credit, or its debit for a debit line.
        /// </summary>
        double LineAmount()
        {
            return Line.Credit > 0 ? Line.Credit : Line.Debit;
        }

        double Remaining()
        {
            return Math.Round(LineAmount() - SplitList.Sum(x => x.Credit + x.Debit), 2);
        }

        void ShowSplits()
        {
            bsSplits.DataSource = null;
            bsSplits.DataSource = SplitList;
            gvSplits.RefreshData();
            txtRemaining.Text = Remaining().ToString("N2");
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            double amount = Math.Round(Convert.ToDouble(txtSplitAmount.EditValue ?? 0), 2);
            if (amount <= 0 || amount > Remaining())
            {
                XtraMessageBox.Show("The amount must be more than 0 and at most " + Remaining().ToString("N2") + ".", "Split", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            SplitList.Add(new BankStatement
            {
                AccountID = Line.AccountID,
                TransactionDate = Line.TransactionDate,
                TransactionID = Line.TransactionID,
                TransactionReference = Line.TransactionReference,
                TransactionDescription = txtSplitDescription.Text.Trim(),
                Credit = Line.Credit > 0 ? amount : 0,
                Debit = Line.Credit > 0 ? 0 : amount,
                ReconReference = "NA",
                SplitID = Line.ID
            });
            txtSplitAmount.EditValue = null;
            ShowSplits();
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            var split = gvSplits.GetRow(gvSplits.FocusedRowHandle) as BankStatement;
            if (split == null)
            {
                return;
            }
            if (split.ID != 0)
            {
                XDB.BankStatements.DeleteOnSubmit(split);
            }
            SplitList.Remove(split);
            ShowSplits();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (SplitList.Count == 0 || Remaining() != 0)
            {
                XtraMessageBox.Show("The split records must add up to the line's amount of " + LineAmount().ToString("N2") + ".", "Split", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            foreach (var split in SplitList.Where(x => x.ID == 0))
            {
                XDB.BankStatements.InsertOnSubmit(split);
            }
            Line.Split = true;
            XDB.SubmitChanges();
            Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
