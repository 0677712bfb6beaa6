/*
 * The Dealer Summary printed from ctrlBranchStats: the loaded List<BranchStatsReport> under the grid's
 * visible columns, headed by the period.
 */
using System.Windows.Forms;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;

namespace FinAdmin.Reports
{
    /// <summary>Parameters by position: 0 start date, 1 end date; bsData takes the rows.</summary>
    public class rptBranchStats : XtraReport
    {
        public BindingSource bsData = new BindingSource();

        public rptBranchStats()
        {
            DisplayName = "Dealer Summary";
            DataSource = bsData;
            Parameters.Add(new Parameter { Name = "DateFrom", Description = "From" });
            Parameters.Add(new Parameter { Name = "DateTo", Description = "To" });
            Columns.Add("Branch");
            Columns.Add("AgreementCount", null, "{0:#}");
            Columns.Add("AgreementThree", "3 Months", "{0:#}");
            Columns.Add("AgreementSix", "6 Months", "{0:#}");
            Columns.Add("AgreementTwelve", "12 Months", "{0:#}");
            Columns.Add("AgreementCancelled", "Cancelled", "{0:#}");
            Columns.Add("AgreementSettled", "Settled / Released", "{0:#}");
            Columns.Add("AgreementActive", "Active", "{0:#}");
            Columns.Add("InvoiceAmount", null, "{0:N2}");
            Columns.Add("Deposito", null, "{0:N2}");
            Columns.Add("DealerAmount", null, "{0:N2}");
            Columns.Add("LayByAmount", null, "{0:N2}");
            Columns.Add("BonusPayable", null, "{0:N2}");
            Columns.Add("BonusPaid", null, "{0:N2}");
            Columns.Add("AvgMarkup", null, "{0:N2}");
        }
    }
}
