using System;
using System.Collections.Generic;
using DevExpress.XtraEditors.Controls;
using Pelmeto.Utils;
using Xunit;

namespace SynoFen.Tests
{
    public class SessionStateTests
    {
        [Fact]
        public void SetLastOpenedNotifiesAndStoresTheDateOnTheCurrentUsersRow()
        {
            TestDb.Reset();
            TestDb.Exec("insert into Zzzqa_Wer_Ustawienia (UsId) values (2)");
            DateTime date = new DateTime(2031, 5, 6, 7, 8, 9);
            List<object> seen = new List<object>();
            // The handler lists are static, so the finally removal keeps this handler out of later
            // tests.
            SessionState.ChangingHandler handler = (o, e) => seen.Add(e.NewValue);
            SessionState.AddLastOpenedHandler(handler);
            try
            {
                SessionState.SetLastOpened(date);
            }
            finally
            {
                SessionState.RemoveLastOpenedHandler(handler);
            }
            Assert.Equal(new object[] { date }, seen);
            // The date goes only to the settings row with UsId 1; row 2 must stay empty.
            Assert.Equal(date, TestDb.Scalar("select UsSprOstatnie from Zzzqa_Wer_Ustawienia where UsId = 1"));
            Assert.Equal(DBNull.Value, TestDb.Scalar("select UsSprOstatnie from Zzzqa_Wer_Ustawienia where UsId = 2"));
        }

        [Fact]
        public void SetSelectedDateNotifiesOnlyWhenTheDateChanges()
        {
            DateTime date = new DateTime(2032, 1, 2);
            List<object> seen = new List<object>();
            SessionState.ChangingHandler handler = (o, e) => seen.Add(e.NewValue);
            SessionState.AddSelectedDateHandler(handler);
            try
            {
                SessionState.SetSelectedDate(date);
                // The second call with the same date must not notify.
                SessionState.SetSelectedDate(date);
            }
            finally
            {
                SessionState.RemoveSelectedDateHandler(handler);
            }
            Assert.Equal(new object[] { date }, seen);
            Assert.Equal(date, SessionState.GetSelectedDate());
        }

        [Fact]
        public void LicenseTextShowsHexNumberTestMarkAndHolderOrNoData()
        {
            TestDb.Reset();
            // Licence numbers are stored coded and shown in hex: 1193046 is 0x123456 and 11255808
            // is 0xABC000.
            TestDb.Exec("insert into Zzzqa_Wer_Ustawienia (UsId, UsLicNr) values (2, '" + SzyfrHaslaU.ZaKoduj("1193046") + "')");
            TestDb.Exec("update Zzzqa_Wer_Ustawienia set UsLicNr = '" + SzyfrHaslaU.ZaKoduj("11255808") + "', UsLicNazwa = 'Serwis Nowak', UsLicUlica = 'Polna', " +
                        "UsLicNrDomu = '5', UsLicNrLokalu = '2', UsLicKodPt = '00-001', UsLicMiejsc = 'Warszawa', UsLicNip = '5250000000' where UsId = 1");
            string head = "Licencja oprogramowania SynoFen 1.0.0 - wersja pełna." + Environment.NewLine + "Nr licencji ";
            Assert.Equal(head + "ABC000 (testowa) dla: Serwis Nowak, Polna 5/2, 00-001 Warszawa, NIP: 5250000000", SessionState.GetLicenseInfo());
            // Row 2 has no holder fields, which prints as "brak danych".
            Assert.Equal(head + "123456 dla: brak danych",
                         SessionState.BuildLicenseText(TestDb.Query("select * from Zzzqa_Wer_Ustawienia where UsId = 2").Rows[0]));
        }
    }
}
