using System.Linq;
using netDumbster.smtp;
using Pelmeto;
using Pelmeto.Utils;
using Xunit;

namespace SynoFen.Tests
{
    public class MailTests
    {
        const string Subject = "Zlecenie <Zlecenia - Numer pelny>";
        const string Body = "Termin <Zlecenia - Termin realizacji> dla <Kontrahent - Nazwa pelna>, NIP <Kontrahent - NIP>.";

        /// <summary>
        /// Builds order 7 for customer 3 with status 5, whose email template 2 carries the given
        /// body. The settings row from TestDb.Reset supplies the SMTP server on port 2525 and the
        /// hidden copy address.
        /// </summary>
        static void Prepare(string email, bool html, string body)
        {
            TestDb.Reset();
            // The licence holder name ends the footer that every sent body is checked against.
            TestDb.Exec("update Zzzqa_Wer_Ustawienia set UsLicNazwa = 'Serwis Nowak'");
            TestDb.Exec("insert into kh__Kontrahent (fId, fEmail) values (3, '" + email + "')");
            TestDb.Exec("insert into adr__Ewid (adr_Id, adr_IdObiektu, adr_TypAdresu, adr_NazwaPelna, adr_NIP) values (1, 3, 1, 'Firma Kowalski', '525-000-00-00')");
            TestDb.Exec("insert into Zzzqa_Srw_Zlecenie (ZcId, ZcIdKh, ZcStatus, ZcNumer, ZcNumerPelny, ZcTerminRealizacji) values (7, 3, 3, 15, 'ZL-15-2012', '3 dni')");
            TestDb.Exec("insert into Zzzqa_Srw_Szablony (SzId, SzNazwa, SzTypWiad, SzTemat, SzTresc, SzPriorytet, SzPotwOdcz, SzIsHtml) values (2, 'Przyjęcie', 1, " +
                        SqlEscape.s(Subject) + ", " + SqlEscape.s(body) + ", 0, 0, " + SqlEscape.b(html) + ")");
            // SsWysylajEmail = 1 together with SsIdSzablEmail = 2 is what makes a change to status
            // 5 send template 2 by email.
            TestDb.Exec("insert into Zzzqa_Srw_SlZlStatus (SsId, SsNazwa, SsWysylajEmail, SsWysylajSms, SsIdSzablEmail, SsZdarzenie) values (5, 'Przyjęte', 1, 0, 2, 0)");
        }

        static SmtpMessage SendStatus(SimpleSmtpServer server)
        {
            // Changing order 7 to status 5 must send exactly one message, with its fields filled:
            // "Zlecenie <Zlecenia - Numer pelny>" becomes "Zlecenie ZL-15-2012".
            Assert.True(SessionState.CreateStatusChange(7, 5).Wynik);
            Assert.Equal(1, server.ReceivedEmailCount);
            SmtpMessage mail = server.ReceivedEmail[0];
            Assert.Equal("Zlecenie ZL-15-2012", mail.Subject);
            Assert.Equal("klient@example.com", Assert.Single(mail.ToAddresses).Address);
            // the Bcc copy travels only in the envelope
            RawSmtpMessage envelope = TestDb.Get<RawSmtpMessage>(mail, "rawSmtpMessage");
            // Sorted so the check does not depend on the order in which the recipients reached the
            // server.
            Assert.Equal(new[] { "klient@example.com", "kopia@example.com" }, envelope.Recipients.Select(a => a.Address).OrderBy(a => a));
            Assert.Equal("serwis@example.com", mail.FromAddress.Address);
            return mail;
        }

        [Fact]
        public void StatusSendsThePlainTemplateFilledFromTheOrder()
        {
            Prepare("klient@example.com", false, Body);
            using (SimpleSmtpServer server = SimpleSmtpServer.Start(2525))
            {
                string body = SendStatus(server).MessageParts[0].BodyData;
                string n = System.Environment.NewLine;
                // The filled body is followed by a blank line, 40 dashes and the licence footer.
                Assert.StartsWith("Termin 3 dni dla Firma Kowalski, NIP 525-000-00-00." + n + n + new string('-', 40) + n +
                                  "Licencja oprogramowania SynoFen 1.0.0 - wersja pełna." + n + "Nr licencji ABC000 (testowa) dla: Serwis Nowak", body);
            }
        }

        [Fact]
        public void StatusSendsTheRtfTemplateAsHtml()
        {
            // With SzIsHtml set, the body is RTF and must reach the recipient converted to HTML.
            Prepare("klient@example.com", true, @"{\rtf1\ansi{\fonttbl{\f0 Arial;}}\f0\fs20 " + Body + @"\par}");
            using (SimpleSmtpServer server = SimpleSmtpServer.Start(2525))
            {
                string body = SendStatus(server).MessageParts[0].BodyData;
                Assert.StartsWith("<html>", body);
                Assert.Contains("Termin 3 dni dla Firma Kowalski, NIP 525-000-00-00.", body);
                // The footer stays in the HTML body, in grey.
                Assert.Contains("color:#666666\">Nr licencji ABC000 (testowa) dla: Serwis Nowak", body);
            }
        }

