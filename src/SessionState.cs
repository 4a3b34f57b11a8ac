/*
 * Holds static session state shared across the process, together with the database operations
 * built on it. Two dates, last opened and selected, each have a setter that fires its registered
 * ChangingHandler chain with the old and new values. The last-opened date is also written to the
 * current user's settings row. CreateStatusChange records a status once per order and status, then
 * sends an email when that status's definition asks for one. GetLicenseInfo reads the user's
 * settings row, and BuildLicenseText formats it with the assembly name and version.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Pelmeto.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System.Windows.Forms;
using System.Reflection;
using DevExpress.XtraRichEdit;

public sealed class SessionState : Pelmeto.Utils.GloU
{
    public delegate void ChangingHandler(object o, ChangingEventArgs e);
    private static DateTime lastOpened;
    private static DateTime selectedDate;
    private static ChangingHandler lastOpenedHandlers;
    private static ChangingHandler selectedDateHandlers;

    public static RichEditControl richEditor = new RichEditControl();
    public static string notes = string.Empty;

    /// <summary>
    /// On a static method, Synchronized locks on the type, so concurrent add and remove calls
    /// cannot lose a handler. Delegate.Combine returns a new chain and leaves the old one
    /// unchanged.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    public static void AddLastOpenedHandler(ChangingHandler b)
    {
        SessionState.lastOpenedHandlers = (ChangingHandler)System.Delegate.Combine(SessionState.lastOpenedHandlers, b);
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    public static void RemoveLastOpenedHandler(ChangingHandler b)
    {
        // Delegate.Remove leaves the chain unchanged when b is absent, and it yields null once the
        // last handler is removed.
        SessionState.lastOpenedHandlers = (ChangingHandler)System.Delegate.Remove(SessionState.lastOpenedHandlers, b);
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    public static void AddSelectedDateHandler(ChangingHandler b)
    {
        SessionState.selectedDateHandlers = (ChangingHandler)System.Delegate.Combine(SessionState.selectedDateHandlers, b);
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    public static void RemoveSelectedDateHandler(ChangingHandler b)
    {
        SessionState.selectedDateHandlers = (ChangingHandler)System.Delegate.Remove(SessionState.selectedDateHandlers, b);
    }

    public static DateTime GetLastOpened()
    {
        return lastOpened;
    }

    public static void SetLastOpened(DateTime value)
    {
        // Only a real change notifies and persists. The field is updated before the handlers run,
        // so GetLastOpened already returns the new value inside them. The chain is invoked
        // directly, so a handler must be registered first. A handler that throws prevents the
        // database update.
        if (lastOpened != value)
        {
            ChangingEventArgs e = new ChangingEventArgs(lastOpened, value);
            lastOpened = value;
            lastOpenedHandlers(null, e);

            string vsZapytanie =
                @"update " + Settings.Zzzqa_Wer_Ustawienia + " set " +
                @" " + ColumnNames.UserColumns.UsSprOstatnie + "=" + SqlEscape.d(lastOpened) +
                " where " + ColumnNames.UserColumns.UsId + "=" + Ustawienia.UzytkownikId;
            MsSqlU.ExeCom(vsZapytanie);
        }
    }

    public static DateTime GetSelectedDate()
    {
        return selectedDate;
    }

    public static void SetSelectedDate(DateTime value)
    {
        // Uses the same notify-on-change order as SetLastOpened, but nothing is stored in the
        // database.
        if (selectedDate != value)
        {
            ChangingEventArgs e = new ChangingEventArgs(selectedDate, value);
            selectedDate = value;
            selectedDateHandlers(null, e);
        }
    }

    public static Pelmeto.OperationResult CreateStatusChange(object idZlecenia, object idStatusu)
    {
        // Supplies defaults: the current time, empty remarks and visible set to true.
        return CreateStatusChange(idZlecenia, idStatusu, System.DateTime.Now, string.Empty, true);
    }

    public static Pelmeto.OperationResult CreateStatusChange(object idZlecenia, object idStatusu, object data, object uwagi, object widoczny)
    {
        Pelmeto.OperationResult vsZm = new Pelmeto.OperationResult();
        string zap = "select " + ColumnNames.StatusColumns.StIdZlecenia + " from " + Settings.Zzzqa_Srw_ZlStatus +
                       " where " + ColumnNames.StatusColumns.StIdZlecenia + "=" + SqlEscape.s(idZlecenia) +
                       " and " + ColumnNames.StatusColumns.StIdStatus + "=" + SqlEscape.s(idStatusu);

        DataTable vtZ = MsSqlU.ExeComToDataTable(zap);

        // A row that already exists for this order and status pair is reported in Msg without an
        // insert, and Wynik is left unset.
        if (vtZ.Rows.Count == 0)
        {
            // The data and widoczny arguments are cast on use, so they must hold a DateTime and a
            // bool or the cast throws.
            zap =
                 "insert into " + Settings.Zzzqa_Srw_ZlStatus +
                 "(" +
                 ColumnNames.StatusColumns.StIdZlecenia + "," +
                 ColumnNames.StatusColumns.StIdStatus + "," +
                 ColumnNames.StatusColumns.StData + "," +
                 ColumnNames.StatusColumns.StUwagi + "," +
                 ColumnNames.StatusColumns.StWidocznyWww +
                 ")values(" +
                 SqlEscape.s(idZlecenia) + "," +
                 SqlEscape.s(idStatusu) + "," +
                 SqlEscape.d((DateTime)(data)) + "," +
                 SqlEscape.s(uwagi) + "," +
                 SqlEscape.b((bool)(widoczny)) +
                 ")";

            if (MsSqlU.ExeCom(zap))
            {
                // Wynik becomes true only after a successful insert, and the email step runs only
                // in that case.
                vsZm.Wynik = true;
                vsZm.Msg = "Wpisano status do bazy danych.";

                // Reads the status definition row. When its SsWysylajEmail flag is true, the email
                // template with id SsIdSzablEmail is sent for this order, with the order id passed
                // as a string.
                zap = "select * from " + Settings.Zzzqa_Srw_SlZlStatus +
                      " where " + ColumnNames.StatusEventColumns.SsId + "=" + SqlEscape.s(idStatusu);
                DataRow vsSZ = MsSqlU.ExeComToDataRow(zap);
                if ((bool)vsSZ[ColumnNames.StatusEventColumns.SsWysylajEmail.ToString()])
                {
                    MailSender.SendMail((int)vsSZ[ColumnNames.StatusEventColumns.SsIdSzablEmail.ToString()], idZlecenia.ToString(), string.Empty);
                }
            }
            else
                vsZm.Msg = "Nie wpisano statusu żadnego do bazy danych.";
        }
        else
        {
            vsZm.Msg = "Status dla obejmy już jest w bazie danych. Nie będe dawał drugiego";
        }
        return vsZm;
    }

    public static string GetAppTitle()
    {
        return "Nie realizowane";
    }

    public static string GetLicenseInfo()
    {
        string vsZapytanie =
          @"select * from " + Settings.Zzzqa_Wer_Ustawienia +
          " where " + ColumnNames.UserColumns.UsId + "=" + Ustawienia.UzytkownikId;
        DataRow vtZ = MsSqlU.ExeComToDataRow(vsZapytanie);
        return BuildLicenseText(vtZ);
    }

    public static string BuildLicenseText(DataRow row)
    {
        // The local number and its prefix are added only when the column is non-empty.
        string vsLokal = row[ColumnNames.UserColumns.UsLicNrLokalu.ToString()].ToString().Length > 0
            ? StringTable.wm(-1112994409) + row[ColumnNames.UserColumns.UsLicNrLokalu.ToString()]
            : string.Empty;

        string vsUlica = row[ColumnNames.UserColumns.UsLicUlica.ToString()] + StringTable.wm(-1112982873) +
                         row[ColumnNames.UserColumns.UsLicNrDomu.ToString()] + vsLokal;
        // The street part is kept, with a trailing separator, only when it is longer than one
        // character. Otherwise it is dropped entirely.
        if (vsUlica.Length > 1) vsUlica += StringTable.wm(-1112994948);
        else vsUlica = string.Empty;

        string vsMiejsce = vsUlica + row[ColumnNames.UserColumns.UsLicKodPt.ToString()] + StringTable.wm(-1112982873) +
                           row[ColumnNames.UserColumns.UsLicMiejsc.ToString()];
        // A place part of exactly one character is treated as empty.
        if (vsMiejsce.Length == 1) vsMiejsce = string.Empty;

        // The stored licence number is decoded with SzyfrHaslaU.OdKoduj and must parse as an int,
        // or int.Parse throws. The result is formatted with a table format string. The Substring
        // check then needs that formatted text to be at least six characters long.
        string vsNumer = int.Parse(SzyfrHaslaU.OdKoduj(row[ColumnNames.UserColumns.UsLicNr.ToString()].ToString())).ToString(StringTable.wm(-1112986729));
        if (vsNumer.Substring(3, 3) == StringTable.wm(-1112980139)) vsNumer += StringTable.wm(-1112980129);

        string vsNip = row[ColumnNames.UserColumns.UsLicNip.ToString()].ToString();
        if (vsNip.Length > 0) vsNip = StringTable.wm(-1112980114) + vsNip;

        string vsNazwa = row[ColumnNames.UserColumns.UsLicNazwa.ToString()].ToString();
        // With no name, a fixed placeholder stands in for the whole identity. With a name, the
        // place and tax number follow it.
        if (vsNazwa.Length == 0)
        {
            vsNazwa = StringTable.wm(-1112980100);
        }
        else
        {
            vsNazwa += StringTable.wm(-1112994948);
            vsNazwa = vsNazwa + vsMiejsce + vsNip;
        }

        // Version.ToString(3) keeps the major, minor and build parts. The assembly name and
        // version form the first line, and the licence number and identity form the second.
        return StringTable.wm(-1112980338) + Assembly.GetExecutingAssembly().GetName().Name +
               StringTable.wm(-1112982873) + Assembly.GetExecutingAssembly().GetName().Version.ToString(3) +
               StringTable.wm(-1112980305) + Environment.NewLine +
               StringTable.wm(-1112980281) + vsNumer +
               StringTable.wm(-1112980272) + vsNazwa;
    }
}
