/*
 * The Contract Payment Method Summary printed from ctrlActiveContratSummary: the loaded
 * List<ActiveContratSummary> under the grid's columns.
 */
using System.Windows.Forms;
using DevExpress.XtraReports.UI;

namespace FinAdmin.Reports
{
    /// <summary>No parameters; bsData takes the rows.</summary>
    public class rptActiveContratSummary : XtraReport
    {
        public BindingSource bsData = new BindingSource();

        public rptActiveContratSummary()
        {
            DisplayName = "Contract Payment Method Summary";
            DataSource = bsData;
            Columns.Add("Branch");
            Columns.Add("PaymentMethod");
            Columns.Add("Value", null, "{0:N2}");
            Columns.Add("DealerAmount", "Dealer Amount", "{0:N2}");
            Columns.Add("Installment", "Instalments", "{0:N2}");
            Columns.Add("TotalPaid", null, "{0:N2}");
            Columns.Add("Balance", null, "{0:N2}");
            Columns.Add("Count", "Count");
        }
    }
}