        [Fact]
        public void StatusWithoutCustomerAddressReportsTheMissingRecipient()
        {
            // An empty customer email leaves no recipient, so a message box names it and nothing
            // is sent.
            Prepare("", false, Body);
            using (SimpleSmtpServer server = SimpleSmtpServer.Start(2525))
            {
                Assert.Contains("Brak adresu odbiorcy wiadomości.", TestDb.CloseMessageBox(() => SessionState.CreateStatusChange(7, 5)));
                Assert.Equal(0, server.ReceivedEmailCount);
            }
        }

        [Fact]
        public void StatusWithoutHiddenCopyAddressSendsOnlyToTheCustomer()
        {
            Prepare("klient@example.com", false, Body);
            // With no hidden copy address there must be no message box, and the envelope holds the
            // customer alone.
            TestDb.Exec("update Zzzqa_Wer_Ustawienia set UsMailCopyUkr = ''");
            using (SimpleSmtpServer server = SimpleSmtpServer.Start(2525))
            {
                Assert.Null(TestDb.CloseMessageBox(() => SessionState.CreateStatusChange(7, 5)));
                RawSmtpMessage envelope = TestDb.Get<RawSmtpMessage>(Assert.Single(server.ReceivedEmail), "rawSmtpMessage");
                Assert.Equal("klient@example.com", Assert.Single(envelope.Recipients).Address);
            }
        }

        [Fact]
        public void StatusMailWithServerLoginIsNotSentWithoutEncryption()
        {
            Prepare("klient@example.com", false, Body);
            // A non-empty user name means the mail needs a server login. Against this local server
            // the test expects a message box and no delivery.
            TestDb.Exec("update Zzzqa_Wer_Ustawienia set UsMailUser = 'serwis'");
            using (SimpleSmtpServer server = SimpleSmtpServer.Start(2525))
            {
                Assert.NotNull(TestDb.CloseMessageBox(() => SessionState.CreateStatusChange(7, 5)));
                Assert.Equal(0, server.ReceivedEmailCount);
            }
        }

        [Fact]
        public void SmsRecipientLosesOnlyTheCountryPrefix()
        {
            Prepare("klient@example.com", false, Body);
            // Only the leading +48 and the spaces go. The 48 inside "148 480" stays, giving
            // "600148480".
            TestDb.Exec("update kh__Kontrahent set fTelefon1 = '+48 600 148 480'");
            Assert.Equal("600148480", MailSender.LoadRecipientAddress("7", efTypWiad.Sms));
        }

        /// <summary>
        /// An email of 0 characters still counts one part, while an empty SMS counts none. 160
        /// characters fit one SMS and longer texts take 153 per part: 306 = 2 × 153 and 459 = 3 ×
        /// 153, so 460 needs a fourth part.
        /// </summary>
        [Theory]
        [InlineData(efTypWiad.Email, 0, 1)]
        [InlineData(efTypWiad.Sms, 0, 0)]
        [InlineData(efTypWiad.Sms, 160, 1)]
        [InlineData(efTypWiad.Sms, 306, 2)]
        [InlineData(efTypWiad.Sms, 459, 3)]
        [InlineData(efTypWiad.Sms, 460, 4)]
        public void PartCountFollowsTheSmsLengthBounds(efTypWiad type, int chars, int parts)
        {
            Assert.Equal(parts, MailSender.GetPartCount(type, chars));
        }

        [Fact]
        public void MeasureTextCountsCharactersAndFieldsAndNamesKnownKeys()
        {
            // HTML tags are not counted: "<b>Dzień</b> dobry" gives 11, the length of "Dzień
            // dobry".
            CharCountResult email = MailSender.MeasureText(efTypWiad.Email, "<b>Dzień</b> dobry");
            Assert.Equal((11, 1, ""), (email.CharCount, email.PartCount, email.ErrorMessage));
            CharCountResult sms = MailSender.MeasureText(efTypWiad.Sms, "ząb {1}");
            Assert.Equal((9, 1, ""), (sms.CharCount, sms.PartCount, sms.ErrorMessage));
            CharCountResult empty = MailSender.MeasureText(efTypWiad.Sms, "");
            Assert.Equal((0, 0, "Sms nie może mieć długości poniżej 1 znaku."), (empty.CharCount, empty.PartCount, empty.ErrorMessage));
            // Past 459 characters the count and part number are still reported alongside the
            // error.
            CharCountResult longSms = MailSender.MeasureText(efTypWiad.Sms, new string('a', 460));
            Assert.Equal((460, 4, "Sms nie może mieć długości większej niż 459 znaków."), (longSms.CharCount, longSms.PartCount, longSms.ErrorMessage));

            // Only closed brackets count, so "[x" and "[y" are left out, giving 2.
            Assert.Equal(2, MailSender.CountMatches("[id_Nr] [urz_Model] [x\n [y"));
            // A known key gets its label after three spaces. An unknown key gives an empty string.
            Assert.Equal("[urz_Model]   (Model)", MailSender.LocalizeKey("[urz_Model]"));
            Assert.Equal("", MailSender.LocalizeKey("[nieznany]"));
        }
    }
}
