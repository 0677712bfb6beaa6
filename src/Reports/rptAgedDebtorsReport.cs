/*
 * The Aged Debtors report printed from ctrlDebtorsAgedWithFA: the loaded List<AgedDebtorReport> under
 * the grid's columns (less the period and payment detail), with each row's firearms and the dispatch and
 * licence statuses that a status check filled in.
 */
using System.Windows.Forms;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;

namespace FinAdmin.Reports
{
    /// <summary>Parameter 0 is the dealer name; bsData takes the rows.</summary>
    public class rptAgedDebtorsReport : XtraReport
    {
        public BindingSource bsData = new BindingSource();

        public rptAgedDebtorsReport()
        {
            DisplayName = "Aged Debtors Report";
            DataSource = bsData;
            Parameters.Add(new Parameter { Name = "DealerName", Description = "Dealer" });
            Columns.Add("Branch");
            Columns.Add("LayById");
            Columns.Add("AgreementNumber");
            Columns.Add("CustomerNumber");
            Columns.Add("CustomerIDNumber");
            Columns.Add("TransactionDate", null, "d");
            Columns.Add("ContractStatus");
            Columns.Add("DealerAmount", null, "{0:N2}");
            Columns.Add("Value", null, "{0:N2}");
            Columns.Add("Terms");
            Columns.Add("TotalDO", null, "{0:N2}");
            Columns.Add("TotalBS", null, "{0:N2}");
            Columns.Add("TotalBranch", null, "{0:N2}");
            Columns.Add("TermsPaid");
            Columns.Add("TermsOuts");
            Columns.Add("TotalPaid", null, "{0:N2}");
            Columns.Add("Balance", null, "{0:N2}");
            Columns.Add("DOStatus");
            Columns.Add("ActionRequired");
            Columns.Add("LastPaymentDate", null, "d");
            Columns.Add("DaysSinceLastPayment");
            Columns.Add("firearms", "Firearms (serial, at branch, licence)");
        }
    }
}
