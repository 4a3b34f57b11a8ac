using System;
using Pelmeto;
using Pelmeto.Utils;
using System.Data;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Data.OleDb;
using System.Net.Mail;
using System.Net;
using System.Security.Cryptography;
using System.IO;
using System.Text;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraRichEdit.API.Native;
using DevExpress.XtraRichEdit;

sealed class MailSender
{
    /// <summary>
    /// For e-mail, counts what remains after HTML tags are stripped. For SMS, each matched
    /// character is counted twice, since GSM 7-bit extension characters take two slots.
    /// </summary>
    public static CharCountResult MeasureText(efTypWiad typWiad , string TrWiad)
    {
        CharCountResult rInfo = new CharCountResult();

        if (typWiad == efTypWiad.Email)
        {
            rInfo.CharCount = Regex.Replace(TrWiad, TextUtils.GetHtmlTagPattern(), "").Length;
        }
        else
        {
            rInfo.CharCount = TrWiad.Length + Regex.Matches(TextUtils.GetCharAbcSms(TrWiad), @"[|^^^^^^^{}^|~€[\]]").Count;

            // 459 = 3 × 153, the limit of a three-part SMS. The message is set, but the count and
            // part number are still returned.
            if (rInfo.CharCount < 1) rInfo.ErrorMessage = "Sms nie może mieć długości poniżej 1 znaku.";
            if (rInfo.CharCount > 459) rInfo.ErrorMessage = "Sms nie może mieć długości większej niż 459 znaków.";
        }

        rInfo.PartCount = GetPartCount(typWiad, rInfo.CharCount);

        return rInfo;
    }

    public static int CountMatches(string TrWiad)
    {
        // Counts bracketed placeholders, each running from "[" to the first "]" or line break. The
        // lookahead skips only an exact "[id_Nr]". Example: "Zlec [id_Nr] z [id_Data]" gives 1,
        // and "[id_Nr-z]" is counted.
        MatchCollection cRegEx = Regex.Matches(TrWiad, @"(?!\[id_Nr\])\[(.|\n)*?(\]|\n)");
        return cRegEx.Count;
    }

    /// <summary>
    /// SMS thresholds follow concatenated-message sizes: 160 for one part, then 153 per part (306 =
    /// 2 × 153, 459 = 3 × 153). Over 459 gives 4; zero or fewer gives 0. E-mail is always one part.
    /// </summary>
    public static int GetPartCount(efTypWiad typWiad, int iZnakow)
    {
        if (typWiad == efTypWiad.Email) return 1;
        if (iZnakow <= 0) return 0;
        if (iZnakow <= 160) return 1;
        if (iZnakow <= 306) return 2;
        if (iZnakow <= 459) return 3;

        return 4;
    }

