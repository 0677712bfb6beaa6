/*
 * The VAT Report printed from ctrlVAT: the loaded List<VATReport> under the VAT Report grid's visible
 * columns, headed by the period.
 */
using System.Windows.Forms;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;

namespace FinAdmin.Reports
{
    /// <summary>Parameters by position: 0 start date, 1 end date; bsData takes the rows.</summary>
    public class rptVATReport : XtraReport
    {
        public BindingSource bsData = new BindingSource();

        public rptVATReport()
        {
            DisplayName = "VAT Report";
            DataSource = bsData;
            Parameters.Add(new Parameter { Name = "DateFrom", Description = "From" });
            Parameters.Add(new Parameter { Name = "DateTo", Description = "To" });
            Columns.Add("SurName");
            Columns.Add("IDNumber");
            Columns.Add("CreateDate", null, "d");
            Columns.Add("FirstDate", null, "d");
            Columns.Add("FinalDate", null, "d");
            Columns.Add("PaidUpDate", "Paid Up Date", "dd/MM/yyyy");
            Columns.Add("PFInvoiceNumber");
            Columns.Add("AgreementNumber");
            Columns.Add("Terms");
            Columns.Add("InvoiceAmountPF", null, "{0:N2}");
            Columns.Add("VATPF", null, "{0:N2}");
            Columns.Add("VATPayable", null, "{0:N2}");
            Columns.Add("PFProfitExcl", null, "{0:N2}");
            Columns.Add("PFProfitIncl", null, "{0:N2}");
            Columns.Add("TermsPaid", "Terms Paid", "{0:N2}");
            Columns.Add("Paid", "Paid");
        }
    }
}
