/*
 * The VAT Paid Report printed from ctrlVAT for one VAT payment: the List<VATPaidReport> of the
 * agreements it paid, headed by the payment date and reference.
 */
using System.Windows.Forms;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;

namespace FinAdmin.Reports
{
    /// <summary>Parameters by position: 0 payment date, 1 payment reference; bsData takes the rows.</summary>
    public class rptVATPaidReport : XtraReport
    {
        public BindingSource bsData = new BindingSource();

        public rptVATPaidReport()
        {
            DisplayName = "VAT Paid Report";
            DataSource = bsData;
            Parameters.Add(new Parameter { Name = "PaymentDate", Description = "Payment Date" });
            Parameters.Add(new Parameter { Name = "PaymentRef", Description = "Payment Reference" });
            Columns.Add("AgreementNumber");
            Columns.Add("PFInvoiceNumber");
            Columns.Add("Name");
            Columns.Add("SurName");
            Columns.Add("IDNumber");
            Columns.Add("CreateDate", null, "d");
            Columns.Add("FirstDate", null, "d");
            Columns.Add("FinalDate", null, "d");
            Columns.Add("Terms");
            Columns.Add("VATPayable", null, "{0:N2}");
        }
    }
}
