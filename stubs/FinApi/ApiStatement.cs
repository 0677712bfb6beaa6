/*
 * Stand-in for the product's API (see Program.cs): the statement of one agreement as an MHT
 * (MIME HTML) document, computed from the agreement, its client, its payments and its balance.
 * The statement opens with the amount repayable as a debit, adds each penalty as a debit and each
 * payment (debit order, bank, branch) as a credit, in date order, with the running balance.
 */
using FinDataLib;
using RestClasses;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Text;

namespace FinApi
{
    internal static class ApiStatement
    {
        public static GetLayByStatementResponse Statement(string connectionString, GetLayByStatementRequest request)
        {
            using (var db = new FINDataContext(connectionString) { ObjectTrackingEnabled = false })
            {
                var agreements = db.LayByAgreements.Where(x => x.LayById == request.LayById).ToList();
                if (agreements.Count == 0)
                {
                    return new GetLayByStatementResponse();
                }
                string html = Html(AgreementFigures.Load(db, agreements)[0]);
                return new GetLayByStatementResponse { statement = Encoding.UTF8.GetBytes(Mht(html)) };
            }
        }

        private static string Html(AgreementFigures f)
        {
            CultureInfo c = CultureInfo.InvariantCulture;
            LayByAgreement a = f.Agreement;
            var lines = new List<Tuple<DateTime, string, double, double>>
            {
                Tuple.Create(a.CreateDate, "Lay-by agreement " + a.AgreementNumber, a.AmountRepayable, 0.0)
            };
            lines.AddRange(f.PenaltyRows.Select(x => Tuple.Create(x.TransDate, "Penalty: " + x.PenaltyType, x.Amount, 0.0)));
            lines.AddRange(f.Payments.Select(x => Tuple.Create(x.Date, PaymentText(x), 0.0, x.Amount)));

            var sb = new StringBuilder();
            sb.Append("<html><head><meta charset=\"utf-8\"><title>Statement ").Append(Enc(a.AgreementNumber)).Append("</title></head><body>");
            sb.Append("<h2>Statement</h2>");
            sb.Append("<p>").Append(Enc(f.Client.Title)).Append(' ').Append(Enc(f.Client.FirstName)).Append(' ').Append(Enc(f.Client.LastName)).Append("<br>");
            sb.Append("ID number: ").Append(Enc(f.Client.IdNumber)).Append("<br>");
            sb.Append("Agreement: ").Append(Enc(a.AgreementNumber)).Append(" (").Append(Enc(f.Branch)).Append(")<br>");
            sb.Append("Date: ").Append(DateTime.Today.ToString("dd/MM/yyyy", c)).Append("<br>");
            sb.Append("Terms: ").Append(a.Terms).Append(", instalment ").Append(a.InstalmentAmount.ToString("N2", c)).Append("</p>");
            sb.Append("<table border=\"1\" cellspacing=\"0\" cellpadding=\"3\"><tr><th>Date</th><th>Description</th><th>Debit</th><th>Credit</th><th>Balance</th></tr>");
            double balance = 0;
            foreach (var line in lines.OrderBy(x => x.Item1))
            {
                balance = Math.Round(balance + line.Item3 - line.Item4, 2);
                sb.Append("<tr><td>").Append(line.Item1.ToString("dd/MM/yyyy", c)).Append("</td><td>").Append(Enc(line.Item2))
                  .Append("</td><td align=\"right\">").Append(line.Item3 == 0 ? "" : line.Item3.ToString("N2", c))
                  .Append("</td><td align=\"right\">").Append(line.Item4 == 0 ? "" : line.Item4.ToString("N2", c))
                  .Append("</td><td align=\"right\">").Append(balance.ToString("N2", c)).Append("</td></tr>");
            }
            sb.Append("</table>");
            sb.Append("<p>Total paid: ").Append(f.TotalPaid.ToString("N2", c)).Append("<br>");
            sb.Append("Balance outstanding: ").Append(balance.ToString("N2", c)).Append("</p>");
            sb.Append("</body></html>");
            return sb.ToString();
        }

        private static string PaymentText(Payment p)
        {
            string channel = p.Channel == "DO" ? "Debit order" : p.Channel == "BS" ? "Bank payment" : "Payment at branch";
            return string.IsNullOrEmpty(p.Reference) ? channel : channel + ": " + p.Reference;
        }

        private static string Enc(string text)
        {
            return WebUtility.HtmlEncode(text ?? "");
        }

        /// <summary>
        /// The HTML as the one part of a multipart/related MIME message, base64-encoded.
        /// </summary>
        private static string Mht(string html)
        {
            const string boundary = "----=_FinApi_Statement";
            string body = Convert.ToBase64String(Encoding.UTF8.GetBytes(html), Base64FormattingOptions.InsertLineBreaks);
            return "MIME-Version: 1.0\r\n"
                + "Content-Type: multipart/related; boundary=\"" + boundary + "\"; type=\"text/html\"\r\n\r\n"
                + "--" + boundary + "\r\n"
                + "Content-Type: text/html; charset=\"utf-8\"\r\n"
                + "Content-Transfer-Encoding: base64\r\n"
                + "Content-Location: file:///C:/statement.htm\r\n\r\n"
                + body + "\r\n"
                + "--" + boundary + "--\r\n";
        }
    }
}
