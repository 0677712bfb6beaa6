/*
 * Stand-in for the mail server (SMTP) that FinAdmin sends its mail through: listens on 127.0.0.1 at
 * the port it is given and takes each message (EHLO/HELO, AUTH PLAIN or LOGIN with any user name
 * and password, MAIL FROM, RCPT TO, DATA, RSET, NOOP, QUIT; no STARTTLS). Each message is saved,
 * as it came, as a .eml file of its own in the folder it is given, so a mail job can be run here and
 * its mail read. Nothing is relayed on.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace FinApi
{
    public class SmtpServer
    {
        private readonly int port;
        private readonly string folder;
        private TcpListener listener;

        public SmtpServer(int port, string folder)
        {
            this.port = port;
            this.folder = folder;
        }

        public void Start()
        {
            Directory.CreateDirectory(folder);
            listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            new Thread(Listen) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            listener.Stop();
        }

        private void Listen()
        {
            while (true)
            {
                TcpClient client;
                try
                {
                    client = listener.AcceptTcpClient();
                }
                catch (SocketException)
                {
                    return; // Stop() closed the listener
                }
                catch (ObjectDisposedException)
                {
                    return;
                }
                new Thread(() => Serve(client)) { IsBackground = true }.Start();
            }
        }

        /// <summary>One SMTP session. Latin-1 keeps every byte of the message as it came.</summary>
        private void Serve(TcpClient client)
        {
            var latin1 = Encoding.GetEncoding("ISO-8859-1");
            using (client)
            using (var stream = client.GetStream())
            using (var reader = new StreamReader(stream, latin1))
            using (var writer = new StreamWriter(stream, latin1) { NewLine = "\r\n", AutoFlush = true })
            {
                string from = null;
                var recipients = new List<string>();
                writer.WriteLine("220 127.0.0.1 FinApi SMTP ready");
                try
                {
                    string line;
                    while ((line = reader.ReadLine()) != null)
                    {
                        var space = line.IndexOf(' ');
                        var command = (space < 0 ? line : line.Substring(0, space)).ToUpperInvariant();
                        var argument = space < 0 ? "" : line.Substring(space + 1).Trim();
                        switch (command)
                        {
                            case "EHLO":
                                writer.WriteLine("250-127.0.0.1 Hello " + argument);
                                writer.WriteLine("250 AUTH PLAIN LOGIN");
                                break;
                            case "HELO":
                                writer.WriteLine("250 127.0.0.1 Hello " + argument);
                                break;
                            case "AUTH":
                                Authenticate(argument, reader, writer);
                                break;
                            case "MAIL":
                                from = Address(argument, "FROM:");
                                recipients.Clear();
                                writer.WriteLine(from == null ? "501 Syntax: MAIL FROM:<address>" : "250 OK");
                                break;
                            case "RCPT":
                                var recipient = Address(argument, "TO:");
                                if (from == null)
                                    writer.WriteLine("503 MAIL first");
                                else if (recipient == null)
                                    writer.WriteLine("501 Syntax: RCPT TO:<address>");
                                else
                                {
                                    recipients.Add(recipient);
                                    writer.WriteLine("250 OK");
                                }
                                break;
                            case "DATA":
                                if (recipients.Count == 0)
                                {
                                    writer.WriteLine("503 RCPT first");
                                    break;
                                }
                                writer.WriteLine("354 End data with <CR><LF>.<CR><LF>");
                                var name = Save(reader);
                                if (name == null)
                                    return; // the connection closed inside DATA: nothing is saved
                                writer.WriteLine("250 OK queued as " + name);
                                from = null;
                                recipients.Clear();
                                break;
                            case "RSET":
                                from = null;
                                recipients.Clear();
                                writer.WriteLine("250 OK");
                                break;
                            case "NOOP":
                                writer.WriteLine("250 OK");
                                break;
                            case "QUIT":
                                writer.WriteLine("221 Bye");
                                return;
                            default:
                                writer.WriteLine("502 Command not implemented");
                                break;
                        }
                    }
                }
                catch (IOException)
                {
                    // the client went away
                }
            }
        }

        /// <summary>AUTH PLAIN or LOGIN, with or without the first answer on the command line; any
        /// user name and password are accepted.</summary>
        private static void Authenticate(string argument, StreamReader reader, StreamWriter writer)
        {
            var parts = argument.Split(new[] { ' ' }, 2);
            var mechanism = parts[0].ToUpperInvariant();
            var initial = parts.Length > 1 ? parts[1].Trim() : null;
            if (mechanism == "PLAIN")
            {
                if (initial == null)
                {
                    writer.WriteLine("334 ");
                    reader.ReadLine();
                }
            }
            else if (mechanism == "LOGIN")
            {
                if (initial == null)
                {
                    writer.WriteLine("334 VXNlcm5hbWU6"); // "Username:"
                    reader.ReadLine();
                }
                writer.WriteLine("334 UGFzc3dvcmQ6"); // "Password:"
                reader.ReadLine();
            }
            else
            {
                writer.WriteLine("504 Unrecognized authentication type");
                return;
            }
            writer.WriteLine("235 Authentication successful");
        }

        /// <summary>The address of "FROM:&lt;a@b&gt; ..." or "TO:&lt;a@b&gt;", or null.</summary>
        private static string Address(string argument, string prefix)
        {
            if (!argument.StartsWith(prefix, StringComparison.OrdinalIgnoreCase))
                return null;
            var address = argument.Substring(prefix.Length).Trim();
            var open = address.IndexOf('<');
            var close = address.IndexOf('>');
            if (open >= 0 && close > open)
                return address.Substring(open + 1, close - open - 1);
            return address.Split(' ')[0];
        }

        /// <summary>Reads the message up to the line holding only ".", takes off the extra dot of
        /// lines starting with one, and writes it to a new file; returns the file name.</summary>
        private string Save(StreamReader reader)
        {
            var text = new StringBuilder();
            string line;
            while ((line = reader.ReadLine()) != null)
            {
                if (line == ".")
                {
                    var name = DateTime.Now.ToString("yyyyMMdd-HHmmss-fff") + "-" + Guid.NewGuid().ToString("N") + ".eml";
                    File.WriteAllText(Path.Combine(folder, name), text.ToString(), Encoding.GetEncoding("ISO-8859-1"));
                    return name;
                }
                text.Append(line.StartsWith(".") ? line.Substring(1) : line).Append("\r\n");
            }
            return null;
        }
    }
}
