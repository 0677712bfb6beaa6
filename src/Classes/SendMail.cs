/*
 * Sends mail through EASendMail using server settings copied from PubClass when the class is first
 * used. It can send an HTML message imported from a file under the executable's Temp folder, a
 * plain-text message, or a statement that is fetched as MHT from a web service and exported to
 * HTML before sending. Every sender follows one sequence: build an SmtpMail, set the sender,
 * recipient, optional CC, charset and attachments, configure the server from the static settings,
 * send, then close the client. No exception leaves the send methods; each failure becomes an error
 * string, returned through an out parameter or as a false result.
 */
namespace FinAdmin.Classes
{
    using DevExpress.XtraRichEdit;
    using EASendMail;
    using FinDataLib;
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Drawing.Imaging;
    using System.Globalization;
    using System.Linq;
    using System.Net.Sockets;
    using System.Threading.Tasks;
    using System.Windows.Forms;

    public static class SendMail
    {
        private static string[,] m_arCharset = new string[28, 2];
        private static string defaultEncoding = "utf-8";

        private static readonly SmtpClient oSmtp = new SmtpClient();
        /// <summary>
        /// These static initialisers run once, when the class is first used, so later changes to
        /// PubClass are not seen unless these public fields are reassigned.
        /// </summary>
        public static string SMTPServer = PubClass.SMTPServer;
        public static int SMTPServerPort = PubClass.SMTPServerPort;
        public static bool AuthReq = PubClass.SMTPAuthReq;
        public static string User = PubClass.SMTPUser;
        public static string Password = PubClass.SMTPPassword;
        public static bool SSL = PubClass.SMTPSSL;
        public static readonly string RegistrationCode = "YOUR-EASENDMAIL-LICENSE-CODE";

        /// <summary>
        /// A template that every send method reassigns, so it holds only the most recently built
        /// message; SendEMail and SendBackgroundEMail import the HTML body into it and then copy it
        /// onto the message that is actually sent.
        /// </summary>
        private static SmtpMail baseMail;
        /// <summary>
        /// Sends appPath\Temp\temp.html as the HTML body, so the caller must write that file first.
        /// ToAddress and the optional CCAddress each take one address, and every item of
        /// m_arAttachment is treated as a file path. err is empty on success; otherwise its prefix
        /// names the kind of failure.
        /// </summary>
        public static void SendEMail(SmtpClient oSmtp, string MailFromAddress, string MailSubject, string ToAddress, string CCAddress, ArrayList m_arAttachment, out string err)
        {
            err = "";
            try
            {
                var appPath = System.IO.Path.GetDirectoryName(Application.ExecutablePath);
                appPath = appPath + "\\Temp\\";

                // define mail server
                SmtpServer oServer = new SmtpServer(SMTPServer, SMTPServerPort);

                baseMail = new SmtpMail(RegistrationCode);
                baseMail.From = MailFromAddress;
                baseMail.To = string.Empty;
                baseMail.Subject = MailSubject;
                // ImportLocalPictures embeds the images the HTML refers to on disk, and ImportCss
                // pulls its style sheets into the message body.
                baseMail.ImportHtmlBody(appPath + "temp.html", ImportHtmlBodyOptions.ImportLocalPictures | ImportHtmlBodyOptions.ImportCss);

                // define message
                SmtpMail oMail = new SmtpMail(RegistrationCode);
                // AutoMapper copies the template's matching properties onto oMail, which is how
                // the body imported above reaches the message that is sent; CreateMap runs again
                // on every call through the static Mapper API.
                AutoMapper.Mapper.Reset();
                AutoMapper.Mapper.Initialize(cfg => cfg.CreateMap<SmtpMail, SmtpMail>());
                AutoMapper.Mapper.Map(baseMail, oMail);

                oMail.From = MailFromAddress;
                oMail.To.Add(new MailAddress(ToAddress));

                // CC is optional: a null or empty value skips it, and at most one CC address is
                // ever added.
                if (!string.IsNullOrEmpty(CCAddress))
                {
                    oMail.Cc.Add(new MailAddress(CCAddress));

                }
                oMail.Subject = MailSubject;
                oMail.Charset = defaultEncoding;
                // TextBody is left empty, so the imported HTML carries all the content.
                oMail.TextBody = "";
                oMail.DeliveryNotification = DeliveryNotificationOptions.None;
                oMail.IgnoreDeliveryNotificationError = true;
                oMail.Priority = MailPriority.Normal;

                oMail.Headers.RemoveAt(27);
                // A null list throws here and is reported in err with the Common prefix, because
                // the loop is inside the try.
                int nCount = m_arAttachment.Count;
                for (int i = 0; i < nCount; i++)
                    oMail.AddAttachment(m_arAttachment[i] as string);

                // A configured server gets credentials only when AuthReq is set, and SSL switches
                // it to ConnectSSLAuto; otherwise the connect type stays at the library default.
                if (oServer.Server.Length != 0)
                {
                    // set login username and password
                    if (AuthReq == true)
                    {
                        oServer.User = User;
                        oServer.Password = Password;
                    }

                    // If you want to use SSL/TLS directly
                    if (SSL == true)
                        oServer.ConnectType = SmtpConnectType.ConnectSSLAuto;
                }
                else
                {
                    // With an empty server name, a Received header is built from HeloDomain and
                    // the current time; en-US keeps the day and month names in English whatever
                    // the machine's culture is.
                    CultureInfo ci = new CultureInfo("en-US");
                    string strFormat = DateTime.Now.ToString("ddd, dd MMM yyyy HH:mm:ss zzz", ci);
                    // zzz gives an offset such as +02:00; removing the character three places from
                    // the end drops its colon, giving +0200, the form mail date headers use.
                    strFormat = strFormat.Remove(strFormat.Length - 3, 1);
                    string val = string.Format("from {0} ([127.0.0.1]) by {0} ([127.0.0.1]) with SMTPSVC;\r\n\t {1}",
                        oServer.HeloDomain, strFormat);
                    // Inserting at index 0 places this header before every other header.
                    oMail.Headers.Insert(0, new HeaderItem("Received", val));
                }

                // The synchronous send blocks until the server accepts or rejects the message;
                // attachments are cleared and the client closed only after a send that did not
                // throw.
                oSmtp.SendMail(oServer, oMail);
                oMail.ClearAttachments();
                oSmtp.Close();
            }
            catch (SmtpTerminatedException ex)
            {
                // Unlike the other cases, this message is stored without a prefix.
                err = ex.Message;
            }
            catch (SmtpServerException ex)
            {

                err = "Exception: Server Respond: " + ex.ErrorMessage;
            }
            catch (SocketException ex)
            {
                err = "Exception: Networking Error: " + ex.ErrorCode.ToString() + " " + ex.Message.ToString();
            }
            catch (Win32Exception ex)
            {
                err = "Exception: System Error: " + ex.ErrorCode.ToString() + " " + ex.Message.ToString();
            }
            catch (Exception ex)
            {
                err = "Exception: Common: " + ex.Message.ToString();
            }
        }

