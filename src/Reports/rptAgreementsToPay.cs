/*
 * The Agreements To Pay report printed from ctrlAgreementsToPay: the loaded List<AgreementsToPayReport>
 * under the grid's visible columns, headed by the dealer and the period.
 */
using System.Windows.Forms;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;

namespace FinAdmin.Reports
{
    /// <summary>Parameters by position: 0 dealer name, 1 start date, 2 end date; bsData takes the rows.</summary>
    public class rptAgreementsToPay : XtraReport
    {
        public BindingSource bsData = new BindingSource();

        public rptAgreementsToPay()
        {
            DisplayName = "Agreements To Pay";
            DataSource = bsData;
            Parameters.Add(new Parameter { Name = "DealerName", Description = "Dealer" });
            Parameters.Add(new Parameter { Name = "DateFrom", Description = "From" });
            Parameters.Add(new Parameter { Name = "DateTo", Description = "To" });
            Columns.Add("Branch");
            Columns.Add("AgreementNumber", "Agr Number");
            Columns.Add("TransactionDate", "Tr Date", "d");
            Columns.Add("ContractStatus", "Status");
            Columns.Add("Value", null, "{0:N2}");
            Columns.Add("DealerAmount", "Payable", "{0:N2}");
            Columns.Add("Terms", "Trm", "{0:N0}");
            Columns.Add("PaymentMethod");
            Columns.Add("BranchPaid", "Br Paid");
            Columns.Add("TotalDO", null, "{0:N2}");
            Columns.Add("TotalBS", null, "{0:N2}");
            Columns.Add("TotalBranch", null, "{0:N2}");
            Columns.Add("TermsPaid", "Trm Paid");
            Columns.Add("TermsOuts", "Trm Out");
            Columns.Add("TotalPaid", null, "{0:N2}");
            Columns.Add("Balance", null, "{0:N2}");
        }
    }
}
