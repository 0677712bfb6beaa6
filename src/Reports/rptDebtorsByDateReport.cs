/*
 * The Debtors By Date report printed from ctrlDebtorsByDate: the loaded List<DebtorByDateReport> under
 * the grid's visible columns, headed by the period.
 */
using System.Windows.Forms;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;

namespace FinAdmin.Reports
{
    /// <summary>Parameters by position: 0 start date, 1 end date; bsData takes the rows.</summary>
    public class rptDebtorsByDateReport : XtraReport
    {
        public BindingSource bsData = new BindingSource();

        public rptDebtorsByDateReport()
        {
            DisplayName = "Debtors By Date";
            DataSource = bsData;
            Parameters.Add(new Parameter { Name = "DateFrom", Description = "From" });
            Parameters.Add(new Parameter { Name = "DateTo", Description = "To" });
            Columns.Add("AgreementNumber");
            Columns.Add("TransactionDate", null, "d");
            Columns.Add("ContractStatus");
            Columns.Add("DealerAmount", null, "{0:N2}");
            Columns.Add("Value", null, "{0:N2}");
            Columns.Add("BranchPaid");
            Columns.Add("TotalPaid", null, "{0:N2}");
            Columns.Add("Balance", null, "{0:N2}");
        }
    }
}