        /// <summary>
        /// Runs the same sequence as SendEMail, but sends MBody as plain text: no HTML file is
        /// read, and the same err contract applies.
        /// </summary>
        public static void SendSimpleEMail(SmtpClient oSmtp, string MailFromAddress, string MailSubject, string ToAddress, string CCAddress, ArrayList m_arAttachment, string MBody, out string err)
        {
            err = "";
            try
            {
                var appPath = System.IO.Path.GetDirectoryName(Application.ExecutablePath);
                appPath = appPath + "\\Temp\\";
                // define mail server
                SmtpServer oServer = new SmtpServer(SMTPServer, SMTPServerPort);

                // The template is rebuilt here as in the other senders, but nothing is imported
                // into it and it is not copied onto oMail.
                baseMail = new SmtpMail(RegistrationCode);
                baseMail.From = MailFromAddress;
                baseMail.To = string.Empty;
                baseMail.Subject = MailSubject;

                // define message
                SmtpMail oMail = new SmtpMail(RegistrationCode);

                oMail.From = MailFromAddress;
                oMail.To.Add(new MailAddress(ToAddress));

                if (!string.IsNullOrEmpty(CCAddress))
                {
                    oMail.Cc.Add(new MailAddress(CCAddress));

                }
                oMail.Subject = MailSubject;
                oMail.Charset = defaultEncoding;
                // MBody is the only body part this message gets.
                oMail.TextBody = MBody;
                oMail.DeliveryNotification = DeliveryNotificationOptions.None;
                oMail.IgnoreDeliveryNotificationError = true;
                oMail.Priority = MailPriority.Normal;

                oMail.Headers.RemoveAt(27);
                int nCount = m_arAttachment.Count;
                for (int i = 0; i < nCount; i++)
                    oMail.AddAttachment(m_arAttachment[i] as string);


                // Server configuration and the Received header for an empty server name follow the
                // same rules as in SendEMail.
                if (oServer.Server.Length != 0)
                {
                    if (AuthReq == true)
                    {
                        oServer.User = User;
                        oServer.Password = Password;
                    }

                    if (SSL == true)
                        oServer.ConnectType = SmtpConnectType.ConnectSSLAuto;

                }
                else
                {
                    CultureInfo ci = new CultureInfo("en-US");
                    string strFormat = DateTime.Now.ToString("ddd, dd MMM yyyy HH:mm:ss zzz", ci);
                    strFormat = strFormat.Remove(strFormat.Length - 3, 1);
                    string val = string.Format("from {0} ([127.0.0.1]) by {0} ([127.0.0.1]) with SMTPSVC;\r\n\t {1}",
                        oServer.HeloDomain, strFormat);
                    oMail.Headers.Insert(0, new HeaderItem("Received", val));
                }

                oSmtp.SendMail(oServer, oMail);
                oMail.ClearAttachments();
                oSmtp.Close();
            }
            catch (SmtpTerminatedException ex)
            {
                err = ex.Message;
            }
            catch (SmtpServerException ex)
            {

                err = "Exception: Server Respond: " + ex.ErrorMessage;
            }
            catch (SocketException ex)
            {
                err = "Exception: Networking Error: " + ex.ErrorCode.ToString() + " " + ex.Message.ToString();
            }
            catch (Win32Exception ex)
            {
                err = "Exception: System Error: " + ex.ErrorCode.ToString() + " " + ex.Message.ToString();
            }
            catch (Exception ex)
            {
                err = "Exception: Common: " + ex.Message.ToString();
            }
        }