    /// <summary>
    /// Unknown keys give an empty string.
    /// </summary>
    public static string LocalizeKey(string nParametr)
    {
        switch (nParametr)
        {
            case "[id_Nr]": return "[id_Nr]   (Nr Zlecenia)";
            case "[id_Nr-z]": return "[id_Nr-z]   (Nr Zlecenia Zależnego)";
            case "[idZl_Numer]": return "[idZl_Numer]   (Nr Zlecenia Serwisu)";
            case "[id_Nr_kh]": return "[id_Nr_kh]   (Nr Handlowy Pridetro)";
            case "[id_kh_Nr]": return "[id_kh_Nr]   (Nr Handlowy Klienta)";
            case "[id_Data]": return "[id_Data]   (Data Założenia)";
            case "[id_DataPrzyjecia]": return "[id_DataPrzyjecia]   (Data Przyjęcia do Serwisu)";
            case "[urz_OpisCalyRs]": return "[urz_OpisCalyRs]   (Opis Całkowity Urządzenia)";
            case "[urz_Producent]": return "[urz_Producent]   (Producent)";
            case "[urz_Model]": return "[urz_Model]   (Model)";
            case "[urz_Typ]": return "[urz_Typ]   (Typ)";
            case "[urz_NrFabryczny]": return "[urz_NrFabryczny]   (Nr Fabryczny)";
            case "[urz_NrWewnetrzny]": return "[urz_NrWewnetrzny]   (Nr Wewnętrzny)";
            case "[id_DataBadania]": return "[id_DataBadania]   (Data Badania)";
            case "[id_DataZakofczenia]": return "[id_DataZakofczenia]   (Data Zakończenia)";
            case "[id_DataWydania]": return "[id_DataWydania]   (Data Wydania)";
            case "[id_KtoPrzyjolDoRs]": return "[id_KtoPrzyjolDoRs]   (Kto Przyjął do Serwisu)";
            case "[id_KtoWykonal]": return "[id_KtoWykonal]   (Kto Wykonał Czynności)";
            case "[owner_FullName]": return "[owner_FullName]   (Pełna Nazwa Użytkownika)";
            case "[owner_PosFunkcja]": return "[owner_PosFunkcja]   (Stanowisko/Funkcja/Agent)";
            case "[owner_TelKom]": return "[owner_TelKom]   (Telefon Komórkowy)";
            case "[owner_Email]": return "[owner_Email]   (Email)";
            case "[owner_Komplecik3]": return "[owner_Komplecik3]   (Raport Standard Usługi)";
            case "[owner_Komplecik4]": return "[owner_Komplecik4]   (Raport Rozbudowany na 2 bloki)";
            case "[owner_Komplecik5]": return "[owner_Komplecik5]   (Raport Rozbudowany na 3 bloki)";
            case "[owner_Komplecik6]": return "[owner_Komplecik6]   (Raport Rozbudowany na 4 bloki)";
            case "[owner_Komplecik7]": return "[owner_Komplecik7]   (Raport Rozbudowany na 5 bloków)";
            case "[id_StatusZlecenia]": return "[id_StatusZlecenia]   (Bieżący Status Zlecenia)";
            case "[diag_WarunkiSprzedazyTyt]": return "[diag_WarunkiSprzedazyTyt]   (Tytuł Szablonu Warunki Sprzedaży)";
            case "[diag_WarunkiSprzedazyTxt]": return "[diag_WarunkiSprzedazyTxt]   (Treść Szablonu Warunki Sprzedaży)";
            case "[diag_WaznoscOfertyTxt]": return "[diag_WaznoscOfertyTxt]   (Treść Szablonu Ważność Oferty)";
            case "[diag_TerminRealizacjiTxt]": return "[diag_TerminRealizacjiTxt]   (Treść Szablonu Termin Realizacji)";
            case "[diag_WarunkiPlatnosciTxt]": return "[diag_WarunkiPlatnosciTxt]   (Treść Szablonu Warunki Płatności)";
            case "[diag_WarunkiGwarancjiTxt]": return "[diag_WarunkiGwarancjiTxt]   (Treść Szablonu Warunki Gwarancji)";
            case "[diag_WarunkiSerwisuTxt]": return "[diag_WarunkiSerwisuTxt]   (Treść Szablonu Warunki Serwisu)";
            case "[diag_UwagiTyt]": return "[diag_UwagiTyt]   (Tytuł uwag)";
            case "[diag_UwagiTxt]": return "[diag_UwagiTxt]   (Treść uwag)";
            case "[diag_OpisNaprawyTxt]": return "[diag_OpisNaprawyTxt]   (Opis Wykonanych Prac)";
            case "[real_Lista]": return "[real_Lista]   (Fragment dla wszystkich zleceń)";
            case "[real_Rezultat]": return "[real_Rezultat]   (Rezultat)";
            case "[real_WykTesty]": return "[real_WykTesty]   (Wykonane Testy)";
            case "[real_Zalecenia]": return "[real_Zalecenia]   (Najważniejsze Zalecenia)";
            case "[linia]": return "[linia]   (Separator Pozioma Poniżej)";
            case "[owner_NumerTransakcji]": return "[owner_NumerTransakcji]  (Numer Transakcji Sms)";
            case "[id_Klient]": return "[id_Klient]   (Nazwa Klienta Pełna)";
            case "[id_KlientReplayTo]": return "[id_KlientReplayTo]   (Email Klienta)";
            case "[id_KlientStatutNazwa]": return "[id_KlientStatutNazwa]   (Nazwa Skrócona Klienta)";
            case "[status_Nr]": return "[status_Nr]   (Numer podstawowy)";
            case "[my_Owner_123]": return "[my_Owner_123]   (Pełna Nazwa Użytkownika (1/2/3))";
            case "[my_Owner_1]": return "[my_Owner_1]   (Imię (1))";
            case "[my_Owner_2]": return "[my_Owner_2]   (Nazwisko (2))";
            case "[my_Owner_3]": return "[my_Owner_3]   (Wybrean pozycja (3))";
        }

        return "";
    }

