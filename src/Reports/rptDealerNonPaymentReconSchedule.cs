/*
 * The Branch Non Payer Recon Schedule printed and mailed from ctrlBranchNonPaymentRecon: the recon
 * header (bsReconPayment, one DealerNonPaymentsRecon), then the non-payers that took credit (in
 * xrSubreportPaymentsAtDealer), the agreements and the bonuses, each under the columns its grid shows.
 */
using System.Windows.Forms;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;

namespace FinAdmin.Reports
{
    /// <summary>Parameters by position: 0 the dealer's id (hidden; the header carries it), 1 the dealer's trading name.</summary>
    public class rptDealerNonPaymentReconSchedule : XtraReport
    {
        public BindingSource bsReconPayment = new BindingSource();
        public XRSubreport xrSubreportPaymentsAtDealer = new XRSubreport { ReportSource = new XtraReport { DisplayName = "Non Payers" } };
        public XRSubreport xrSubreportAgreementsToRecon = new XRSubreport { ReportSource = new XtraReport { DisplayName = "Agreements" } };
        public XRSubreport xrSubreportBonusToRecon = new XRSubreport { ReportSource = new XtraReport { DisplayName = "Bonuses" } };

        public rptDealerNonPaymentReconSchedule()
        {
            DisplayName = "Branch Non Payer Recon Schedule";
            DataSource = bsReconPayment;
            Parameters.Add(new Parameter { Name = "DealerID", Description = "Dealer ID", Visible = false });
            Parameters.Add(new Parameter { Name = "DealerName", Description = "Dealer" });
            Columns.Add("ID", "Recon");
            Columns.Add("TransactionDate", "Posted", "d");
            Columns.Add("Reference", "Ref");
            Columns.Add("TotalAmount", "Amount", "{0:N2}");
            Columns.Add("ByUser", "By");

            XtraReport nonPayers = xrSubreportPaymentsAtDealer.ReportSource;
            nonPayers.Columns.Add("LayById");
            nonPayers.Columns.Add("TransactionDate", "Trans Date", "d");
            nonPayers.Columns.Add("DealerAmount", null, "{0:N2}");
            nonPayers.Columns.Add("TermsPaid", "Terms Paid", "{0:0}");
            nonPayers.Columns.Add("TermsOuts", "Terms Out", "{0:0}");
            nonPayers.Columns.Add("TotalPaid", "Total Paid", "{0:N2}");
            nonPayers.Columns.Add("Balance", null, "{0:N2}");
            nonPayers.Columns.Add("LastPaymentDate", "Last Pmt Date", "d");
            nonPayers.Columns.Add("DaysSinceLastPayment", "Days");
            nonPayers.Columns.Add("ReconBalance", "Recon Balance", "{0:N2}");

            rptDealerPaymentReconSchedule.AddAgreementAndBonusColumns(xrSubreportAgreementsToRecon.ReportSource, xrSubreportBonusToRecon.ReportSource);

            Subreports.Add(xrSubreportPaymentsAtDealer);
            Subreports.Add(xrSubreportAgreementsToRecon);
            Subreports.Add(xrSubreportBonusToRecon);
        }
    }
}
