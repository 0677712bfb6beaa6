/*
 * The Branch Payment Recon Schedule printed and mailed from ctrlBranchPaymentRecon: the recon header
 * (bsReconPayment, one DealerPaymentsRecon), then its three lists: payments at the branch, agreements
 * and bonuses, each under the columns its grid shows.
 */
using System.Windows.Forms;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;

namespace FinAdmin.Reports
{
    /// <summary>Parameters by position: 0 the dealer's id (hidden; the header carries it), 1 the dealer's trading name.</summary>
    public class rptDealerPaymentReconSchedule : XtraReport
    {
        public BindingSource bsReconPayment = new BindingSource();
        public XRSubreport xrSubreportPaymentsAtDealer = new XRSubreport { ReportSource = new XtraReport { DisplayName = "Payments at Branch" } };
        public XRSubreport xrSubreportAgreementsToRecon = new XRSubreport { ReportSource = new XtraReport { DisplayName = "Agreements" } };
        public XRSubreport xrSubreportBonusToRecon = new XRSubreport { ReportSource = new XtraReport { DisplayName = "Bonuses" } };

        public rptDealerPaymentReconSchedule()
        {
            DisplayName = "Branch Payment Recon Schedule";
            DataSource = bsReconPayment;
            Parameters.Add(new Parameter { Name = "DealerID", Description = "Dealer ID", Visible = false });
            Parameters.Add(new Parameter { Name = "DealerName", Description = "Dealer" });
            Columns.Add("ID", "Recon");
            Columns.Add("TransactionDate", "Posted", "d");
            Columns.Add("PaymentDate", "Processed", "d");
            Columns.Add("PaymentRef", "Ref");
            Columns.Add("ReconType");
            Columns.Add("TotalAmount", "Amount", "{0:N2}");
            Columns.Add("ByUser", "By");

            XtraReport payments = xrSubreportPaymentsAtDealer.ReportSource;
            payments.Columns.Add("LayById", "LayBy");
            payments.Columns.Add("PaymentDate", "Date", "d");
            payments.Columns.Add("PaymentAmount", "Amount", "{0:N2}");
            payments.Columns.Add("Balance", null, "{0:N2}");
            payments.Columns.Add("BankStatementID", "Bank");

            AddAgreementAndBonusColumns(xrSubreportAgreementsToRecon.ReportSource, xrSubreportBonusToRecon.ReportSource);

            Subreports.Add(xrSubreportPaymentsAtDealer);
            Subreports.Add(xrSubreportAgreementsToRecon);
            Subreports.Add(xrSubreportBonusToRecon);
        }

        /// <summary>The columns of a recon's agreements and bonuses, which both recon schedules list.</summary>
        internal static void AddAgreementAndBonusColumns(XtraReport agreements, XtraReport bonuses)
        {
            agreements.Columns.Add("LayById", "LayBy");
            agreements.Columns.Add("TransactionDate", "Date", "d");
            agreements.Columns.Add("ContractStatus", "Status");
            agreements.Columns.Add("Terms");
            agreements.Columns.Add("DealerAmount", "Amount", "{0:N2}");
            agreements.Columns.Add("PaymentsReceived", "Received", "{0:N2}");
            agreements.Columns.Add("PaymentsOutstanding", "Outs", "{0:N2}");
            agreements.Columns.Add("TermsPaid");

            bonuses.Columns.Add("LayById", "LayBy");
            bonuses.Columns.Add("DateReleased", "Date Released", "d");
            bonuses.Columns.Add("BonusAmount", "Bonus Amount", "{0:N2}");
        }
    }
}
