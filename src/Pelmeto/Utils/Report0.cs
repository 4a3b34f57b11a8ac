// Pelmeto.Utils: the base report, a Detail band and a page footer with a line, two labels and the page number.
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraReports.UI;

namespace Pelmeto.Utils
{
    public class Report0 : XtraReport
    {
        protected DetailBand Detail;
        private PageFooterBand PageFooter;
        protected XRLine xrLine1;
        protected XRLabel lblWygenerowano;
        protected XRLabel lblSporzadzil;
        protected XRPageInfo xrPageInfo1;

        /// <summary>
        /// The footer stacks a full-width line, the lblWygenerowano label (without text here) and a
        /// bottom row. That row holds the Sporządził: label on the left and the page number on the
        /// right; 1444.143 plus 306.857 is 1751, so the page number ends where the line does.
        /// </summary>
        public Report0()
        {
            Detail = new DetailBand();
            PageFooter = new PageFooterBand();
            xrLine1 = new XRLine();
            lblWygenerowano = new XRLabel();
            lblSporzadzil = new XRLabel();
            xrPageInfo1 = new XRPageInfo();
            xrLine1.SizeF = new SizeF(1751F, 10F);
            lblWygenerowano.LocationFloat = new PointFloat(0F, 14.41676F);
            lblWygenerowano.SizeF = new SizeF(1751F, 42.64573F);
            lblSporzadzil.LocationFloat = new PointFloat(0F, 57.06241F);
            lblSporzadzil.SizeF = new SizeF(1000F, 35.58334F);
            lblSporzadzil.Text = "Sporządził:";
            xrPageInfo1.LocationFloat = new PointFloat(1444.143F, 57.06241F);
            xrPageInfo1.SizeF = new SizeF(306.8571F, 35.58334F);
            PageFooter.HeightF = 100F;
            // Controls print only once added to their band, and bands only once in Bands.
            PageFooter.Controls.AddRange(new XRControl[] { xrLine1, lblWygenerowano, lblSporzadzil, xrPageInfo1 });
            Bands.AddRange(new Band[] { Detail, PageFooter });
        }
    }
}
