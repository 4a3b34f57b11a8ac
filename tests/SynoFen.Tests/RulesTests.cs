using System;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using DevExpress.XtraEditors;
using DevExpress.XtraRichEdit;
using Pelmeto;
using Pelmeto.Utils;
using Xunit;

namespace SynoFen.Tests
{
    public class RulesTests
    {
        static DateTime D(string s) => DateTime.ParseExact(s, "yyyy-MM-dd", CultureInfo.InvariantCulture);

        /// <summary>
        /// Each row gives a start date, where start and end land after it is set, an end date set
        /// next, and where that end lands. The start snaps to the first of its month, e.g.
        /// 2013-05-17 becomes 2013-05-01 with the end at 2013-05-31. In the last row a start before
        /// 2012-01-01 becomes 2012-01-01.
        /// </summary>
        [Theory]
        [InlineData("2013-05-17", "2013-05-01", "2013-05-31", "2013-09-10", "2013-05-31")]
        [InlineData("2013-04-10", "2013-04-01", "2013-04-30", "2013-08-15", "2013-06-30")]
        [InlineData("2013-04-01", "2013-04-01", "2013-04-30", "2013-05-10", "2013-04-30")]
        [InlineData("2011-05-15", "2012-01-01", "2012-01-31", "2012-06-01", "2012-03-31")]
        public void PeriodFilterKeepsWholeMonthsAndAtMostAQuarter(string from, string fromSet, string toSet, string to, string toClamped)
        {
            TestDb.Reset();
            using (MainForm form = new MainForm())
            {
                DateEdit dateFrom = TestDb.Get<DateEdit>(form, "dateFrom");
                DateEdit dateTo = TestDb.Get<DateEdit>(form, "dateTo");
                dateFrom.DateTime = D(from);
                Assert.Equal(D(fromSet), dateFrom.DateTime);
                if (toSet != null) Assert.Equal(D(toSet), dateTo.DateTime);
                dateTo.DateTime = D(to);
                Assert.Equal(D(toClamped), dateTo.DateTime);
            }
        }

        [Fact]
        public void EnumLabelsNameEveryValueTheProgramShows()
        {
            foreach (DisplayMode m in Enum.GetValues(typeof(DisplayMode))) Assert.NotEmpty(EnumLabels.GetModeText(m));
            foreach (efTypWiad t in Enum.GetValues(typeof(efTypWiad))) Assert.NotEmpty(EnumLabels.GetChannelText(t));
            Assert.Equal("Księga przychodów", EnumLabels.GetStatusText(StatusCode.brWydrukKsiegaPrzychodow));
            Assert.Equal("Wszystkie", EnumLabels.GetStatusText(StatusCode.Szablon));
            string[] diagnosis = Enum.GetValues(typeof(eParamDiagnozy)).Cast<eParamDiagnozy>().Select(EnumLabels.DiagnosisParamLabel).ToArray();
            Assert.DoesNotContain("", diagnosis);
            // Diagnosis labels must also differ from one another, not only be non-empty.
            Assert.Equal(diagnosis.Length, diagnosis.Distinct().Count());
            foreach (eParamRealizacji p in Enum.GetValues(typeof(eParamRealizacji))) Assert.NotEmpty(EnumLabels.RealizationParamLabel(p));
            foreach (eTypTekstow p in Enum.GetValues(typeof(eTypTekstow))) Assert.NotEmpty(EnumLabels.TextTypeLabel(p));
            foreach (eZdarzenie p in Enum.GetValues(typeof(eZdarzenie))) Assert.NotEmpty(EnumLabels.EventLabel(p));
            Assert.Equal("Wszystkie", EnumLabels.DiagnosisParamLabelOrAll(eParamDiagnozy.NieWybrano));
            Assert.Equal("Ustawienia", EnumLabels.SourceTableLabel(global::Settings.Zzzqa_Wer_Ustawienia));
        }

