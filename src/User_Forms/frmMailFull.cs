/*
 * A mail with attachments, opened by the branch recon screens with the schedule they wrote to Temp:
 * MailSentTo (the dealer's e-mail), iSubject, MailAttachment (the PDF) and m_arAttachment (further
 * files, the XML). The user may change the sender, recipient, copy, subject and text; Send writes
 * the text as Temp\temp.html and sends it with every attachment through SendMail.SendEMail. View
 * PDF opens PDFFile. The sender is the signed-in user's e-mail address (Users.Email).
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using FinAdmin.Classes;
using FinDataLib;

namespace FinAdmin.User_Forms
{
    public partial class frmMailFull : XtraForm
    {
        public string MailAttachment = "";
        public string MailSentTo = "";
        public string iSubject = "";
        public string PDFFile = "";
        public ArrayList m_arAttachment = new ArrayList();

        public frmMailFull()
        {
            InitializeComponent();
        }

        private void frmMailFull_Load(object sender, EventArgs e)
        {
            txtFrom.Text = clsUsers.GetUserEmail(PubClass.UserName);
            txtTo.Text = MailSentTo;
            txtSubject.Text = iSubject;
            Text = "Mail - " + iSubject;
            memBody.Text = "Good day," + Environment.NewLine + Environment.NewLine + "Please find attached the " + iSubject + "." + Environment.NewLine + Environment.NewLine + "Regards" + Environment.NewLine + PubClass.UserName;
            if (!string.IsNullOrEmpty(MailAttachment))
            {
                lstAttachments.Items.Add(MailAttachment);
            }
            foreach (object item in m_arAttachment)
            {
                if (!lstAttachments.Items.Contains(item))
                {
                    lstAttachments.Items.Add(item);
                }
            }
            btnViewPDF.Enabled = File.Exists(PDFFile);
        }

        private void btnViewPDF_Click(object sender, EventArgs e)
        {
            try
            {
                Process.Start(PDFFile);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("The PDF could not be opened: " + ex.Message, "Mail", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            if (txtFrom.Text.Trim() == "" || txtTo.Text.Trim() == "")
            {
                XtraMessageBox.Show("Please give the sender's and the recipient's e-mail address.", "Mail", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // SendEMail takes the body from Temp\temp.html beside the program.
            string par_Html = Path.GetDirectoryName(Application.ExecutablePath) + @"\Temp\temp.html";
            File.WriteAllText(par_Html, "<html><body><p>" + WebUtility.HtmlEncode(memBody.Text).Replace("\r\n", "\n").Replace("\n", "<br>") + "</p></body></html>");
            clsMailSignature.AppendToHtmlFile(par_Html);

            ArrayList par_Attachments = new ArrayList();
            foreach (object item in lstAttachments.Items)
            {
                par_Attachments.Add(item);
            }

            Cursor = Cursors.WaitCursor;
            string err;
            SendMail.SendEMail(new EASendMail.SmtpClient(), txtFrom.Text.Trim(), txtSubject.Text, txtTo.Text.Trim(), txtCC.Text.Trim(), par_Attachments, out err);
            Cursor = Cursors.Default;
            if (err != "")
            {
                XtraMessageBox.Show("The mail was not sent: " + err, "Mail", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            XtraMessageBox.Show("The mail was sent.", "Mail", MessageBoxButtons.OK, MessageBoxIcon.Information);
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
