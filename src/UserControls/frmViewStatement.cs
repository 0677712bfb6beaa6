/*
 * The statement of one agreement (the caller sets LayById): the amount repayable and each penalty
 * as debits, and each payment as a credit (branch payments that are not void, bank statement
 * credits mapped to the agreement's number, completed debit order instalments), in date order with
 * the running balance, as the API's statement has them. Print shows it as a report in the preview,
 * from which it prints or exports; Export PDF writes it to a file.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using FinAdmin.Reports;
using FinDataLib;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace FinAdmin.UserControls
{
    public partial class frmViewStatement : DevExpress.XtraEditors.XtraForm
    {
        public int LayById;
        List<StatementLine> Lines = new List<StatementLine>();
        double TotalPaid;
        double Balance;

        public class StatementLine
        {
            public DateTime Date { get; set; }
            public string Description { get; set; }
            public double Debit { get; set; }
            public double Credit { get; set; }
            public double Balance { get; set; }
        }

        public frmViewStatement()
        {
            InitializeComponent();
        }

        private void frmViewStatement_Load(object sender, EventArgs e)
        {
            using (FINDataContext XDB = new FINDataContext())
            {
                LayByAgreement agreement = XDB.LayByAgreements.Where(x => x.LayById == LayById).FirstOrDefault();
                if (agreement == null)
                {
                    btnPrint.Enabled = false;
                    btnExport.Enabled = false;
                    XtraMessageBox.Show("The agreement was not found.", "Statement", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                ClientUser client = agreement.ClientUser ?? new ClientUser();
                txtAgreementNumber.Text = agreement.AgreementNumber;
                txtClient.Text = (client.Title + " " + client.FirstName + " " + client.LastName).Trim();

                Lines = new List<StatementLine>();
                Lines.Add(new StatementLine { Date = agreement.CreateDate, Description = "Lay-by agreement " + agreement.AgreementNumber, Debit = agreement.AmountRepayable });
                foreach (PaymentPenalty penalty in agreement.PaymentPenalties)
                {
                    Lines.Add(new StatementLine { Date = penalty.TransDate, Description = "Penalty: " + penalty.PenaltyType, Debit = penalty.Amount });
                }
                foreach (LayByPayment payment in agreement.LayByPayments.Where(x => x.PaymentVoid != true))
                {
                    Lines.Add(new StatementLine { Date = payment.PaymentDate, Description = "Payment at branch: " + payment.BranchName, Credit = payment.PaymentAmount });
                }
                foreach (BankStatement bs in agreement.BSMappings.SelectMany(x => x.BankStatements).Where(x => x.Mapped && x.Credit > 0))
                {
                    Lines.Add(new StatementLine { Date = bs.TransactionDate, Description = "Bank payment: " + bs.TransactionDescription, Credit = bs.Credit });
                }
                foreach (InteconInstallment inst in agreement.AgreementPromissories.SelectMany(x => x.InteconInstallments).Where(x => x.InstStatus == "COMPLETED" && x.InstDate.HasValue))
                {
                    Lines.Add(new StatementLine { Date = inst.InstDate.Value, Description = "Debit order: " + inst.Reference, Credit = inst.Amount });
                }
            }

            // In date order (lines of one date keep the order above); each carries the balance after it.
            Lines = Lines.OrderBy(x => x.Date).ToList();
            Balance = 0;
            foreach (StatementLine line in Lines)
            {
                Balance = Math.Round(Balance + line.Debit - line.Credit, 2);
                line.Balance = Balance;
            }
            TotalPaid = Math.Round(Lines.Sum(x => x.Credit), 2);
            txtTotalPaid.EditValue = TotalPaid;
            txtBalance.EditValue = Balance;
            bsStatement.DataSource = Lines;
        }

        private rptStatement CreateReport()
        {
            rptStatement report = new rptStatement();
            report.bsData.DataSource = Lines;
            report.Parameters[0].Value = txtAgreementNumber.Text;
            report.Parameters[1].Value = txtClient.Text;
            report.Parameters[2].Value = DateTime.Today;
            report.Parameters[3].Value = TotalPaid.ToString("N2");
            report.Parameters[4].Value = Balance.ToString("N2");
            return report;
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            ReportPrintTool printTool = new ReportPrintTool(CreateReport());
            printTool.ShowPreviewDialog();
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog dialog = new SaveFileDialog { Filter = "PDF (*.pdf)|*.pdf", FileName = "Statement " + txtAgreementNumber.Text + ".pdf" })
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    CreateReport().ExportToPdf(dialog.FileName);
                }
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