    /// <summary>
    /// Every failure, a missing recipient included, is shown as a message and not rethrown, so
    /// callers cannot tell whether the mail went out.
    /// </summary>
    public static void SendMail(int szId, string nrZlecenia, string PathFileName)
    {
        try
        {
            string strReqUsers = "SELECT * FROM "
                      + Settings.Zzzqa_Wer_Ustawienia
                      + " WHERE " + ColumnNames.UserColumns.UsId + " = " + Ustawienia.UzytkownikId.ToString();

            DataRow ActUser = MsSqlU.ExeComToDataRow(strReqUsers);

            string strReqSzablon = "SELECT * FROM "
                               + Settings.Zzzqa_Srw_Szablony
                               + " WHERE " + ColumnNames.ListColumns.SzId + " = " + szId;

            DataRow ActSzablon = MsSqlU.ExeComToDataRow(strReqSzablon);

            StringBuilder bufor = new StringBuilder();

            string iTemat = TextUtils.zamienNaWiad(ActSzablon[ColumnNames.ListColumns.SzTemat.ToString()].ToString(), false, nrZlecenia, bufor);

            // Flattens the subject to one line: CR and tab become ", " and LF is dropped, e.g.
            // "a\r\nb" gives "a, b".
            iTemat = iTemat.Replace("\r", ", ").Replace("\n", "").Replace("\t", ", ");

            string iTresc = TextUtils.zamienNaWiad(ActSzablon[ColumnNames.ListColumns.SzTresc.ToString()].ToString(), (bool)ActSzablon[ColumnNames.ListColumns.SzIsHtml.ToString()], nrZlecenia, bufor);

            // The port column must hold an int; any other stored type makes the cast throw.
            using var SendMail = new SmtpClient(ActUser[ColumnNames.UserColumns.UsMailSMTP.ToString()].ToString(), (int)ActUser[ColumnNames.UserColumns.UsMailPort.ToString()]);
            SendMail.Credentials = new NetworkCredential(ActUser[ColumnNames.UserColumns.UsMailUser.ToString()].ToString(),
                                                SzyfrHaslaU.OdKoduj(ActUser[ColumnNames.UserColumns.UsMailPass.ToString()].ToString()));
            SendMail.EnableSsl = ActUser[ColumnNames.UserColumns.UsMailUser.ToString()].ToString().Length > 0;

            MailAddress Mailfrom = new MailAddress(ActUser[ColumnNames.UserColumns.UsMailEmail.ToString()].ToString(), ActUser[ColumnNames.UserColumns.UsMailName.ToString()].ToString());
            MailAddress Mailto = null;

            // The template's message type decides whether the e-mail or the phone column is read.
            // An empty result stops here, before MailAddress is built.
            string adresat = LoadRecipientAddress(nrZlecenia, (efTypWiad)ActSzablon[ColumnNames.ListColumns.SzTypWiad.ToString()]);

            if (adresat.Length == 0) throw new Exception("Brak adresu odbiorcy wiadomości.");

            Mailto = new MailAddress(adresat);

            using MailMessage Mail = new MailMessage(Mailfrom, Mailto);

            Mail.Subject = iTemat;
            Mail.Priority = (MailPriority)ActSzablon[ColumnNames.ListColumns.SzPriorytet.ToString()];
            // A blind copy is added only when a copy address is set.
            if (ActUser[ColumnNames.UserColumns.UsMailCopyUkr.ToString()].ToString().Length > 0) Mail.Bcc.Add(ActUser[ColumnNames.UserColumns.UsMailCopyUkr.ToString()].ToString());

            Mail.IsBodyHtml = (bool)ActSzablon[ColumnNames.ListColumns.SzIsHtml.ToString()];

            #region Charakterystyka
            // The HTML body is loaded as RTF into the shared editor, replacing whatever it held.
            // The footer is then appended and restyled, and the result is exported as HTML.
            if (Mail.IsBodyHtml)
            {
                RichEditControl cntrl = SessionState.richEditor;

                cntrl.RtfText = iTresc;

                Document doc = cntrl.Document;

                // The length is taken before appending, so the range covers only the footer. Reset
                // clears inherited formatting before the 8 pt grey is applied.
                int startDocPosition = doc.Range.Length;

                doc.AppendText(Environment.NewLine + Environment.NewLine + "----------------------------------------" + Environment.NewLine + SessionState.BuildLicenseText(ActUser));

                DocumentRange range = doc.CreateRange(startDocPosition, doc.Range.Length - startDocPosition);
                CharacterProperties characterProperties = doc.BeginUpdateCharacters(range);

                characterProperties.Reset();
                characterProperties.FontSize = 8;
                characterProperties.ForeColor = Color.FromArgb(102, 102, 102);

                doc.EndUpdateCharacters(characterProperties);

                Mail.Body = cntrl.HtmlText;

            }
            else
            {
                // The plain-text body gets the same footer without styling.
                Mail.Body = iTresc + Environment.NewLine + Environment.NewLine + "----------------------------------------" + Environment.NewLine + SessionState.BuildLicenseText(ActUser);
            }
            #endregion

            // A missing file means the mail is sent without an attachment, with no error.
            if (File.Exists(PathFileName)) Mail.Attachments.Add(new Attachment(PathFileName));

            SendMail.Send(Mail);
        }
        catch (Exception mess)
        {
            MsgU.ErrorStandart(mess.Message);
        }
    }

