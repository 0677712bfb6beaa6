/*
 * The Debtors Report printed from ctrlDebtorsReport: the loaded List<DebtorReport> under the grid's
 * visible columns, headed by the dealer and the period.
 */
using System.Windows.Forms;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;

namespace FinAdmin.Reports
{
    /// <summary>Parameters by position: 0 dealer name, 1 start date, 2 end date; bsData takes the rows.</summary>
    public class rptDebtorsReport : XtraReport
    {
        public BindingSource bsData = new BindingSource();

        public rptDebtorsReport()
        {
            DisplayName = "Debtors Report";
            DataSource = bsData;
            Parameters.Add(new Parameter { Name = "DealerName", Description = "Dealer" });
            Parameters.Add(new Parameter { Name = "DateFrom", Description = "From" });
            Parameters.Add(new Parameter { Name = "DateTo", Description = "To" });
            Columns.Add("Branch");
            Columns.Add("AgreementNumber", "Agr Number");
            Columns.Add("TransactionDate", "Tr Date", "d");
            Columns.Add("ContractStatus", "Status");
            Columns.Add("Value", null, "{0:N2}");
            Columns.Add("Installment", "Inst", "{0:N2}");
            Columns.Add("Terms", "Trm", "{0:N0}");
            Columns.Add("PaymentMethod");
            Columns.Add("FirstPaymentDate", "1st Payment Date", "d");
            Columns.Add("BranchPaid", "Br Paid");
            Columns.Add("PeriodDO", null, "{0:N2}");
            Columns.Add("DOStatus");
            Columns.Add("PeriodBS", null, "{0:N2}");
            Columns.Add("PeriodBranch", null, "{0:N2}");
            Columns.Add("TotalDO", null, "{0:N2}");
            Columns.Add("TotalBS", null, "{0:N2}");
            Columns.Add("TotalBranch", null, "{0:N2}");
            Columns.Add("TermsPaid", "Trm Paid");
            Columns.Add("TermsOuts", "Trm Out");
            Columns.Add("LastPaymentDate", "Last Payment", "d");
            Columns.Add("DaysSinceLastPayment", "Days Since Last Pmt", "{0:N0}");
            Columns.Add("TotalPaid", null, "{0:N2}");
            Columns.Add("Balance", null, "{0:N2}");
            Columns.Add("ActionRequired", "Act Req");
        }
    }
}
