using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using DevExpress.XtraReports.UI;
using Xunit;

namespace SynoFen.Tests
{
    public class ReportTests
    {
        /// <summary>
        /// Order 7 for customer 5 with a worker, device 4, two estimate lines and texts of types 1
        /// and 2.
        /// </summary>
        static void AddOrder()
        {
            TestDb.Reset();
            TestDb.Exec("insert into kh__Kontrahent (fId, fEmail) values (5, 'jan@example.com')");
            // Customer 5 has addresses of types 1 and 2. The reports must use type 1 only, so
            // "Stary" must never show.
            TestDb.Exec("insert into adr__Ewid (adr_Id, adr_IdObiektu, adr_TypAdresu, adr_Nazwa, adr_NazwaPelna, adr_Adres, adr_Kod, adr_Miejscowosc, adr_NIP, adr_Telefon) values " +
                        "(1, 5, 1, 'Kowalski', 'Jan Kowalski Serwis', 'ul. Długa 1', '00-001', 'Warszawa', '111-222', '555'), (2, 5, 2, 'Stary', 'Stary adres', 'ul. Inna', '', 'Radom', '', '')");
            TestDb.Exec("insert into pk__Pracownik (pk_Id, pk_Imie, pk_Nazwisko) values (3, 'Anna', 'Nowak')");
            TestDb.Exec("insert into Zzzqa_Srw_Urzadzenie (UzId, UzNazwa, UzNrSeryjny) values (4, 'Drukarka', 'SN-99')");
            TestDb.Exec("insert into tw__Towar (tw_Id, tw_Nazwa, tw_JednMiary) values (8, 'Głowica', 'szt'), (9, 'Dojazd', 'km')");
            TestDb.Exec("insert into Zzzqa_Srw_Zlecenie (ZcId, ZcIdKh, ZcIdPracownika, ZcIdUrzadzenia, ZcNumerPelny, ZcOpisNaprawy, ZcTerminRealizacji, ZcLaczneOfert) values " +
                        "(7, 5, 3, 4, 'ZL-7/2013', 'Wymiana głowicy', '3 dni', 0)");
            // The line (7, 8, 1, 2, 150) gives the offer total 2 × 150 = 300. The "Dojazd" line
            // differs in the third value and is left out of the offer.
            TestDb.Exec("insert into Zzzqa_Srw_ZlWycena values (7, 8, 1, 2, 150), (7, 9, 2, 10, 1)");
            TestDb.Exec("insert into Zzzqa_Srw_Teksty values (7, 1, 1, 'Nie drukuje'), (7, 4, 1, '5 dni roboczych'), (7, 3, 1, ''), " +
                        "(7, 101, 2, 'Test OK'), (7, 102, 2, 'Wydruk próbny'), (7, 103, 2, 'Czyścić co miesiąc')");
        }

        /// <summary>
        /// Tables keep their rows, and rows their cells, outside Controls, so those are walked as
        /// well.
        /// </summary>
        static IEnumerable<string> Texts(XRControl c)
        {
            IEnumerable<XRControl> parts = c.Controls;
            if (c is XRTable t) parts = parts.Concat(t.Rows);
            if (c is XRTableRow r) parts = parts.Concat(r.Cells);
            return new[] { c.Text }.Concat(parts.SelectMany(Texts));
        }

        static string Content(XtraReport report)
        {
            // Controls are joined with "\n", while multi-line text inside one control uses
            // Environment.NewLine; hence the Replace in the checks.
            return string.Join("\n", report.Bands.SelectMany(Texts).Where(s => s.Length > 0));
        }

        [Fact]
        public void CompletionProtocolShowsCustomerDeviceAndRealizationTexts()
        {
            AddOrder();
            RepairOrderReport report = new RepairOrderReport(7, "QWeryfikator");
            string text = Content(report);
            // The "/" of the order number becomes "-" in the display name.
            Assert.Equal("Zlecenie ZL-7-2013", report.DisplayName);
            Assert.Contains("Protokół z wykonania naprawy", text);
            Assert.Contains("ul. Długa 1\nKowalski\n111-222".Replace("\n", Environment.NewLine), text);
            Assert.DoesNotContain("Stary", text);
            Assert.Contains("Drukarka", text);
            Assert.Contains("SN-99", text);
            Assert.Contains("Rezultat testu:\nTest OK\nPrzeprowadzone testy:\nWydruk próbny\nZalecenia:\nCzyścić co miesiąc", text);
            Assert.Contains("Sporządził: QWeryfikator", text);
        }

        [Fact]
        public void OfferShowsEstimateAndDiagnosisTextsAndExportsToPdf()
        {
            AddOrder();
            RepairOfferReport report = new RepairOfferReport(7);
            string text = Content(report);
            Assert.Equal("Oferta ZL-7-2013", report.DisplayName);
            Assert.Contains("Jan Kowalski Serwis\nul. Długa 1\nWarszawa".Replace("\n", Environment.NewLine), text);
            Assert.Contains("Oferta nr ZL-7/2013 z dnia ", text);
            Assert.Contains("Drukarka, nr seryjny: SN-99", text);
            Assert.Contains("2. Opis uszkodzenia:\nNie drukuje", text);
            Assert.Contains("Głowica\nszt", text);
            Assert.DoesNotContain("Dojazd", text);
            Assert.Contains("Razem: 300", text);
            Assert.Contains("4. Termin realizacji:\n5 dni roboczych", text);
            Assert.DoesNotContain("Ważność oferty", text);

            string pdf = Path.GetFullPath("oferta-test.pdf");
            // Removing a file left by an earlier run keeps the check on this export only.
            File.Delete(pdf);
            report.ExportToPdf(pdf);
            // A PDF file begins with the bytes "%PDF".
            Assert.StartsWith("%PDF", Encoding.ASCII.GetString(File.ReadAllBytes(pdf), 0, 4));
        }
    }
}
