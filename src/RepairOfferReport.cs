/*
 * Builds a printable DevExpress report for the record given by idZlecenia. The constructor runs
 * five queries through MsSqlU, then stacks their results as one-cell rows in a single XRTable that
 * it places in the Detail band. Every text row goes through the addText overload chain, which ends
 * in the six-argument version that appends a row and returns its cell. Estimate lines are drawn by
 * TabelaWyceny as a nested bordered table with line values and a grand total, placed inside a cell
 * created earlier. InitializeComponent must run first, because it sets up the header band and the
 * inherited controls that the constructor then changes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using Pelmeto.Utils;
using Pelmeto;


/// <summary>
/// Report controls such as Detail, lblSporzadzil, lblWygenerowano, xrPageInfo1 and xrLine1 are not
/// declared here, so they come from Report0.
/// </summary>
public sealed class RepairOfferReport : Report0
{
    /// <summary>
    /// Created in InitializeComponent and added to Bands there, holding only xrPictureBox1.
    /// </summary>
    private ReportHeaderBand ReportHeader;
    /// <summary>
    /// Spans the full header band, 1751 by 275.1666 units, with Squeeze sizing.
    /// </summary>
    private XRPictureBox xrPictureBox1;

    /// <summary>
    /// Dispose releases this container only when it is non-null.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// All queries run synchronously inside the constructor, so any database or cast failure
    /// surfaces as an exception from new RepairOfferReport.
    /// </summary>
    public RepairOfferReport(int idZlecenia)
	{
        InitializeComponent();

        // Clears the inherited label so it prints empty on this report.
        this.lblSporzadzil.Text = string.Empty;
        // Query text alternates StringTable.wm fragments with column and table names;
        // concatenation turns each ColumnNames member into text, the same text ToString() gives
        // when reading dr below. idZlecenia is appended as a plain int.
        string s =
            StringTable.wm(-1112989214) + ColumnNames.OrderColumns.ZcNumerPelny
            + StringTable.wm(-1112994948) + ColumnNames.OrderColumns.ZcLaczneOfert
            + StringTable.wm(-1112994948) + ugt.adr.adr_NazwaPelna
            + StringTable.wm(-1112982054) + ugt.adr.adr_Adres
            + StringTable.wm(-1112982020) + ugt.adr.adr_Kod
            + StringTable.wm(-1112989200) + ugt.adr.adr_Miejscowosc
            + StringTable.wm(-1112982249) + ugt.adr.adr_NIP
            + StringTable.wm(-1112982231) + ugt.pk.pk_Imie
            + StringTable.wm(-1112989200) + ugt.pk.pk_Nazwisko
            + StringTable.wm(-1112982213) + ugt.pk.pk_Email
            + StringTable.wm(-1112982184) + ugt.pk.pk_Telefon
            + StringTable.wm(-1112982158) + ColumnNames.DeviceColumns.UzNazwa
            + StringTable.wm(-1112982371) + ColumnNames.DeviceColumns.UzNrSeryjny
            + StringTable.wm(-1112982326) + ColumnNames.OrderColumns.ZcOpisNaprawy
            + StringTable.wm(-1112982291) + ColumnNames.OrderColumns.ZcTerminRealizacji
            + StringTable.wm(-1112982522) + ColumnNames.EstimateColumns.WyIlosc
            + StringTable.wm(-1112982486) + ColumnNames.EstimateColumns.WyCenaNetto
            + StringTable.wm(-1112982468) + Settings.Zzzqa_Srw_ZlWycena
            + StringTable.wm(-1112994390) + ColumnNames.EstimateColumns.WyIdZlecenia
            + StringTable.wm(-1112994966) + ColumnNames.OrderColumns.ZcId
            + StringTable.wm(-1112982462) + Settings.Zzzqa_Srw_Zlecenie
            + StringTable.wm(-1112994948) + ugt.na.adr__Ewid
            + StringTable.wm(-1112994948) + ugt.na.pk__Pracownik
            + StringTable.wm(-1112994948) + Settings.Zzzqa_Srw_Urzadzenie
            + StringTable.wm(-1112994390) + ColumnNames.OrderColumns.ZcId
            + StringTable.wm(-1112994966) + idZlecenia
            + StringTable.wm(-1112982419) + ugt.adr.adr_IdObiektu
            + StringTable.wm(-1112994966) + ColumnNames.OrderColumns.ZcIdKh
            + StringTable.wm(-1112982419) + ugt.adr.adr_TypAdresu
            + StringTable.wm(-1112982415) + ugt.pk.pk_Id
            + StringTable.wm(-1112994966) + ColumnNames.OrderColumns.ZcIdPracownika
            + StringTable.wm(-1112982419) + ColumnNames.DeviceColumns.UzId
            + StringTable.wm(-1112994966) + ColumnNames.OrderColumns.ZcIdUrzadzenia
            ;
        // Values are read from this row both by ColumnNames members via ToString() and by literal
        // names from StringTable.wm, so the query's result columns must answer to both.
        DataRow dr = MsSqlU.ExeComToDataRow(s);

        // Kept for the centred title row built further down.
        string sPathNazwa = StringTable.wm(-1112984217) + dr[ColumnNames.OrderColumns.ZcNumerPelny.ToString()];
        // Same number as sPathNazwa, but every occurrence of one StringTable.wm string is replaced
        // by another before it becomes DisplayName.
        this.DisplayName = StringTable.wm(-1112984202) + dr[ColumnNames.OrderColumns.ZcNumerPelny.ToString()].ToString().Replace(StringTable.wm(-1112994409), StringTable.wm(-1112981563));


        // Second query, limited to this idZlecenia and to the event value (int)eZdarzenie.Oferta,
        // with StData as its final term.
        s =
            StringTable.wm(-1112989214) + ColumnNames.StatusColumns.StData
            + StringTable.wm(-1112981631) + Settings.Zzzqa_Srw_ZlStatus
            + StringTable.wm(-1112994948) + Settings.Zzzqa_Srw_SlZlStatus
            + StringTable.wm(-1112994390) + ColumnNames.StatusColumns.StIdZlecenia
            + StringTable.wm(-1112994966) + idZlecenia
            + StringTable.wm(-1112982419) + ColumnNames.StatusColumns.StIdStatus
            + StringTable.wm(-1112994966) + ColumnNames.StatusEventColumns.SsId
            + StringTable.wm(-1112982419) + ColumnNames.StatusEventColumns.SsZdarzenie
            + StringTable.wm(-1112994966) + (int)eZdarzenie.Oferta
            + StringTable.wm(-1112989397) + ColumnNames.StatusColumns.StData
            ;
        // Only the first returned row is used, so the row order this query yields decides which
        // date prints.
        DataTable dt = MsSqlU.ExeComToDataTable(s);
        // Falls back to the current time when no matching row exists.
        DateTime data = DateTime.Now;
        // Direct cast: a DBNull in StData throws InvalidCastException instead of keeping the
        // fallback.
        if (dt.Rows.Count > 0) data = (DateTime)dt.Rows[0][ColumnNames.StatusColumns.StData.ToString()];


        // With Dpi 254, sizes are in tenths of a millimetre, so the 1701 width is 170.1 mm. The
        // height of 10 is only a start, because each addText call adds a row.
        XRTable tabelaGlowna = new XRTable();
        tabelaGlowna.Borders = DevExpress.XtraPrinting.BorderSide.None;
        tabelaGlowna.Dpi = 254F;
        tabelaGlowna.Font = new Font(StringTable.wm(-1112983509), 9.75F, FontStyle.Regular, GraphicsUnit.Point, 238);
        tabelaGlowna.LocationFloat = new DevExpress.Utils.PointFloat(0F, 50F);
        tabelaGlowna.SizeF = new SizeF(1701F, 10F);
        // Turning these priorities off makes the table's own borders, font and alignment win over
        // any report style.
        tabelaGlowna.StylePriority.UseBorders = false;
        tabelaGlowna.StylePriority.UseFont = false;
        tabelaGlowna.StylePriority.UseTextAlignment = false;
        tabelaGlowna.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
        tabelaGlowna.Padding = new DevExpress.XtraPrinting.PaddingInfo(13, 13, 13, 13, 254F);


        //
        // nag³ówek
        //
        addText(ref tabelaGlowna, StringTable.wm(-1112984444), FontStyle.Bold);
        // Three values joined by Environment.NewLine; the cell is Multiline, so they print on
        // three lines.
        addText(ref tabelaGlowna,
            dr[StringTable.wm(-1112981680)]
            + Environment.NewLine
            + dr[StringTable.wm(-1112981662)]
            + Environment.NewLine
            + dr[StringTable.wm(-1112981635)]
        );
        // Title row: 12 pt bold and centred, with 60 top and 45 bottom padding to set it apart.
        // The date uses a format string from StringTable.wm.
        addText(ref tabelaGlowna, sPathNazwa + StringTable.wm(-1112984430) + data.ToString(StringTable.wm(-1112984413)), 12F, FontStyle.Bold, new DevExpress.XtraPrinting.PaddingInfo(13, 13, 60, 45, 254F), DevExpress.XtraPrinting.TextAlignment.TopCenter);
        // Headings get 38 extra top padding to separate sections.
        DevExpress.XtraPrinting.PaddingInfo paddingNaglowek = new DevExpress.XtraPrinting.PaddingInfo(13, 13, 38, 13, 254F);
        // Body text gets 65 left padding, so it sits indented under its heading.
        DevExpress.XtraPrinting.PaddingInfo paddingTekst = new DevExpress.XtraPrinting.PaddingInfo(65, 13, 13, 13, 254F);


        addText(ref tabelaGlowna, StringTable.wm(-1112984398), FontStyle.Bold, paddingNaglowek);
        addText(ref tabelaGlowna, dr[StringTable.wm(-1112997139)] + StringTable.wm(-1112984361) + dr[StringTable.wm(-1112982002)], paddingTekst);
        addText(ref tabelaGlowna, StringTable.wm(-1112984349), FontStyle.Bold, paddingNaglowek);
        // Third query returns one text: the OpisNaprawy field for this idZlecenia.
        string sqlOpisNaprawy =
            StringTable.wm(-1112989214) + ColumnNames.DescriptionColumns.TeOpis
            + StringTable.wm(-1112981631) + Settings.Zzzqa_Srw_Teksty
            + StringTable.wm(-1112994390) + ColumnNames.DescriptionColumns.TeIdZlecenia
            + StringTable.wm(-1112994966) + idZlecenia
            + StringTable.wm(-1112982419) + ColumnNames.DescriptionColumns.TeIdPola
            + StringTable.wm(-1112994966) + (int)eParamDiagnozy.OpisNaprawy
            ;
        string Uszkodzenie = MsSqlU.ExeComToString(sqlOpisNaprawy);

        // The result of ExeComToString is used as it is, without a blank check, unlike the loop
        // below.
        addText(ref tabelaGlowna, Uszkodzenie, paddingTekst);
        addText(ref tabelaGlowna, StringTable.wm(-1112984552), FontStyle.Bold, paddingNaglowek);
        // Empty placeholder cell whose only job is to host the nested estimate table. It is added
        // even when there are no estimate lines and then stays a blank padded row.
        XRTableCell komorkaWyceny = addText(ref tabelaGlowna, string.Empty, paddingTekst);
        // Fourth query: estimate lines of this idZlecenia in mode eTrybWyceny.Standard, linked to
        // tw rows through tw_Id and WyIdTowaru. It supplies WyCenaNetto, WyIlosc, tw_Nazwa and
        // tw_JednMiary, all of which TabelaWyceny reads by name.
        DataTable dtWycena = MsSqlU.ExeComToDataTable(
            StringTable.wm(-1112989214) + ColumnNames.EstimateColumns.WyCenaNetto
            + StringTable.wm(-1112994948) + ColumnNames.EstimateColumns.WyIlosc
            + StringTable.wm(-1112994948) + ugt.tw.tw_Nazwa
            + StringTable.wm(-1112994948) + ugt.tw.tw_JednMiary
            + StringTable.wm(-1112981631) + Settings.Zzzqa_Srw_ZlWycena
            + StringTable.wm(-1112994948) + ugt.na.tw__Towar
            + StringTable.wm(-1112994390) + ColumnNames.EstimateColumns.WyIdZlecenia
            + StringTable.wm(-1112994966) + idZlecenia
            + StringTable.wm(-1112982419) + ColumnNames.EstimateColumns.WyTypWyceny
            + StringTable.wm(-1112994966) + (int)eTrybWyceny.Standard
            + StringTable.wm(-1112982419) + ugt.tw.tw_Id
            + StringTable.wm(-1112994966) + ColumnNames.EstimateColumns.WyIdTowaru
            );
        if (dtWycena.Rows.Count > 0)
        {
            // Offset 0 puts the nested table at the top of the host cell.
            komorkaWyceny.Controls.Add(TabelaWyceny(StringTable.wm(-1112984503), dtWycena, 0F));
        }
        // Fifth query: texts of type eTypTekstow.Diagnoza for this idZlecenia, with TeIdPola as
        // the last term.
        DataTable dtTeksty = MsSqlU.ExeComToDataTable(
            StringTable.wm(-1112989214) + ColumnNames.DescriptionColumns.TeOpis
            + StringTable.wm(-1112994948) + ColumnNames.DescriptionColumns.TeIdPola
            + StringTable.wm(-1112981631) + Settings.Zzzqa_Srw_Teksty
            + StringTable.wm(-1112994390) + ColumnNames.DescriptionColumns.TeIdZlecenia
            + StringTable.wm(-1112994966) + idZlecenia
            + StringTable.wm(-1112982419) + ColumnNames.DescriptionColumns.TeIdPola
            + StringTable.wm(-1112981991) + (int)eParamDiagnozy.OpisNaprawy
            + StringTable.wm(-1112982419) + ColumnNames.DescriptionColumns.TeTyp
            + StringTable.wm(-1112994966) + (int)eTypTekstow.Diagnoza
            + StringTable.wm(-1112989397) + ColumnNames.DescriptionColumns.TeIdPola
            );
        // Section numbering continues from 4 and advances only for printed texts. For example,
        // texts "", "x" and "y" give headings 4 and 5.
        int licznik = 4;
        foreach (DataRow dr4 in dtTeksty.Rows)
        {
            // Blank or whitespace-only texts are skipped, so they take neither a heading nor a
            // number.
            if (dr4[ColumnNames.DescriptionColumns.TeOpis.ToString()].ToString().Trim().Length > 0)
            {
                // Unboxing TeIdPola to eParamDiagnozy works only if the column holds a boxed int;
                // a smallint or DBNull value throws InvalidCastException.
                addText(ref tabelaGlowna, (licznik++) + StringTable.wm(-1112984466) + EnumLabels.DiagnosisParamLabel((eParamDiagnozy)dr4[ColumnNames.DescriptionColumns.TeIdPola.ToString()]) + StringTable.wm(-1112984463), FontStyle.Bold, paddingNaglowek);
                addText(ref tabelaGlowna, dr4[ColumnNames.DescriptionColumns.TeOpis.ToString()].ToString(), paddingTekst);
            }
        }


        // The whole stacked layout enters the Detail band as a single control.
        this.Detail.Controls.Add(tabelaGlowna);
    }

    /// <summary>
    /// This overload and the three after it only fill in defaults and pass on, ending in the
    /// six-argument addText.
    /// </summary>
    private XRTableCell addText(ref XRTable tabela, string txt)
    {
        return addText(ref tabela, txt, FontStyle.Regular);
    }
    private XRTableCell addText(ref XRTable tabela, string txt, FontStyle fs)
    {
        // Takes the padding from the table itself, which is 13 on every side for tabelaGlowna.
        return addText(ref tabela, txt, fs, tabela.Padding);
    }
    private XRTableCell addText(ref XRTable tabela, string txt, DevExpress.XtraPrinting.PaddingInfo padding)
    {
        return addText(ref tabela, txt, FontStyle.Regular, padding);
    }
    private XRTableCell addText(ref XRTable tabela, string txt, FontStyle fs, DevExpress.XtraPrinting.PaddingInfo padding)
    {
        // Default body text: 10 pt, aligned top-left.
        return addText(ref tabela, txt, 10F, fs, padding, DevExpress.XtraPrinting.TextAlignment.TopLeft);
    }
    /// <summary>
    /// Appends one row holding a single cell of weight 1, so the cell spans the full table width.
    /// It returns the cell so callers can nest controls in it, as the estimate cell does.
    /// </summary>
    private XRTableCell addText(ref XRTable tabela, string txt, float size, FontStyle fs, DevExpress.XtraPrinting.PaddingInfo padding, DevExpress.XtraPrinting.TextAlignment txtalign)
    {
        XRTableRow wiersz = new XRTableRow();
        wiersz.Dpi = 254F;
        wiersz.Weight = 1;
        tabela.Rows.Add(wiersz);

        XRTableCell komorka = new XRTableCell();
        komorka.Dpi = 254F;
        komorka.Text = txt;
        komorka.Weight = 1;
        // Lets Environment.NewLine in txt break the cell onto several lines.
        komorka.Multiline = true;
        // Only family, size and style are given here, with no charset, unlike the table fonts
        // built elsewhere.
        komorka.Font = new Font(StringTable.wm(-1112981555), size, fs);
        komorka.Padding = padding;
        komorka.TextAlignment = txtalign;
        wiersz.Cells.Add(komorka);
        return komorka;
    }

    /// <summary>
    /// The table sits at x = 52 and is 1649 wide, so its right edge meets the 1701-wide main table.
    /// wysokosc sets its vertical offset inside the host. Rows in order: title, column headings,
    /// one row per estimate line, then the total.
    /// </summary>
    private XRTable TabelaWyceny(string tytul, DataTable wycena, float wysokosc)
    {
        XRTable tabela = new XRTable();
        tabela.Borders = DevExpress.XtraPrinting.BorderSide.All;
        tabela.Dpi = 254F;
        tabela.Font = new Font(StringTable.wm(-1112981555), 9.75F, FontStyle.Regular, GraphicsUnit.Point, 238);
        tabela.LocationFloat = new DevExpress.Utils.PointFloat(52F, wysokosc);
        tabela.SizeF = new SizeF(1649F, 100F);
        tabela.StylePriority.UseBorders = false;
        tabela.StylePriority.UseFont = false;
        tabela.StylePriority.UseTextAlignment = false;
        tabela.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        tabela.Padding = new DevExpress.XtraPrinting.PaddingInfo(13, 13, 13, 13, 254F);

        // licznik numbers the lines; razem adds up their values for the final row.
        int licznik = 0;
        decimal razem = 0;

        XRTableRow wiersz_nagl = new XRTableRow();
        wiersz_nagl.Dpi = 254F;
        wiersz_nagl.Weight = 1;
        tabela.Rows.Add(wiersz_nagl);

        XRTableCell cellT1 = new XRTableCell();
        cellT1.Dpi = 254F;
        cellT1.Text = tytul;
        // A single cell fills its row whatever its weight, so 19.5 does not narrow the title.
        cellT1.Weight = 19.5;
        // The title cell has only a bottom border, which separates it from the column headings.
        cellT1.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
        cellT1.Font = new Font(tabela.Font, FontStyle.Bold);
        wiersz_nagl.Cells.Add(cellT1);

        wiersz_nagl = new XRTableRow();
        wiersz_nagl.Dpi = 254F;
        // Weight 1.3 makes the heading row taller than the line rows, which use weight 1.
        wiersz_nagl.Weight = 1.3;
        tabela.Rows.Add(wiersz_nagl);

        XRTableCell cell1 = new XRTableCell();
        cell1.Dpi = 254F;
        cell1.Text = StringTable.wm(-1112984455);
        // Column weights 1.5, 13, 1.5, 2, 3.5 and 3.5 add up to 25. Each line row repeats them so
        // columns line up with these headings.
        cell1.Weight = 1.5;
        wiersz_nagl.Cells.Add(cell1);

        XRTableCell cell2 = new XRTableCell();
        cell2.Dpi = 254F;
        cell2.Text = StringTable.wm(-1112997694);
        cell2.Weight = 13;
        wiersz_nagl.Cells.Add(cell2);

        XRTableCell cell9 = new XRTableCell();
        cell9.Dpi = 254F;
        cell9.Text = StringTable.wm(-1112983677);
        cell9.Weight = 1.5;
        wiersz_nagl.Cells.Add(cell9);

        XRTableCell cell5 = new XRTableCell();
        cell5.Dpi = 254F;
        cell5.Text = ColumnNames.FieldLabel(ColumnNames.EstimateColumns.WyIlosc);
        cell5.Weight = 2;
        wiersz_nagl.Cells.Add(cell5);

        XRTableCell cell6 = new XRTableCell();
        cell6.Dpi = 254F;
        cell6.Text = ColumnNames.FieldLabel(ColumnNames.EstimateColumns.WyCenaNetto);
        cell6.Weight = 3.5;
        wiersz_nagl.Cells.Add(cell6);

        XRTableCell cell7 = new XRTableCell();
        cell7.Dpi = 254F;
        cell7.Text = StringTable.wm(-1112983670);
        cell7.Weight = 3.5;
        wiersz_nagl.Cells.Add(cell7);


        // Every row of wycena becomes one line, in the order the query returned them.
        foreach (DataRow dr in wycena.Rows)
        {
            wiersz_nagl = new XRTableRow();
            wiersz_nagl.Dpi = 254F;
            wiersz_nagl.Weight = 1;
            tabela.Rows.Add(wiersz_nagl);

            cell1 = new XRTableCell();
            cell1.Dpi = 254F;
            // Pre-increment makes the numbering start at 1.
            cell1.Text = (++licznik).ToString();
            cell1.Weight = 1.5;
            cell1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            wiersz_nagl.Cells.Add(cell1);

            cell2 = new XRTableCell();
            cell2.Dpi = 254F;
            cell2.Text = dr[ugt.tw.tw_Nazwa.ToString()].ToString();
            cell2.Weight = 13;
            wiersz_nagl.Cells.Add(cell2);

            cell9 = new XRTableCell();
            cell9.Dpi = 254F;
            cell9.Text = dr[ugt.tw.tw_JednMiary.ToString()].ToString();
            cell9.Weight = 1.5;
            wiersz_nagl.Cells.Add(cell9);

            cell5 = new XRTableCell();
            cell5.Dpi = 254F;
            // Unboxes to decimal, so the column must hold a decimal; DBNull or another numeric
            // type throws.
            cell5.Text = ((decimal)dr[ColumnNames.EstimateColumns.WyIlosc.ToString()]).ToString(StringTable.wm(-1112983627));
            cell5.Weight = 2;
            cell5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            wiersz_nagl.Cells.Add(cell5);

            cell6 = new XRTableCell();
            cell6.Dpi = 254F;
            cell6.Text = ((decimal)dr[ColumnNames.EstimateColumns.WyCenaNetto.ToString()]).ToString(StringTable.wm(-1112983620));
            cell6.Weight = 3.5;
            cell6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            wiersz_nagl.Cells.Add(cell6);

            // The line value is price times quantity, for example 40.00 × 2.5 = 100.00. razem adds
            // these unrounded products, and rounding happens only in display formatting.
            decimal razemWartosc = (decimal)dr[ColumnNames.EstimateColumns.WyCenaNetto.ToString()] * (decimal)dr[ColumnNames.EstimateColumns.WyIlosc.ToString()];
            razem += razemWartosc;

            cell7 = new XRTableCell();
            cell7.Dpi = 254F;
            cell7.Text = razemWartosc.ToString(StringTable.wm(-1112983620));
            cell7.Weight = 3.5;
            cell7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            wiersz_nagl.Cells.Add(cell7);
        }

        // Total row: taller like the heading row, with a single borderless bold cell spanning the
        // width.
        wiersz_nagl = new XRTableRow();
        wiersz_nagl.Dpi = 254F;
        wiersz_nagl.Weight = 1.3;
        tabela.Rows.Add(wiersz_nagl);

        cell1 = new XRTableCell();
        cell1.Dpi = 254F;
        // Total text is a StringTable.wm prefix, razem in the same format as the price column,
        // then a StringTable.wm suffix.
        cell1.Text = StringTable.wm(-1112983609) + razem.ToString(StringTable.wm(-1112983620)) + StringTable.wm(-1112983595);
        cell1.Weight = 16.5;
        cell1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        cell1.Borders = DevExpress.XtraPrinting.BorderSide.None;
        cell1.Font = new Font(tabela.Font, FontStyle.Bold);
        wiersz_nagl.Cells.Add(cell1);

        return tabela;
    }

    /// <summary>
    /// Disposes the container only on explicit disposal and only when it exists, then lets the base
    /// class release the rest.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Creates the header band and its picture, adjusts fonts, positions and text of the inherited
    /// controls, and registers Detail and ReportHeader in Bands. The image is loaded from this
    /// class's resources.
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RepairOfferReport));
        this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
        this.xrPictureBox1 = new DevExpress.XtraReports.UI.XRPictureBox();
        ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
        // 
        // lblWygenerowano
        // 
        this.lblWygenerowano.Font = new System.Drawing.Font(StringTable.wm(-1112981555), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.lblWygenerowano.LocationFloat = new DevExpress.Utils.PointFloat(0F, 14.41676F);
        this.lblWygenerowano.SizeF = new System.Drawing.SizeF(1751F, 42.64573F);
        this.lblWygenerowano.StylePriority.UseFont = false;
        this.lblWygenerowano.StylePriority.UseForeColor = false;
        this.lblWygenerowano.StylePriority.UseTextAlignment = false;
        this.lblWygenerowano.Text = StringTable.wm(-1112983265);
        // 
        // lblSporzadzil
        // 
        this.lblSporzadzil.StylePriority.UseTextAlignment = false;
        // 
        // Detail
        // 
        this.Detail.HeightF = 140.2292F;
        //
        // xrPageInfo1
        //
        this.xrPageInfo1.Font = new System.Drawing.Font(StringTable.wm(-1112981555), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(1444.143F, 57.06257F);
        this.xrPageInfo1.SizeF = new System.Drawing.SizeF(306.8571F, 35.58334F);
        this.xrPageInfo1.StylePriority.UseFont = false;
        this.xrPageInfo1.StylePriority.UseTextAlignment = false;

        this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
        this.xrLine1.StylePriority.UseForeColor = false;

        // 
        // ReportHeader
        // 
        this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPictureBox1});
        this.ReportHeader.Dpi = 254F;
        this.ReportHeader.HeightF = 275.1666F;
        this.ReportHeader.Name = StringTable.wm(-1112983320);
        // 
        // xrPictureBox1
        // 
        this.xrPictureBox1.Dpi = 254F;
        this.xrPictureBox1.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.wm(-1112983547))));
        this.xrPictureBox1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
        this.xrPictureBox1.Name = StringTable.wm(-1112983521);
        this.xrPictureBox1.SizeF = new System.Drawing.SizeF(1751F, 275.1666F);
        this.xrPictureBox1.Sizing = DevExpress.XtraPrinting.ImageSizeMode.Squeeze;
        // 
        // RepairOfferReport
        // 
        this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.ReportHeader});
        this.Font = new System.Drawing.Font(StringTable.wm(-1112983509), 9.75F);
        this.Margins = new System.Drawing.Printing.Margins(246, 100, 150, 100);
        this.Version = StringTable.wm(-1112983487);
        this.Controls.SetChildIndex(this.ReportHeader, 0);
        this.Controls.SetChildIndex(this.Detail, 0);
        ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

    }
}