        /// <summary>
        /// Fetches the statement for debitOrderMail.LayById as MHT bytes, converts it to
        /// appPath\Temp\&lt;AgreementNumber&gt;.html with the DevExpress rich-edit server, and
        /// mails that file through SendBackgroundEMail. The result is true only when the send
        /// reported no error. Failures before the send, such as a failed statement request, are not
        /// caught here and fault the returned task.
        /// </summary>
        public static async Task<bool> SendStatementMail(clsStatements.DebitOrderMailItem debitOrderMail, string MailFrom, string MailTo)
        {
            var appPath = System.IO.Path.GetDirectoryName(Application.ExecutablePath);
            appPath = appPath + "\\Temp\\";

            RichEditDocumentServer MhtData = new RichEditDocumentServer();
            RestClasses.GetLayByStatementRequest statementRequest = new RestClasses.GetLayByStatementRequest();
            RestClasses.GetLayByStatementResponse response = new RestClasses.GetLayByStatementResponse();
            FINDataContext _DataContext = new FINDataContext();
            LBConfig LBconfig = new LBConfig();

            // The first LBConfig row supplies the API key; with no row, FirstOrDefault returns
            // null and the next line throws.
            LBconfig = _DataContext.LBConfigs.FirstOrDefault();
            statementRequest.ApiKey = LBconfig.APIKey;
            statementRequest.LayById = debitOrderMail.LayById;

            response = new RestClasses.GetLayByStatementResponse();
            statementRequest.ByUser = PubClass.UserName;
            response = await GetStatement(statementRequest);
            // response.statement holds the MHT document as bytes; the stream is needed only while
            // LoadDocument reads it.
            using (var stream = new System.IO.MemoryStream(response.statement))
            {
                MhtData.LoadDocument(stream, DevExpress.XtraRichEdit.DocumentFormat.Mht);
            }

            // Output left from an earlier statement for the same agreement is removed first, both
            // the html file and any _files folder with the same name, so the new export is not
            // mixed with old files.
            if (System.IO.File.Exists(appPath + debitOrderMail.AgreementNumber + ".html"))
            {
                System.IO.File.Delete(appPath + debitOrderMail.AgreementNumber + ".html");
            }

            if (System.IO.Directory.Exists(appPath + debitOrderMail.AgreementNumber + "_files"))
            {
                System.IO.Directory.Delete(appPath + debitOrderMail.AgreementNumber + "_files", true);
            }

            // This file name must match the one passed below, because SendBackgroundEMail resolves
            // it against the same Temp folder.
            MhtData.SaveDocument(appPath + debitOrderMail.AgreementNumber + ".html", DevExpress.XtraRichEdit.DocumentFormat.Html);
            clsMailSignature.AppendToHtmlFile(appPath + debitOrderMail.AgreementNumber + ".html");
            var MailSubject = "QuaraRio Statement";
            SmtpClient oSmtp = new SmtpClient();
            var m_arAttachment = new System.Collections.ArrayList();

            // There are no attachments and no CC; the statement travels as the HTML body.
            return await SendBackgroundEMail(oSmtp, MailFrom, MailSubject, MailTo, "", m_arAttachment, debitOrderMail.AgreementNumber + ".html");

        }

