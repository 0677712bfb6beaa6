/*
 * An agreement's statement printed from frmViewStatement: its lines (the amount repayable and the
 * penalties as debits, the payments as credits, with the running balance), headed by the agreement,
 * the client, the date, the total paid and the balance outstanding.
 */
using System.Windows.Forms;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;

namespace FinAdmin.Reports
{
    /// <summary>Parameters by position: 0 agreement number, 1 client, 2 date, 3 total paid, 4 balance; bsData takes the lines.</summary>
    public class rptStatement : XtraReport
    {
        public BindingSource bsData = new BindingSource();

        public rptStatement()
        {
            DisplayName = "Statement";
            DataSource = bsData;
            Parameters.Add(new Parameter { Name = "AgreementNumber", Description = "Agreement" });
            Parameters.Add(new Parameter { Name = "ClientName", Description = "Client" });
            Parameters.Add(new Parameter { Name = "StatementDate", Description = "Date" });
            Parameters.Add(new Parameter { Name = "TotalPaid", Description = "Total Paid" });
            Parameters.Add(new Parameter { Name = "Balance", Description = "Balance Outstanding" });
            Columns.Add("Date", null, "d");
            Columns.Add("Description");
            Columns.Add("Debit", null, "{0:N2}");
            Columns.Add("Credit", null, "{0:N2}");
            Columns.Add("Balance", null, "{0:N2}");
        }
    }
}
