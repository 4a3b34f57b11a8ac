// Stand-in for DevExpress.XtraReports.UI.XtraReport (DevExpress is commercial): shows its text in a window and exports it to PDF.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using PdfSharp.Drawing;
using PdfSharp.Fonts;
using PdfSharp.Pdf;

namespace DevExpress.XtraReports.UI
{
    public class XtraReport : Band, ISupportInitialize
    {
        /// <summary>
        /// The report's Margins are never read, and the PDF uses this fixed margin on every side,
        /// while XtraReports lays out pages by the report's Margins.
        /// </summary>
        private const double PdfMargin = 40;

        public XtraReport()
        {
            Font = new Font("Times New Roman", 9.75F);
        }

        public XRControlCollection Bands => Controls;
        public string DisplayName { get; set; } = "";
        public string Version { get; set; }
        public Margins Margins { get; set; } = new Margins(100, 100, 100, 100);

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        private List<ReportLine> Lines(bool footer)
        {
            var lines = new List<ReportLine>();
            foreach (Band band in Bands.OfType<Band>().Where(b => b.Visible && (b.Order == 5) == footer).OrderBy(b => b.Order))
                band.Collect(lines);
            return lines;
        }

        /// <summary>
        /// The preview is a plain, read-only text window with no pages. Page info is filled in as
        /// page 1 of 1 and the footer appears once at the end, unlike the paged print preview that
        /// XtraReport opens.
        /// </summary>
        public void ShowPreview()
        {
            var text = string.Join(Environment.NewLine, Lines(false).Concat(Lines(true)).Select(l => l.Format(1, 1)));
            var box = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical, Dock = DockStyle.Fill, Text = text };
            var form = new Form { Text = DisplayName, Size = new Size(800, 600), StartPosition = FormStartPosition.CenterScreen };
            form.Controls.Add(box);
            form.Shown += (s, e) => box.Select(0, 0);
            form.Show();
        }

        public void ExportToPdf(string path)
        {
            DejaVuFontResolver.Register();
            var doc = new PdfDocument();
            doc.Info.Title = DisplayName;
            var pages = new List<XGraphics>();
            XGraphics gfx = XGraphics.FromPdfPage(doc.AddPage());
            pages.Add(gfx);
            double width = gfx.PageSize.Width - 2 * PdfMargin;
            var footer = Wrap(gfx, Lines(true), width);
            double bottom = gfx.PageSize.Height - PdfMargin - footer.Sum(l => l.Height);
            double y = PdfMargin;
            foreach (PdfLine line in Wrap(gfx, Lines(false), width))
            {
                if (y + line.Height > bottom)
                {
                    gfx = XGraphics.FromPdfPage(doc.AddPage());
                    pages.Add(gfx);
                    y = PdfMargin;
                }
                line.Draw(gfx, y, width, 0, 0);
                y += line.Height;
            }
            for (int i = 0; i < pages.Count; i++)
            {
                y = bottom;
                foreach (PdfLine line in footer)
                {
                    line.Draw(pages[i], y, width, i + 1, pages.Count);
                    y += line.Height;
                }
                pages[i].Dispose();
            }
            doc.Save(path);
        }

        private static List<PdfLine> Wrap(XGraphics gfx, List<ReportLine> lines, double width)
        {
            var result = new List<PdfLine>();
            foreach (ReportLine line in lines)
            {
                Font f = line.Font ?? new Font("Times New Roman", 9.75F);
                var font = new XFont(f.Name, f.SizeInPoints, f.Bold ? XFontStyleEx.Bold : XFontStyleEx.Regular, new XPdfFontOptions(PdfFontEncoding.Unicode));
                string current = "";
                foreach (string word in line.Text.Split(' '))
                {
                    string next = current.Length == 0 ? word : current + " " + word;
                    if (current.Length > 0 && gfx.MeasureString(next, font).Width > width)
                    {
                        result.Add(new PdfLine(line, current, font));
                        current = word;
                    }
                    else
                        current = next;
                }
                result.Add(new PdfLine(line, current, font));
            }
            return result;
        }

        private class PdfLine
        {
            private readonly ReportLine source;
            private readonly string text;
            private readonly XFont font;

            public PdfLine(ReportLine source, string text, XFont font)
            {
                this.source = source;
                this.text = text;
                this.font = font;
                Height = source.Rule ? 6 : font.GetHeight();
            }

            public double Height { get; }

            public void Draw(XGraphics gfx, double y, double width, int page, int pages)
            {
                if (source.Rule)
                {
                    gfx.DrawLine(XPens.Black, PdfMargin, y + 3, PdfMargin + width, y + 3);
                    return;
                }
                string s = source.PageInfo ? string.Format(text, page, pages) : text;
                if (s.Length == 0)
                    return;
                string align = source.Align.ToString();
                if (align.EndsWith("Right"))
                    gfx.DrawString(s, font, XBrushes.Black, new XPoint(PdfMargin + width, y), XStringFormats.TopRight);
                else if (align.EndsWith("Center"))
                    gfx.DrawString(s, font, XBrushes.Black, new XPoint(PdfMargin + width / 2, y), XStringFormats.TopCenter);
                else
                    gfx.DrawString(s, font, XBrushes.Black, new XPoint(PdfMargin, y), XStringFormats.TopLeft);
            }
        }
    }

    // Resolves every font family to DejaVu Sans (regular or bold), so Polish letters come out in the PDF.
    internal class DejaVuFontResolver : IFontResolver
    {
        private static bool registered;

        public static void Register()
        {
            if (registered)
                return;
            GlobalFontSettings.FontResolver = new DejaVuFontResolver();
            registered = true;
        }

        /// <summary>
        /// Every family, including the report's default Times New Roman, comes out as DejaVu Sans,
        /// and the italic flag is dropped. XtraReports output uses the report's own fonts.
        /// </summary>
        public FontResolverInfo ResolveTypeface(string familyName, bool bold, bool italic)
        {
            return new FontResolverInfo(bold ? "DejaVuSans-Bold" : "DejaVuSans");
        }

        public byte[] GetFont(string faceName)
        {
            return File.ReadAllBytes("/usr/share/fonts/truetype/dejavu/" + faceName + ".ttf");
        }
    }
}
