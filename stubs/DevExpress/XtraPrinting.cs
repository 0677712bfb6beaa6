/*
 * Stand-in for DevExpress.XtraPrinting (DevExpress' printing and export engine): writes a report's
 * document (title, parameters, tables) as a PDF through PDFsharp. PDFsharp is given its fonts from
 * files: DejaVu Sans (Debian package fonts-dejavu-core) or, on Windows, Arial.
 */
using System;
using System.Collections.Generic;
using System.IO;
using DevExpress.XtraReports.UI;
using PdfSharp;
using PdfSharp.Drawing;
using PdfSharp.Fonts;
using PdfSharp.Pdf;

namespace DevExpress.XtraPrinting
{
    /// <summary>
    /// Holds nothing the project uses: four files import this namespace only, so it is here for
    /// those imports to resolve.
    /// </summary>
    public class PdfExportOptions
    {
    }

    /// <summary>Gives PDFsharp a regular and a bold face for any family, read from font files.</summary>
    internal sealed class ReportFontResolver : IFontResolver
    {
        private static readonly string[] RegularFiles =
        {
            "/usr/share/fonts/truetype/dejavu/DejaVuSans.ttf",
            Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Fonts), "arial.ttf")
        };

        private static readonly string[] BoldFiles =
        {
            "/usr/share/fonts/truetype/dejavu/DejaVuSans-Bold.ttf",
            Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Fonts), "arialbd.ttf")
        };

        /// <summary>
        /// Family name and italic are ignored here. Every request resolves to a regular or a bold
        /// face read from the files above, so the whole PDF is in one typeface. DevExpress instead
        /// exports each control in the font set on it.
        /// </summary>
        public FontResolverInfo ResolveTypeface(string familyName, bool bold, bool italic)
        {
            return new FontResolverInfo(bold ? "Bold" : "Regular");
        }

        public byte[] GetFont(string faceName)
        {
            foreach (string file in faceName == "Bold" ? BoldFiles : RegularFiles)
            {
                if (File.Exists(file))
                    return File.ReadAllBytes(file);
            }
            throw new FileNotFoundException("No font for the PDF export: install fonts-dejavu-core.");
        }
    }

    /// <summary>Lays a report's document out on A4 pages (landscape when its tables are wide).</summary>
    internal static class PdfReportWriter
    {
        private const double Margin = 36;
        private const double Padding = 3;
        private const double LargestSize = 8;
        private const double SmallestSize = 5;
        private const string Family = "DejaVu Sans";

        private static readonly object FontLock = new object();

        /// <summary>
        /// Paper orientation is chosen here from the measured tables. The page turns landscape when
        /// any table's 8-point widths exceed the 523 points of a portrait A4 line (595 minus two
        /// 36-point margins). DevExpress instead takes paper kind and orientation from the report's
        /// own page settings.
        /// </summary>
        public static void Write(ReportDocument document, Stream stream)
        {
            lock (FontLock)
            {
                if (GlobalFontSettings.FontResolver == null)
                    GlobalFontSettings.FontResolver = new ReportFontResolver();
            }

            PdfDocument pdf = new PdfDocument();
            pdf.Info.Title = document.Title;
            XGraphics measure = XGraphics.CreateMeasureContext(new XSize(842, 842), XGraphicsUnit.Point, XPageDirection.Downwards);
            bool landscape = false;
            foreach (ReportTable table in document.Tables)
            {
                landscape |= Sum(NaturalWidths(measure, table, LargestSize, true)) > 595 - 2 * Margin;
            }

            PageWriter writer = new PageWriter(pdf, landscape);
            writer.Line(document.Title, new XFont(Family, 14, XFontStyleEx.Bold), 22);
            XFont parameterFont = new XFont(Family, 9, XFontStyleEx.Regular);
            foreach (KeyValuePair<string, string> parameter in document.Parameters)
                writer.Line(parameter.Key + ": " + parameter.Value, parameterFont, 13);
            writer.Y += 8;
            foreach (ReportTable table in document.Tables)
                WriteTable(writer, measure, table);
            writer.Close();
            pdf.Save(stream, false);
        }

        /// <summary>Each column's width at a font size: its widest value, or its caption (whole, or wrapped at spaces).</summary>
        private static double[] NaturalWidths(XGraphics measure, ReportTable table, double size, bool wrapCaptions)
        {
            XFont font = new XFont(Family, size, XFontStyleEx.Regular);
            XFont bold = new XFont(Family, size, XFontStyleEx.Bold);
            double[] widths = new double[table.Captions.Length];
            for (int c = 0; c < widths.Length; c++)
            {
                double width = 0;
                foreach (string part in wrapCaptions ? table.Captions[c].Split(' ') : new[] { table.Captions[c] })
                    width = Math.Max(width, measure.MeasureString(part, bold).Width);
                foreach (string[] row in table.Rows)
                    width = Math.Max(width, measure.MeasureString(row[c], font).Width);
                widths[c] = width + 2 * Padding;
            }
            return widths;
        }

        private static double Sum(double[] widths)
        {
            double total = 0;
            foreach (double width in widths)
                total += width;
            return total;
        }

        /// <summary>
        /// The font size and column widths for the page: whole captions at 8 points where they fit, else
        /// wrapped captions, else a smaller font (down to 5 points), else text columns cut short, widest
        /// first, and at last every column narrowed alike.
        /// </summary>
        private static double[] Layout(XGraphics measure, ReportTable table, double available, out double size)
        {
            size = LargestSize;
            double[] widths = NaturalWidths(measure, table, size, false);
            if (Sum(widths) <= available)
                return widths;
            widths = NaturalWidths(measure, table, size, true);
            if (Sum(widths) <= available)
                return widths;
            size = Math.Max(SmallestSize, Math.Floor(size * available / Sum(widths) * 4) / 4);
            widths = NaturalWidths(measure, table, size, true);
            double cap = 0;
            for (int c = 0; c < widths.Length; c++)
            {
                if (table.Shortened[c])
                    cap = Math.Max(cap, widths[c]);
            }
            double smallest = size * 3 + 2 * Padding;
            while (Sum(widths) > available && cap > smallest)
            {
                cap = Math.Max(smallest, cap - 1);
                for (int c = 0; c < widths.Length; c++)
                {
                    if (table.Shortened[c])
                        widths[c] = Math.Min(widths[c], cap);
                }
            }
            double total = Sum(widths);
            if (total > available)
            {
                for (int c = 0; c < widths.Length; c++)
                    widths[c] *= available / total;
            }
            return widths;
        }

        private static void WriteTable(PageWriter writer, XGraphics measure, ReportTable table)
        {
            double[] widths = Layout(measure, table, writer.Width - 2 * Margin, out double size);
            XFont font = new XFont(Family, size, XFontStyleEx.Regular);
            XFont bold = new XFont(Family, size, XFontStyleEx.Bold);
            double rowHeight = size * 1.6;
            List<string>[] captions = new List<string>[widths.Length];
            int captionLines = 1;
            for (int c = 0; c < widths.Length; c++)
            {
                captions[c] = Wrap(measure, table.Captions[c], bold, widths[c] - 2 * Padding);
                captionLines = Math.Max(captionLines, captions[c].Count);
            }
            double headerHeight = captionLines * size * 1.25 + 2 * Padding;

            XFont titleFont = new XFont(Family, 10, XFontStyleEx.Bold);
            if (writer.Y + 16 + headerHeight + rowHeight > writer.Bottom)
                writer.NewPage();
            if (!string.IsNullOrEmpty(table.Title))
                writer.Line(table.Title, titleFont, 16);
            Header(writer, captions, widths, bold, size, headerHeight);
            foreach (string[] row in table.Rows)
            {
                if (writer.Y + rowHeight > writer.Bottom)
                {
                    writer.NewPage();
                    Header(writer, captions, widths, bold, size, headerHeight);
                }
                double x = Margin;
                for (int c = 0; c < widths.Length; c++)
                {
                    string text = Fit(writer.Graphics, row[c], font, widths[c] - 2 * Padding);
                    XRect cell = new XRect(x + Padding, writer.Y, widths[c] - 2 * Padding, rowHeight);
                    writer.Graphics.DrawString(text, font, XBrushes.Black, cell, table.RightAligned[c] ? XStringFormats.CenterRight : XStringFormats.CenterLeft);
                    x += widths[c];
                }
                writer.Y += rowHeight;
                writer.Graphics.DrawLine(XPens.LightGray, Margin, writer.Y, x, writer.Y);
            }
            writer.Y += 14;
        }

        private static void Header(PageWriter writer, List<string>[] captions, double[] widths, XFont bold, double size, double height)
        {
            writer.Graphics.DrawRectangle(XBrushes.Gainsboro, Margin, writer.Y, Sum(widths), height);
            double x = Margin;
            for (int c = 0; c < widths.Length; c++)
            {
                for (int line = 0; line < captions[c].Count; line++)
                {
                    XRect cell = new XRect(x + Padding, writer.Y + Padding + line * size * 1.25, widths[c] - 2 * Padding, size * 1.25);
                    writer.Graphics.DrawString(captions[c][line], bold, XBrushes.Black, cell, XStringFormats.TopLeft);
                }
                x += widths[c];
            }
            writer.Y += height;
        }

        /// <summary>Breaks a caption at spaces into lines that fit a width; a word too wide is cut.</summary>
        private static List<string> Wrap(XGraphics measure, string text, XFont font, double width)
        {
            List<string> lines = new List<string>();
            string line = string.Empty;
            foreach (string word in text.Split(' '))
            {
                string longer = line.Length == 0 ? word : line + " " + word;
                if (line.Length > 0 && measure.MeasureString(longer, font).Width > width)
                {
                    lines.Add(Fit(measure, line, font, width));
                    line = word;
                }
                else
                {
                    line = longer;
                }
            }
            lines.Add(Fit(measure, line, font, width));
            return lines;
        }

        /// <summary>The text, cut short with "…" where it is wider than the width.</summary>
        private static string Fit(XGraphics measure, string text, XFont font, double width)
        {
            if (measure.MeasureString(text, font).Width <= width)
                return text;
            int length = text.Length;
            while (length > 0 && measure.MeasureString(text.Substring(0, length) + "…", font).Width > width)
                length--;
            return text.Substring(0, length) + "…";
        }

        /// <summary>The page being written, the height written so far, and the page numbers.</summary>
        private sealed class PageWriter
        {
            private readonly PdfDocument pdf;
            private readonly bool landscape;
            private readonly XFont footerFont = new XFont(Family, 7, XFontStyleEx.Regular);

            public PageWriter(PdfDocument pdf, bool landscape)
            {
                this.pdf = pdf;
                this.landscape = landscape;
                NewPage();
            }

            public XGraphics Graphics { get; private set; }
            public double Y { get; set; }
            public double Width { get; private set; }
            public double Bottom { get; private set; }

            public void NewPage()
            {
                Graphics?.Dispose();
                PdfPage page = pdf.AddPage();
                page.Size = PageSize.A4;
                page.Orientation = landscape ? PageOrientation.Landscape : PageOrientation.Portrait;
                Graphics = XGraphics.FromPdfPage(page);
                Width = page.Width.Point;
                Bottom = page.Height.Point - Margin - 12;
                Y = Margin;
                // Every page gets a "Page n" footer. In DevExpress a page number appears only
                // where the report places a page-info control.
                Graphics.DrawString("Page " + pdf.PageCount, footerFont, XBrushes.Gray,
                    new XRect(Margin, page.Height.Point - Margin, Width - 2 * Margin, 10), XStringFormats.TopRight);
            }

            public void Line(string text, XFont font, double height)
            {
                if (Y + height > Bottom)
                    NewPage();
                Graphics.DrawString(Fit(Graphics, text, font, Width - 2 * Margin), font, XBrushes.Black,
                    new XRect(Margin, Y, Width - 2 * Margin, height), XStringFormats.TopLeft);
                Y += height;
            }

            public void Close()
            {
                Graphics.Dispose();
            }
        }
    }
}