        /// <summary>
        /// Builds and sends an HTML mail like SendEMail, but imports the body from
        /// appPath\Temp\FileName. It reports success as a bool, and the error text stays local to
        /// the method.
        /// </summary>
        public static async Task<bool> SendBackgroundEMail(SmtpClient oSmtp, string MailFromAddress, string MailSubject, string ToAddress, string CCAddress, ArrayList m_arAttachment, string FileName)
        {
            bool result = false;
            string err = "";
            try
            {
                var appPath = System.IO.Path.GetDirectoryName(Application.ExecutablePath);
                appPath = appPath + "\\Temp\\";

                // define mail server
                SmtpServer oServer = new SmtpServer(SMTPServer, SMTPServerPort);
                baseMail = new SmtpMail(RegistrationCode);
                baseMail.From = MailFromAddress;
                baseMail.To = string.Empty;
                baseMail.Subject = MailSubject;
                // FileName is relative to the Temp folder; SendStatementMail passes
                // AgreementNumber + .html here.
                baseMail.ImportHtmlBody(appPath + FileName, ImportHtmlBodyOptions.ImportLocalPictures | ImportHtmlBodyOptions.ImportCss);

                // define message
                SmtpMail oMail = new SmtpMail(RegistrationCode);
                AutoMapper.Mapper.Reset();
                AutoMapper.Mapper.Initialize(cfg => cfg.CreateMap<SmtpMail, SmtpMail>());
                AutoMapper.Mapper.Map(baseMail, oMail);

                oMail.From = MailFromAddress;
                oMail.To.Add(new MailAddress(ToAddress));

                if (!string.IsNullOrEmpty(CCAddress))
                {
                    oMail.Cc.Add(new MailAddress(CCAddress));

                }
                oMail.Subject = MailSubject;
                oMail.Charset = defaultEncoding;
                oMail.TextBody = "";
                oMail.DeliveryNotification = DeliveryNotificationOptions.None;
                oMail.IgnoreDeliveryNotificationError = true;
                oMail.Priority = MailPriority.Normal;

                oMail.Headers.RemoveAt(27);
                int nCount = m_arAttachment.Count;
                for (int i = 0; i < nCount; i++)
                    oMail.AddAttachment(m_arAttachment[i] as string);

                if (oServer.Server.Length != 0)
                {
                    if (AuthReq == true)
                    {
                        oServer.User = User;
                        oServer.Password = Password;
                    }
                    if (SSL == true)
                        oServer.ConnectType = SmtpConnectType.ConnectSSLAuto;
                }
                else
                {
                    CultureInfo ci = new CultureInfo("en-US");
                    string strFormat = DateTime.Now.ToString("ddd, dd MMM yyyy HH:mm:ss zzz", ci);
                    strFormat = strFormat.Remove(strFormat.Length - 3, 1);
                    string val = string.Format("from {0} ([127.0.0.1]) by {0} ([127.0.0.1]) with SMTPSVC;\r\n\t {1}",
                        oServer.HeloDomain, strFormat);
                    oMail.Headers.Insert(0, new HeaderItem("Received", val));
                }


                // The send is started with BeginSendMail, and the calling thread then waits on its
                // handle in 50 ms steps until the send completes, so the method returns only after
                // it finishes. EndSendMail ends the operation, which is how a send failure reaches
                // the catch blocks below.
                SmtpClientAsyncResult ar = oSmtp.BeginSendMail(oServer, oMail, null, null);
                while (!ar.IsCompleted)
                {
                    ar.AsyncWaitHandle.WaitOne(50, false);
                }
                oSmtp.EndSendMail(ar);

                oMail.ClearAttachments();
                oSmtp.Close();
            }
            catch (SmtpTerminatedException ex)
            {
                err = ex.Message;
            }
            catch (SmtpServerException ex)
            {

                err = "Exception: Server Respond: " + ex.ErrorMessage;
            }
            catch (SocketException ex)
            {
                err = "Exception: Networking Error: " + ex.ErrorCode.ToString() + " " + ex.Message.ToString();
            }
            catch (Win32Exception ex)
            {
                err = "Exception: System Error: " + ex.ErrorCode.ToString() + " " + ex.Message.ToString();
            }
            catch (Exception ex)
            {
                err = "Exception: Common: " + ex.Message.ToString();
            }
            // Every catch block leaves err non-empty, so true means the send completed without an
            // exception.
            if (err == "")
                result = true;
            return result;
        }

        /// <summary>
        /// Delegates to RestService.RequestStatementMHT and returns its response unchanged;
        /// SendStatementMail reads the statement bytes from it.
        /// </summary>
        public static async Task<RestClasses.GetLayByStatementResponse> GetStatement(RestClasses.GetLayByStatementRequest request)
        {
            var response = new RestClasses.GetLayByStatementResponse();

            return await RestService.RequestStatementMHT(request);

        }

    }
}
