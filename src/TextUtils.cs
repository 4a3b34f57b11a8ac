// Message templates: filling the template fields, checking them, SMS letters.
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Text.RegularExpressions;
using Pelmeto.Utils;

static class TextUtils
{
    /// <summary>
    /// Matches from a '&lt;' to the next '&gt;' with no other bracket between, so "&lt;a&lt;b&gt;"
    /// yields only "&lt;b&gt;".
    /// </summary>
    private const string WZORZEC_POLA = "<[^<>]*>";

    #region Pola szablonu

    /// <summary>
    /// Filling and checking compare tokens literally, so every token must be built here.
    /// </summary>
    private static string Pole(Settings tabela, Enum kolumna)
    {
        return "<" + EnumLabels.SourceTableLabel(tabela) + " - " + ColumnNames.FieldLabel(kolumna) + ">";
    }

    private static List<string> PolaSzablonu()
    {
        List<string> pola = new List<string>();
        // Walks enum values from first to last, so only members whose values fall in this range
        // count as fields.
        for (ColumnNames.CustomerAddress ad = ColumnNames.CustomerAddress.adr_NazwaPelna; ad <= ColumnNames.CustomerAddress.adr_NrKontaryktuTel; ad++)
            pola.Add(Pole(Settings.kh__Kontrahent, ad));
        for (ColumnNames.OrderColumns zc = ColumnNames.OrderColumns.ZcNumer; zc <= ColumnNames.OrderColumns.ZcWielotemat; zc++)
            pola.Add(Pole(Settings.Zzzqa_Srw_Zlecenie, zc));
        return pola;
    }

    private static string Wartosc(DataRow wiersz, Enum kolumna, bool isHtml)
    {
        if (wiersz == null)
            return string.Empty;
        object w = wiersz[kolumna.ToString()];
        // Booleans print as "Tak"/"Nie", and Convert.ToString gives empty text for DBNull.
        string s = w is bool ? ((bool)w ? "Tak" : "Nie") : Convert.ToString(w);
        return isHtml ? DoRtf(s) : s;
    }

    private static string DoRtf(string s)
    {
        StringBuilder sb = new StringBuilder();
        foreach (char c in s)
        {
            if (c == '\\' || c == '{' || c == '}')
                sb.Append('\\').Append(c);
            else if (c == '\n')
                sb.Append("\\par ");
            else if (c == '\r')
                continue;
            else if (c > 127)
                sb.Append("\\u").Append((int)(short)c).Append('?');
            else
                sb.Append(c);
        }
        return sb.ToString();
    }

    #endregion

    public static string zamienNaWiad(string szablon, bool isHtml, string nrZlecenia, StringBuilder bufor)
    {
        // If no order is found, no address query runs and every field becomes empty text.
        DataRow zlecenie = MsSqlU.ExeComToDataRow("SELECT * FROM " + Settings.Zzzqa_Srw_Zlecenie +
            " WHERE " + ColumnNames.OrderColumns.ZcId + " = " + SqlEscape.s(nrZlecenia));
        DataRow adres = null;
        if (zlecenie != null)
            adres = MsSqlU.ExeComToDataRow("SELECT * FROM " + Settings.adr__Ewid +
                " WHERE " + ugt.adr.adr_IdObiektu + " = " + SqlEscape.s(zlecenie[ColumnNames.OrderColumns.ZcIdKh.ToString()]) +
                " AND " + ugt.adr.adr_TypAdresu + " = 1");

        // bufor is overwritten and ends up equal to the returned string. Address fields are
        // replaced first, so an address value that contains an order token gets replaced as well.
        bufor.Clear();
        bufor.Append(szablon);
        for (ColumnNames.CustomerAddress ad = ColumnNames.CustomerAddress.adr_NazwaPelna; ad <= ColumnNames.CustomerAddress.adr_NrKontaryktuTel; ad++)
            bufor.Replace(Pole(Settings.kh__Kontrahent, ad), Wartosc(adres, ad, isHtml));
        for (ColumnNames.OrderColumns zc = ColumnNames.OrderColumns.ZcNumer; zc <= ColumnNames.OrderColumns.ZcWielotemat; zc++)
            bufor.Replace(Pole(Settings.Zzzqa_Srw_Zlecenie, zc), Wartosc(zlecenie, zc, isHtml));
        return bufor.ToString();
    }

    /// <summary>
    /// Flags the first '&lt;' followed by another '&lt;' before any '&gt;', or a final '&lt;' never
    /// closed. "a&lt;b&lt;c&gt;" and "x&lt;y" both give Index 1, Offset 2.
    /// </summary>
    public static ScanState FindUnclosedField(string tekst)
    {
        ScanState wynik = new ScanState();
        int poczatek = -1;
        for (int i = 0; i < tekst.Length; i++)
        {
            if (tekst[i] == '>')
                poczatek = -1;
            else if (tekst[i] == '<')
            {
                if (poczatek > -1)
                    break;
                poczatek = i;
            }
        }
        if (poczatek > -1)
        {
            int koniec = tekst.IndexOf('<', poczatek + 1);
            wynik.Index = poczatek;
            wynik.Offset = (koniec < 0 ? tekst.Length : koniec) - poczatek;
            wynik.Buffer = "Pole szablonu nie zostało zamknięte znakiem '>'.";
        }
        return wynik;
    }

    public static ScanState FindUnknownField(string tekst, StatusCode rodzaj)
    {
        ScanState wynik = new ScanState();
        List<string> pola = PolaSzablonu();
        foreach (Match m in Regex.Matches(tekst, WZORZEC_POLA))
        {
            if (!pola.Contains(m.Value))
            {
                wynik.Index = m.Index;
                wynik.Offset = m.Length;
                wynik.Buffer = "Nieznane pole szablonu: " + m.Value + ". Wstaw pole z menu.";
                break;
            }
        }
        return wynik;
    }

    public static ScanState FindSplitField(string tekst, string rtf)
    {
        ScanState wynik = new ScanState();
        foreach (Match m in Regex.Matches(tekst, WZORZEC_POLA))
        {
            // A token that RTF codes split apart no longer occurs verbatim in rtf.
            if (rtf.IndexOf(m.Value, StringComparison.Ordinal) < 0)
            {
                wynik.Index = m.Index;
                wynik.Offset = m.Length;
                wynik.Buffer = "Pole szablonu " + m.Value + " ma niejednolite formatowanie. Usuń je i wstaw ponownie z menu.";
                break;
            }
        }
        return wynik;
    }

    /// <summary>
    /// Maps characters by position, so both strings must keep the same length and order. Other
    /// non-ASCII characters pass through unchanged.
    /// </summary>
    public static string GetCharAbcSms(string tekst)
    {
        const string polskie = "ąćęłńóśźżĄĆĘŁŃÓŚŹŻ";
        const string lacinskie = "acelnoszzACELNOSZZ";
        StringBuilder sb = new StringBuilder(tekst);
        for (int i = 0; i < polskie.Length; i++)
            sb.Replace(polskie[i], lacinskie[i]);
        return sb.ToString();
    }

    public static string GetHtmlTagPattern()
    {
        // Template field tokens whose label starts with an ASCII letter match this too.
        return @"</?[a-zA-Z][^<>]*>";
    }
}
