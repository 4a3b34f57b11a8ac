 /*
  * Builds a printable DevExpress report for one repair order, identified by its id. The
  * constructor reads one data row for the order and then a table of stored texts. It lays both
  * into a single XRTable through a few helper overloads, each of which appends one new row to that
  * table. The finished table goes into the Detail band. InitializeComponent runs first: it adds
  * the header band with its picture and places the controls that the constructor and helpers rely
  * on.
  */
 using System;
 using System.Collections.Generic;
 using System.ComponentModel;
 using System.Data;
 using Pelmeto.Utils;
 using System.Drawing;
 using System.Globalization;
 using System.Windows.Forms;
 using System.Xml;
 using DevExpress.XtraEditors;
 using DevExpress.XtraPrinting;
 using DevExpress.XtraReports.UI;

 /// <summary>
 /// The Detail band and the labels lblSporzadzil, lblWygenerowano, xrPageInfo1 and xrLine1 are not
 /// declared here and are only configured by this class.
 /// </summary>
 public sealed class RepairOrderReport : Report0
 {
     private ReportHeaderBand ReportHeader;
     private XRPictureBox xrPictureBox;
     /// <summary>
     /// Only read in Dispose, which disposes it when it is not null.
     /// </summary>
     IContainer components;

     /// <summary>
     /// Both queries put the integer idZlecenia straight into the SQL text, and nazwaFormatki is
     /// printed in the bottom-right cell of the table.
     /// </summary>
     public RepairOrderReport(int idZlecenia, string nazwaFormatki)
     {
         // Must come first, because later lines use Detail and the labels that this call sets up.
         InitializeComponent();
         lblSporzadzil.Text = string.Empty;

         // Builds one query from column-name constants, table names from Settings and the order
         // id, so that all header fields come back in a single row.
         string ssql = StringTable.wm(-1112989214) + ColumnNames.OrderColumns.ZcNumerPelny + StringTable.wm(-1112994948) + ColumnNames.OrderColumns.ZcLaczneOfert +
                       StringTable.wm(-1112994948) + ugt.adr.adr_Adres + StringTable.wm(-1112982054) + ugt.adr.adr_Nazwa + StringTable.wm(-1112982020) +
                       ugt.adr.adr_Telefon + StringTable.wm(-1112989200) + ugt.adr.adr_NIP + StringTable.wm(-1112982249) + ugt.adr.adr_EMail +
                       StringTable.wm(-1112982231) + ugt.pk.pk_Imie + StringTable.wm(-1112989200) + ugt.pk.pk_Nazwisko + StringTable.wm(-1112982213) +
                       ugt.pk.pk_Telefon + StringTable.wm(-1112982184) + ugt.pk.pk_Email + StringTable.wm(-1112982158) + ColumnNames.DeviceColumns.UzNazwa +
                       StringTable.wm(-1112982371) + ColumnNames.DeviceColumns.UzNrSeryjny + StringTable.wm(-1112982326) + ColumnNames.OrderColumns.ZcOpisNaprawy +
                       StringTable.wm(-1112982291) + ColumnNames.OrderColumns.ZcTerminRealizacji + StringTable.wm(-1112982522) + ColumnNames.EstimateColumns.WyIlosc +
                       StringTable.wm(-1112982486) + ColumnNames.EstimateColumns.WyCenaNetto + StringTable.wm(-1112982468) + Settings.Zzzqa_Srw_ZlWycena +
                       StringTable.wm(-1112994390) + ColumnNames.EstimateColumns.WyIdZlecenia + StringTable.wm(-1112994966) + ColumnNames.OrderColumns.ZcId +
                       StringTable.wm(-1112982462) + Settings.Zzzqa_Srw_Zlecenie + StringTable.wm(-1112994948) + ugt.na.adr__Ewid + StringTable.wm(-1112994948) +
                       ugt.na.pk__Pracownik + StringTable.wm(-1112994948) + Settings.Zzzqa_Srw_Urzadzenie + StringTable.wm(-1112994390) + ColumnNames.OrderColumns.ZcId +
                       StringTable.wm(-1112994966) + idZlecenia + StringTable.wm(-1112982419) + ugt.adr.adr_IdObiektu + StringTable.wm(-1112994966) +
                       ColumnNames.OrderColumns.ZcIdKh + StringTable.wm(-1112982419) + ugt.adr.adr_TypAdresu + StringTable.wm(-1112982415) + ugt.pk.pk_Id +
                       StringTable.wm(-1112994966) + ColumnNames.OrderColumns.ZcIdPracownika + StringTable.wm(-1112982419) + ColumnNames.DeviceColumns.UzId +
                       StringTable.wm(-1112994966) + ColumnNames.OrderColumns.ZcIdUrzadzenia;

         DataRow row = MsSqlU.ExeComToDataRow(ssql);

         // The report's display name is a fixed prefix plus the full order number, with one
         // substring of that number replaced by another.
         DisplayName = StringTable.wm(-1112981579) + row[ColumnNames.OrderColumns.ZcNumerPelny.ToString()].ToString().Replace(StringTable.wm(-1112994409), StringTable.wm(-1112981563));

         // At Dpi 254 one unit is 0.1 mm, so the width of 1701 is 170.1 mm and the top offset of
         // 50 is 5 mm.
         XRTable tabZlecenie1 = new XRTable
                                {
                                    Borders = BorderSide.All,
                                    Dpi = 254F,
                                    Font = new Font(StringTable.wm(-1112981555), 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte) 238),
                                    LocationFloat = new DevExpress.Utils.PointFloat(0F, 50F),
                                    SizeF = new SizeF(1701F, 10F),
                                    StylePriority = {UseBorders = false, UseFont = false, UseTextAlignment = false},
                                    TextAlignment = TextAlignment.TopLeft,
                                    Padding = new PaddingInfo(13, 13, 13, 13, 254F)
                                };

         // A title row with one full-width cell: 12 pt bold, centred, with 60 units (6 mm) of
         // padding above and below.
         AddNaglowekTableCell(tabZlecenie1, StringTable.wm(-1112981551), 12F, FontStyle.Bold, new PaddingInfo(13, 13, 60, 60, 254F), TextAlignment.TopCenter);

         // string.Concat joins three row values with line breaks, and a DBNull value adds an empty
         // string to the result.
         AddNaglowekTableRow(tabZlecenie1, StringTable.wm(-1112981712), string.Concat(row[StringTable.wm(-1112981680)], Environment.NewLine,
                             row[StringTable.wm(-1112981662)], Environment.NewLine, row[StringTable.wm(-1112981635)]));

         AddNaglowekTableRow(tabZlecenie1, StringTable.wm(-1112981873), row[StringTable.wm(-1112997139)].ToString());

         AddNaglowekTableRow(tabZlecenie1, StringTable.wm(-1112981798), row[StringTable.wm(-1112982002)].ToString());

         // Second query, for the order's stored texts, filtered by a field-id comparison with 1
         // and by the Realizacja text type.
         ssql = StringTable.wm(-1112989214) + ColumnNames.DescriptionColumns.TeOpis + StringTable.wm(-1112994948) + ColumnNames.DescriptionColumns.TeIdPola +
                StringTable.wm(-1112981631) + Settings.Zzzqa_Srw_Teksty + StringTable.wm(-1112994390) + ColumnNames.DescriptionColumns.TeIdZlecenia +
                StringTable.wm(-1112994966) + idZlecenia + StringTable.wm(-1112982419) + ColumnNames.DescriptionColumns.TeIdPola + StringTable.wm(-1112981991) + 1 +
                StringTable.wm(-1112982419) + ColumnNames.DescriptionColumns.TeTyp + StringTable.wm(-1112994966) + (int)Pelmeto.eTypTekstow.Realizacja + StringTable.wm(-1112989397) +
                ColumnNames.DescriptionColumns.TeIdPola;

         DataTable tabTeksty = MsSqlU.ExeComToDataTable(ssql);

         // The texts are taken by position, so the order of rows from the query decides which text
         // appears under which label. With fewer than three rows, the indexer throws an
         // IndexOutOfRangeException.
         AddNaglowekTableRow(tabZlecenie1, StringTable.wm(-1112981982), tabTeksty.Rows[0][ColumnNames.DescriptionColumns.TeOpis.ToString()].ToString());
         AddNaglowekTableRow(tabZlecenie1, StringTable.wm(-1112981921), tabTeksty.Rows[1][ColumnNames.DescriptionColumns.TeOpis.ToString()].ToString());
         AddNaglowekTableRow(tabZlecenie1, StringTable.wm(-1112983159), tabTeksty.Rows[2][ColumnNames.DescriptionColumns.TeOpis.ToString()].ToString());

         // Footer row without borders: the generation date comes from DateTime.Now when the report
         // is built, not when it is printed, and 100 units of top padding separate it from the
         // rows above.
         AddNaglowekTableRow(tabZlecenie1, StringTable.wm(-1112983112) + DateTime.Now.ToString(StringTable.wm(-1112983085)), StringTable.wm(-1112983070) + nazwaFormatki,
                             FontStyle.Regular, TextAlignment.TopRight, new PaddingInfo(13, 13, 100, 13, 254F), BorderSide.None);

         // The table becomes part of the report only once it is added to the band.
         Detail.Controls.Add(tabZlecenie1);
     }

     /// <summary>
     /// The shorter overloads fill in defaults and forward to the full form: regular style, then
     /// the table's padding, then 10 pt size with TopLeft alignment.
     /// </summary>
     private XRTableCell AddNaglowekTableCell(XRTable tabela, string tekst)
     {
         return AddNaglowekTableCell(tabela, tekst, FontStyle.Regular);
     }

     private XRTableCell AddNaglowekTableCell(XRTable tabela, string tekst, FontStyle fs)
     {
         return AddNaglowekTableCell(tabela, tekst, fs, tabela.Padding);
     }

     private XRTableCell AddNaglowekTableCell(XRTable tabela, string tekst, FontStyle fs, PaddingInfo padInfo)
     {
         return AddNaglowekTableCell(tabela, tekst, 10F, fs, padInfo, TextAlignment.TopLeft);
     }

     /// <summary>
     /// Appends a new row that holds one cell of weight 1, so the cell spans the whole table width.
     /// </summary>
     private XRTableCell AddNaglowekTableCell(XRTable tabela, string tekst, float fSize, FontStyle fs, PaddingInfo padInfo, TextAlignment textAlignment)
     {
         XRTableRow tableRow = new XRTableRow();
         tableRow.Dpi = 254;
         tableRow.Weight = 1;
         tabela.Rows.Add(tableRow);

         XRTableCell tableCell = new XRTableCell();
         tableCell.Dpi = 254;
         tableCell.Text = tekst;
         tableCell.Weight = 1;
         tableCell.Multiline = true;
         tableCell.Font = new Font(StringTable.wm(-1112981555), fSize, fs);
         tableCell.Padding = padInfo;
         tableCell.TextAlignment = textAlignment;
         // Only a bottom border, unlike the boxed label and value rows.
         tableCell.Borders = BorderSide.Bottom;

         tableRow.Cells.Add(tableCell);

         return tableCell;
     }

     private XRTableRow AddNaglowekTableRow(XRTable tabela, string napisL, string napisR)
     {
         // The default label/value row is bold, TopLeft, uses the table's padding and has borders
         // on all sides.
         return AddNaglowekTableRow(tabela, napisL, napisR, FontStyle.Bold, TextAlignment.TopLeft, tabela.Padding, BorderSide.All);
     }

     /// <summary>
     /// Appends a row of two cells. Weights 10 and 15 split the width 2:3, so in the 1701-unit
     /// table the label gets 680.4 units and the value 1020.6.
     /// </summary>
     private XRTableRow AddNaglowekTableRow(XRTable tabela, string napisL, string napisR, FontStyle fs, TextAlignment ta, PaddingInfo padInfo, BorderSide bs)
     {
         XRTableRow tableRow = new XRTableRow();
         tableRow.Dpi = 254;
         tableRow.Weight = 1;
         tabela.Rows.Add(tableRow);

         XRTableCell xrTableCell1 = new XRTableCell();
         xrTableCell1.Dpi = 254;
         xrTableCell1.Text = napisL;
         xrTableCell1.Weight = 10;
         xrTableCell1.Multiline = true;
         // Only the label cell gets an explicit font, so the style fs applies to the label alone.
         xrTableCell1.Font = new Font(StringTable.wm(-1112981555), 10F, fs);
         xrTableCell1.Padding = padInfo;
         xrTableCell1.Borders = bs;

         tableRow.Cells.Add(xrTableCell1);

         // The value cell sets no font of its own, and the alignment ta applies to it only.
         XRTableCell xrTableCell2 = new XRTableCell();
         xrTableCell2.Dpi = 254;
         xrTableCell2.Text = napisR;
         xrTableCell2.Weight = 15;
         xrTableCell2.Multiline = true;
         xrTableCell2.Padding = padInfo;
         xrTableCell2.Borders = bs;
         xrTableCell2.TextAlignment = ta;

         tableRow.Cells.Add(xrTableCell2);

         return tableRow;
     }

     protected override void Dispose(bool disposing)
     {
         // Disposes the designer container first, then lets the base class release the rest.
         if (disposing && components != null) components.Dispose();
         base.Dispose(disposing);
     }

     /// <summary>
     /// Places the inherited label, page info and line on the page. It adds a report header whose
     /// picture is loaded from resources and squeezed into 1751 × 289.85 units, then registers the
     /// Detail band and the header with the report.
     /// </summary>
     private void InitializeComponent()
     {
         var resources = new ComponentResourceManager(typeof (RepairOrderReport));
         ReportHeader = new ReportHeaderBand();
         xrPictureBox = new XRPictureBox();
         ((ISupportInitialize)(this)).BeginInit();
         lblWygenerowano.Font = new Font(StringTable.wm(-1112981555), 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte) 238);
         lblWygenerowano.LocationFloat = new DevExpress.Utils.PointFloat(0F, 14.41676F);
         lblWygenerowano.SizeF = new SizeF(1701F, 42.64573F);
         lblWygenerowano.StylePriority.UseFont = false;
         lblWygenerowano.StylePriority.UseForeColor = false;
         lblWygenerowano.StylePriority.UseTextAlignment = false;
         lblWygenerowano.Text = StringTable.wm(-1112983265);
         lblSporzadzil.StylePriority.UseTextAlignment = false;
         Detail.HeightF = 119.0625F;
         xrPageInfo1.Font = new Font(StringTable.wm(-1112981555), 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte) 238);
         xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(1394.143F, 57.06241F);
         xrPageInfo1.SizeF = new SizeF(306.8571F, 35.58334F);
         xrPageInfo1.StylePriority.UseFont = false;
         xrPageInfo1.StylePriority.UseTextAlignment = false;
         xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
         xrLine1.StylePriority.UseForeColor = false;
         ReportHeader.Controls.AddRange(new XRControl[] {xrPictureBox});
         ReportHeader.Dpi = 254F;
         ReportHeader.HeightF = 289.8541F;
         ReportHeader.Name = StringTable.wm(-1112983320);
         xrPictureBox.Dpi = 254F;
         xrPictureBox.Image = ((Image)(resources.GetObject(StringTable.wm(-1112983547))));
         xrPictureBox.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
         xrPictureBox.Name = StringTable.wm(-1112983521);
         xrPictureBox.SizeF = new SizeF(1751F, 289.8541F);
         xrPictureBox.Sizing = ImageSizeMode.Squeeze;
         Bands.AddRange(new Band[] {Detail, ReportHeader});
         Font = new Font(StringTable.wm(-1112983509), 9.75F);
         Version = StringTable.wm(-1112983487);
         Controls.SetChildIndex(ReportHeader, 0);
         Controls.SetChildIndex(Detail, 0);
         ((ISupportInitialize)(this)).EndInit();
     }
 }
