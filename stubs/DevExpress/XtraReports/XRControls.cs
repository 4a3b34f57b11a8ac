// Stand-in for DevExpress.XtraReports.UI controls and bands (DevExpress is commercial): kept as plain objects.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using DevExpress.Utils;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    public class StylePriority
    {
        public bool UseBorders { get; set; } = true;
        public bool UseFont { get; set; } = true;
        public bool UseForeColor { get; set; } = true;
        public bool UseTextAlignment { get; set; } = true;
    }

    public class XRCollection<T> : Collection<T> where T : XRControl
    {
        private readonly XRControl owner;

        public XRCollection(XRControl owner)
        {
            this.owner = owner;
        }

        public void AddRange(T[] items)
        {
            foreach (T item in items)
                Add(item);
        }

        public void SetChildIndex(T item, int index)
        {
            Remove(item);
            Insert(Math.Min(index, Count), item);
        }

        protected override void InsertItem(int index, T item)
        {
            if (Contains(item))
                return;
            item.Parent = owner;
            base.InsertItem(index, item);
        }
    }

    public class XRControlCollection : XRCollection<XRControl>
    {
        public XRControlCollection(XRControl owner) : base(owner)
        {
        }
    }

    public class XRTableRowCollection : XRCollection<XRTableRow>
    {
        public XRTableRowCollection(XRControl owner) : base(owner)
        {
        }
    }

    public class XRTableCellCollection : XRCollection<XRTableCell>
    {
        public XRTableCellCollection(XRControl owner) : base(owner)
        {
        }
    }

    // One line of the report's text; PageInfo lines hold {0} (page) and {1} (page count), Rule lines draw a line.
    internal class ReportLine
    {
        public string Text;
        public Font Font;
        public TextAlignment Align;
        public bool PageInfo;
        public bool Rule;

        public string Format(int page, int pages)
        {
            return Rule ? new string('_', 60) : PageInfo ? string.Format(Text, page, pages) : Text;
        }
    }

    public class XRControl : Component
    {
        private Font font;

        public XRControl()
        {
            Controls = new XRControlCollection(this);
        }

        public XRControl Parent { get; internal set; }
        public XRControlCollection Controls { get; }
        public string Name { get; set; }
        public virtual string Text { get; set; } = "";
        /// <summary>
        /// ForeColor, BackColor, SizeF, Padding, Borders and StylePriority are stored but never
        /// read, and LocationFloat only sets the order of lines. The output is plain black text
        /// lines, while XtraReports draws each control at its own bounds with these settings.
        /// </summary>
        public Color ForeColor { get; set; } = Color.Black;
        public Color BackColor { get; set; } = Color.Transparent;
        public float Dpi { get; set; } = 100F;
        public PointFloat LocationFloat { get; set; }
        public SizeF SizeF { get; set; }
        public PaddingInfo Padding { get; set; }
        public TextAlignment TextAlignment { get; set; }
        public BorderSide Borders { get; set; }
        public bool Visible { get; set; } = true;
        public StylePriority StylePriority { get; } = new StylePriority();

        public Font Font
        {
            get { return font ?? Parent?.Font; }
            set { font = value; }
        }

        public float HeightF
        {
            get { return SizeF.Height; }
            set { SizeF = new SizeF(SizeF.Width, value); }
        }

        internal virtual void Collect(List<ReportLine> lines)
        {
            AddText(lines, Text, Font, TextAlignment);
            foreach (XRControl c in Controls.OrderBy(c => c.LocationFloat.Y).ThenBy(c => c.LocationFloat.X))
            {
                if (c.Visible)
                    c.Collect(lines);
            }
        }

        internal static void AddText(List<ReportLine> lines, string text, Font font, TextAlignment align)
        {
            if (string.IsNullOrEmpty(text))
                return;
            foreach (string s in text.Replace("\r\n", "\n").Split('\n'))
                lines.Add(new ReportLine { Text = s, Font = font, Align = align });
        }
    }

    public abstract class Band : XRControl
    {
        internal virtual int Order => 3;
    }

    public class ReportHeaderBand : Band
    {
        internal override int Order => 1;
    }

    /// <summary>
    /// The detail band is printed once like any other band, because this stub has no data binding.
    /// XtraReports repeats the detail band for each record of the report's data source.
    /// </summary>
    public class DetailBand : Band
    {
    }

    public class PageFooterBand : Band
    {
        internal override int Order => 5;
    }

    public class XRLabel : XRControl
    {
        public bool Multiline { get; set; }
        public bool WordWrap { get; set; } = true;
    }

    public class XRTableCell : XRLabel
    {
        public double Weight { get; set; } = 1;
    }

    public class XRTableRow : XRControl
    {
        public XRTableRow()
        {
            Cells = new XRTableCellCollection(this);
        }

        public XRTableCellCollection Cells { get; }
        public double Weight { get; set; } = 1;

        /// <summary>
        /// Cell Weight and Borders are ignored and all cells become a single text line, whereas
        /// XtraReports lays out table cells side by side in proportion to their weights.
        /// </summary>
        internal override void Collect(List<ReportLine> lines)
        {
            // Cells joined on one line: bold only when all are bold, aligned only when there is one.
            var cells = Cells.Where(c => !string.IsNullOrEmpty(c.Text)).ToList();
            if (cells.Count > 0)
            {
                Font f = cells[0].Font;
                if (f != null && cells.Any(c => c.Font == null || !c.Font.Bold))
                    f = new Font(f, f.Style & ~FontStyle.Bold);
                AddText(lines, string.Join(" | ", cells.Select(c => c.Text)), f, cells.Count == 1 ? cells[0].TextAlignment : TextAlignment.TopLeft);
            }
            foreach (XRTableCell cell in Cells)
            {
                foreach (XRControl c in cell.Controls)
                    c.Collect(lines);
            }
        }
    }

    public class XRTable : XRControl
    {
        public XRTable()
        {
            Rows = new XRTableRowCollection(this);
        }

        public XRTableRowCollection Rows { get; }

        internal override void Collect(List<ReportLine> lines)
        {
            foreach (XRTableRow row in Rows)
                row.Collect(lines);
        }
    }

    /// <summary>
    /// The image is kept but never drawn: Collect adds nothing for a picture box whose Text is
    /// empty, while XtraReports prints the picture.
    /// </summary>
    public class XRPictureBox : XRControl
    {
        public Image Image { get; set; }
        public ImageSizeMode Sizing { get; set; }
    }

    public class XRPageInfo : XRControl
    {
        public PageInfo PageInfo { get; set; } = PageInfo.NumberOfTotal;
        public string Format { get; set; }

        internal override void Collect(List<ReportLine> lines)
        {
            string text = PageInfo == PageInfo.DateTime ? string.Format(Format ?? "{0}", DateTime.Now)
                : PageInfo == PageInfo.Number ? Format ?? "{0}" : Format ?? "{0}/{1}";
            lines.Add(new ReportLine { Text = text, Font = Font, Align = TextAlignment, PageInfo = PageInfo != PageInfo.DateTime });
        }
    }

    public class XRLine : XRControl
    {

        /// <summary>
        /// The rule always spans the full text width, whatever SizeF and LocationFloat hold,
        /// whereas XRLine draws only within its own bounds.
        /// </summary>
        internal override void Collect(List<ReportLine> lines)
        {
            lines.Add(new ReportLine { Text = "", Font = Font, Rule = true });
        }
    }
}