        [Fact]
        public void SqlEscapeQuotesTextAndWritesInvariantDatesAndBits()
        {
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            // Under pl-PL, dates would be formatted differently, but the output must not follow
            // the culture. The finally block restores the culture so later tests run unchanged.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("pl-PL");
            try
            {
                // Each single quote is doubled and the whole value is wrapped in quotes.
                Assert.Equal("'O''Brien ''x'''", SqlEscape.s("O'Brien 'x'"));
                Assert.Equal("'12'", SqlEscape.s(12));
                Assert.Equal("'2013-05-07 14:03:09'", SqlEscape.d(new DateTime(2013, 5, 7, 14, 3, 9)));
                Assert.Equal("1", SqlEscape.b(true));
                Assert.Equal("0", SqlEscape.b(false));
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
            TestDb.Reset();
            // The quoted name and the written date must read back unchanged from the database.
            TestDb.Exec("insert into Zzzqa_Srw_Urzadzenie (UzNazwa, UzDataProdukcji) values (" + SqlEscape.s("Drukarka 'HP'") + ", " + SqlEscape.d(new DateTime(2013, 5, 7)) + ")");
            Assert.Equal("Drukarka 'HP'", TestDb.Scalar("select UzNazwa from Zzzqa_Srw_Urzadzenie"));
            Assert.Equal(new DateTime(2013, 5, 7), TestDb.Scalar("select UzDataProdukcji from Zzzqa_Srw_Urzadzenie"));
        }

        [Fact]
        public void CipherRoundTripsToBase64Text()
        {
            const string plain = "Zażółć gęślą jaźń 'hasło' 123";
            string coded = SzyfrHaslaU.ZaKoduj(plain);
            Assert.NotEqual(plain, coded);
            // The coded text is Base64, so it fits a text column.
            Assert.Matches("^[A-Za-z0-9+/]+=*$", coded);
            Assert.Equal(plain, SzyfrHaslaU.OdKoduj(coded));
            Assert.Equal("", SzyfrHaslaU.OdKoduj(SzyfrHaslaU.ZaKoduj("")));
            Assert.Equal("Nieprawidłowy plik licencji.", SzyfrHaslaU.OdKoduj(StringTable.wm(-1112981044)));
        }

        [Fact]
        public void MatmaRulesOfTheLicenceCodes()
        {
            // Potega2(n) is 2 to the n: 2^5 = 32 and 2^0 = 1.
            Assert.Equal(32, MatmaU.Potega2(5));
            Assert.Equal(1, MatmaU.Potega2(0));
            // The checksum is the byte sum modulo 256: 200 + 100 + 1 = 301, and 301 − 256 = 45.
            Assert.Equal(45, MatmaU.Checksum(new byte[] { 200, 100, 1 }));
            // Each character becomes its index in the alphabet: b = 1, c = 2, a = 0, p = 15.
            Assert.Equal(new byte[] { 1, 2, 0, 15 }, MatmaU.StrToByte("bcap", "abcdefghijklmnop"));
            // Pairs of 4-bit values join high first: 1 and 2 give 0x12, 15 and 0 give 0xF0.
            Assert.Equal(new byte[] { 0x12, 0xF0 }, MatmaU.ConvertFrom4To8(new byte[] { 1, 2, 15, 0 }));
            // TestSum holds when the first byte equals the checksum of the rest, so 46 fails.
            Assert.True(MatmaU.TestSum(new byte[] { 45, 200, 100, 1 }));
            Assert.False(MatmaU.TestSum(new byte[] { 46, 200, 100, 1 }));
        }

        [Fact]
        public void UnclosedFieldIsFound()
        {
            // Index is where the unclosed "<" sits, after the 12 characters of "Dzień dobry ".
            // Offset is the length of the fragment from there: "<Zlecenia - Numer pelny" is 23.
            ScanState s = TextUtils.FindUnclosedField("Dzień dobry <Zlecenia - Numer pelny");
            Assert.Equal(12, s.Index);
            Assert.Equal(23, s.Offset);
            Assert.NotEmpty(s.Buffer);
            // A second "<" before any ">" leaves the first one unclosed, and the fragment is "<a "
            // of length 3.
            s = TextUtils.FindUnclosedField("<a <Zlecenia - Numer>");
            Assert.Equal(0, s.Index);
            Assert.Equal(3, s.Offset);
            // A ">" with no open "<" is not an error.
            Assert.Equal(-1, TextUtils.FindUnclosedField("<a> i <b>, 3 > 2").Index);
        }

        [Fact]
        public void UnknownFieldIsFound()
        {
            Assert.Equal(-1, TextUtils.FindUnknownField("<Kontrahent - Nazwa pelna>, <Zlecenia - Numer pelny>, <Zlecenia - Wielotematowe>", StatusCode.Szablon).Index);
            // "<Zlecenia - Numer>" is known. "<Zlecenia - Nr>" starts at 19 and is 15 characters
            // long.
            ScanState s = TextUtils.FindUnknownField("<Zlecenia - Numer> <Zlecenia - Nr>", StatusCode.Szablon);
            Assert.Equal(19, s.Index);
            Assert.Equal(15, s.Offset);
            Assert.Contains("<Zlecenia - Nr>", s.Buffer);
        }

        [Fact]
        public void FieldSplitByFormattingIsFound()
        {
            using (RichEditControl rtf = new RichEditControl())
            {
                rtf.Text = "Pan <Kontrahent - Nazwa pelna>, zlecenie <Zlecenia - Numer pelny> <Zlecenia - Opis naprawy>";
                Assert.Equal(-1, TextUtils.FindSplitField(rtf.Text, rtf.RtfText).Index);
                // Bolding characters 45 to 50 splits "<Zlecenia - Numer pelny>". That field starts
                // at 41 ("Pan " 4 + the 26-character customer field + ", zlecenie " 11) and is 24
                // long.
                rtf.Select(45, 6);
                rtf.SelectionFont = new Font(rtf.Font, FontStyle.Bold);
                ScanState s = TextUtils.FindSplitField(rtf.Text, rtf.RtfText);
                Assert.Equal(41, s.Index);
                Assert.Equal(24, s.Offset);
            }
        }

        [Fact]
        public void SmsLettersAndHtmlTags()
        {
            // Polish letters, capitals included, become plain ASCII for SMS.
            Assert.Equal("Zazolc gesla jazn ACELNOSZZ", TextUtils.GetCharAbcSms("Zażółć gęślą jaźń ĄĆĘŁŃÓŚŹŻ"));
            // Only real tags match; "1 < 2 >" stays text.
            string[] tags = Regex.Matches("<p class=\"a\">x<br/>y</p> 1 < 2 >", TextUtils.GetHtmlTagPattern()).Cast<Match>().Select(m => m.Value).ToArray();
            Assert.Equal(new[] { "<p class=\"a\">", "<br/>", "</p>" }, tags);
        }

        [Fact]
        public void TemplateFieldsGetTheOrderAndCustomerAddressValues()
        {
            TestDb.Reset();
            // The customer fields come from the type 1 address, not from the type 2 row inserted
            // first.
            TestDb.Exec("insert into adr__Ewid (adr_Id, adr_IdObiektu, adr_TypAdresu, adr_NazwaPelna, adr_NIP, adr_NrKontaryktuTel) values " +
                        "(1, 5, 2, 'Adres dostawy', '', ''), (2, 5, 1, 'Firma Łódź', '111-222', '600 100 200')");
            TestDb.Exec("insert into Zzzqa_Srw_Zlecenie (ZcId, ZcIdKh, ZcNumer, ZcNumerPelny, ZcTerminRealizacji, ZcLaczneOfert) values (7, 5, 7, 'ZL-7-2013', '3 dni', 1)");
            const string template = "<Kontrahent - Nazwa pelna> (NIP <Kontrahent - NIP>, tel. <Kontrahent - Telefon kontaktowy>): " +
                                    "<Zlecenia - Numer pelny>, nr <Zlecenia - Numer>, <Zlecenia - Termin realizacji>, <Zlecenia - Laczne oferty>";
            StringBuilder buffer = new StringBuilder("stare");
            // ZcLaczneOfert = 1 prints as "Tak". The buffer's old contents "stare" are replaced by
            // the result, not appended to.
            Assert.Equal("Firma Łódź (NIP 111-222, tel. 600 100 200): ZL-7-2013, nr 7, 3 dni, Tak", TextUtils.zamienNaWiad(template, false, "7", buffer));
            Assert.Equal("Firma Łódź (NIP 111-222, tel. 600 100 200): ZL-7-2013, nr 7, 3 dni, Tak", buffer.ToString());
            Assert.StartsWith(@"Firma \u321?\u243?d\u378? ", TextUtils.zamienNaWiad(template, true, "7", buffer));
        }
    }
}