    /// <summary>
    /// Returns an empty string when nrZlecenia is not a whole number or no row matches. Only the
    /// parsed number reaches the SQL. Any type other than Email reads the phone column.
    /// </summary>
    public static string LoadRecipientAddress(string nrZlecenia, efTypWiad typWiad)
    {
        string email = string.Empty;
        string strReq = string.Empty;

        long nrId;
        if (!long.TryParse(nrZlecenia, out nrId)) return email;

        if (typWiad == efTypWiad.Email)
        {
            strReq = "SELECT " + fKontrahent.fEmail + " AS idZlc_KlientEmailZlecenia FROM "
                     + Settings.kh__Kontrahent + ", "
                     + Settings.Zzzqa_Srw_Zlecenie +
                     " WHERE " + fKontrahent.fId + " = " + ColumnNames.OrderColumns.ZcIdKh +
                     " AND " + ColumnNames.OrderColumns.ZcId + " = " + nrId;
        }
        else
        {
            strReq = "SELECT " + fKontrahent.fTelefon1 + " AS idZlc_KlientEmailZlecenia FROM "
                     + Settings.kh__Kontrahent + ", "
                     + Settings.Zzzqa_Srw_Zlecenie +
                     " WHERE " + fKontrahent.fId + " = " + ColumnNames.OrderColumns.ZcIdKh +
                     " AND " + ColumnNames.OrderColumns.ZcId + " = " + nrId;
        }

        DataTable dataEmail = MsSqlU.ExeComToDataTable(strReq);

        if (dataEmail.Rows.Count > 0)
            email = Regex.Replace(dataEmail.Rows[0]["idZlc_KlientEmailZlecenia"].ToString(), @"\s", "");

        if (typWiad == efTypWiad.Sms)
            email = Regex.Replace(email, @"^\+?48(?=\d{9}$)", "");

        return email;
    }
}
