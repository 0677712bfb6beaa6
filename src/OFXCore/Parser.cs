/*
 * Reads an OFX bank statement file into an Extract. Both forms of OFX are read: OFX 1.x, a block
 * of "KEY:VALUE" header lines followed by an SGML body whose leaf tags are not closed, and OFX 2.x,
 * an XML file whose header is the <?OFX OFXHEADER="200" VERSION="..."?> instruction. The first
 * bank statement in the file is read: its BANKACCTFROM, its BANKTRANLIST dates and every STMTTRN.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using FinAdmin.OFXEntities;

namespace FinAdmin.OFXCore
{
    public static class Parser
    {
        /// <summary>
        /// Reads the OFX file at path. The bank is the one picked for the file in the import
        /// screen; every bank's file is read the same way.
        /// </summary>
        public static Extract GetExtract(string path, ParserSettings settings, Extract.BankList bank)
        {
            byte[] bytes = File.ReadAllBytes(path);
            // ISO-8859-1 maps every byte to one character, so the header reads the same in any
            // of the encodings an OFX file may use.
            string text = Encoding.GetEncoding(28591).GetString(bytes);
            int body = text.IndexOf("<OFX>", StringComparison.OrdinalIgnoreCase);
            if (body < 0)
            {
                throw new FormatException("No <OFX> element in " + path);
            }
            string prolog = text.Substring(0, body);
            Dictionary<string, string> header = ReadHeader(prolog);

            Encoding encoding = GetEncoding(prolog, header);
            text = encoding.GetString(bytes);
            OFXNode root = OFXNode.Parse(text.Substring(text.IndexOf("<OFX>", StringComparison.OrdinalIgnoreCase)));

            Extract extract = new Extract();
            extract.Header = new HeaderExtract
            {
                ServerDate = ParseDate(root.ValueOf("DTSERVER")),
            };

            OFXNode account = root.Find("BANKACCTFROM") ?? new OFXNode();
            extract.BankAccount = new BankAccount
            {
                AccountCode = account.ValueOf("ACCTID"),
                Type = account.ValueOf("ACCTTYPE"),
            };

            OFXNode list = root.Find("BANKTRANLIST") ?? new OFXNode();
            extract.InitialDate = ParseDate(list.ValueOf("DTSTART"));
            extract.FinalDate = ParseDate(list.ValueOf("DTEND"));
            foreach (OFXNode line in list.Children)
            {
                if (line.Name == "STMTTRN")
                {
                    extract.Transactions.Add(new Transaction
                    {
                        Date = ParseDate(line.ValueOf("DTPOSTED")),
                        TransactionValue = ParseAmount(line.ValueOf("TRNAMT")),
                        Id = line.ValueOf("FITID"),
                        Description = JoinDescription(line.ValueOf("NAME"), line.ValueOf("MEMO")),
                    });
                }
            }
            return extract;
        }

        /// <summary>
        /// The header fields by name: "KEY:VALUE" lines (OFX 1.x), or the attributes of the
        /// <?OFX ...?> instruction (OFX 2.x).
        /// </summary>
        private static Dictionary<string, string> ReadHeader(string prolog)
        {
            Dictionary<string, string> header = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            int ofx = prolog.IndexOf("<?OFX", StringComparison.OrdinalIgnoreCase);
            if (ofx >= 0)
            {
                foreach (Match m in Regex.Matches(prolog.Substring(ofx), "([A-Za-z]+)\\s*=\\s*\"([^\"]*)\""))
                {
                    header[m.Groups[1].Value] = m.Groups[2].Value;
                }
            }
            else
            {
                foreach (string line in prolog.Split('\r', '\n'))
                {
                    int colon = line.IndexOf(':');
                    if (colon > 0)
                    {
                        header[line.Substring(0, colon).Trim()] = line.Substring(colon + 1).Trim();
                    }
                }
            }
            return header;
        }

        /// <summary>
        /// OFX 2.x: the XML declaration's encoding, UTF-8 when it names none. OFX 1.x: UTF-8 when
        /// ENCODING says so, else CHARSET: 1252 is Windows-1252, ISO-8859-1 and NONE are read as
        /// ISO-8859-1.
        /// </summary>
        private static Encoding GetEncoding(string prolog, Dictionary<string, string> header)
        {
            if (prolog.IndexOf("<?xml", StringComparison.OrdinalIgnoreCase) >= 0)
            {
                Match m = Regex.Match(prolog, "encoding\\s*=\\s*\"([^\"]+)\"", RegexOptions.IgnoreCase);
                return m.Success ? Encoding.GetEncoding(m.Groups[1].Value) : Encoding.UTF8;
            }
            if (GetValue(header, "ENCODING").Equals("UTF-8", StringComparison.OrdinalIgnoreCase))
            {
                return Encoding.UTF8;
            }
            return Encoding.GetEncoding(GetValue(header, "CHARSET") == "1252" ? 1252 : 28591);
        }

        private static string GetValue(Dictionary<string, string> header, string key)
        {
            string value;
            return header.TryGetValue(key, out value) ? value : "";
        }

        /// <summary>
        /// Reads an OFX date, YYYYMMDD[HHMMSS[.XXX]][[+-]tz:name]; missing time parts are 0. The
        /// time zone is dropped: the date and time stay as the bank wrote them, so a line keeps
        /// the day it has on the bank's statement. An empty value gives DateTime.MinValue.
        /// </summary>
        private static DateTime ParseDate(string value)
        {
            if (value.Length == 0)
            {
                return DateTime.MinValue;
            }
            int zone = value.IndexOf('[');
            string stamp = zone >= 0 ? value.Substring(0, zone).Trim() : value;
            int milliseconds = 0;
            int dot = stamp.IndexOf('.');
            if (dot >= 0)
            {
                milliseconds = int.Parse(stamp.Substring(dot + 1).PadRight(3, '0').Substring(0, 3), CultureInfo.InvariantCulture);
                stamp = stamp.Substring(0, dot);
            }
            stamp = stamp.PadRight(14, '0');
            return new DateTime(GetPart(stamp, PartDateTime.YEAR), GetPart(stamp, PartDateTime.MONTH), GetPart(stamp, PartDateTime.DAY),
                GetPart(stamp, PartDateTime.HOUR), GetPart(stamp, PartDateTime.MINUTE), GetPart(stamp, PartDateTime.SECOND), milliseconds);
        }

        /// <summary>
        /// One part of a YYYYMMDDHHMMSS stamp: the year is its first four digits, each other part
        /// two digits.
        /// </summary>
        private static int GetPart(string stamp, PartDateTime part)
        {
            int[] starts = { 6, 4, 0, 8, 10, 12 };
            int length = part == PartDateTime.YEAR ? 4 : 2;
            return int.Parse(stamp.Substring(starts[(int)part], length), CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// OFX amounts have no group separators and may use "." or "," as the decimal mark; the
        /// thread's culture plays no part.
        /// </summary>
        private static double ParseAmount(string value)
        {
            return double.Parse(value.Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// NAME, then MEMO when it adds something; either alone when the other is empty.
        /// </summary>
        private static string JoinDescription(string name, string memo)
        {
            if (memo.Length == 0 || name.Contains(memo))
            {
                return name;
            }
            return name.Length == 0 ? memo : name + " " + memo;
        }
    }
}
