using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Pelmeto;
using Pelmeto.Utils;
using Xunit;

namespace SynoFen.Tests
{
    public class DictionaryFormTests
    {
        // Presses OK and closes the form as ShowDialog would; true when the form let itself close (it saved).
        static bool Ok(Form form, string button = "btnOk")
        {
            TestDb.Get<SimpleButton>(form, button).PerformClick();
            form.Close();
            return form.IsDisposed;
        }

        static object[] Row(string sql)
        {
            return TestDb.Query(sql).Rows[0].ItemArray;
        }

        static T F<T>(Form form, string name)
        {
            return TestDb.Get<T>(form, name);
        }

        [Fact]
        public void DeviceFormAddsEditsAndCopiesDevicesAndRefusesEmptyNameOrDuplicate()
        {
            TestDb.Reset();
            const string sql = "select UzNazwa, UzProducent, UzModel, UzNrSeryjny, UzDataProdukcji from Zzzqa_Srw_Urzadzenie where UzId = ";
            using (DeviceEditForm form = new DeviceEditForm(FormMode.Dodawanie, "-1"))
            {
                form.Show();
                Assert.False(Ok(form));
                F<MemoEdit>(form, "nameEdit").Text = "Drukarka";
                F<MemoEdit>(form, "manufacturerEdit").Text = "HP";
                form.ModelEdit.Text = "LJ 1010";
                form.SerialNumberEdit.Text = "SN1";
                F<DateEdit>(form, "productionDateEdit").DateTime = new DateTime(2011, 5, 1);
                Assert.True(Ok(form));
            }
            Assert.Equal(new object[] { "Drukarka", "HP", "LJ 1010", "SN1", new DateTime(2011, 5, 1) }, Row(sql + 1));

            using (DeviceEditForm form = new DeviceEditForm(FormMode.Edycja, "1"))
            {
                form.Show();
                Assert.Equal("Drukarka", F<MemoEdit>(form, "nameEdit").Text);
                form.ModelEdit.Text = "LJ 1020";
                Assert.True(Ok(form));
            }
            Assert.Equal(new object[] { "Drukarka", "HP", "LJ 1020", "SN1", new DateTime(2011, 5, 1) }, Row(sql + 1));

            using (DeviceEditForm form = new DeviceEditForm(FormMode.Kopiowanie, "1"))
            {
                form.Show();
                bool saved = true;
                Assert.Equal("Urządzenie o takich danych już istnieje w bazie danych.", TestDb.CloseMessageBox(() => saved = Ok(form)));
                Assert.False(saved);
                form.SerialNumberEdit.Text = "SN2";
                Assert.True(Ok(form));
            }
            Assert.Equal(new object[] { "Drukarka", "HP", "LJ 1020", "SN2", new DateTime(2011, 5, 1) }, Row(sql + 2));
            Assert.Equal(2L, Convert.ToInt64(TestDb.Scalar("select count(*) from Zzzqa_Srw_Urzadzenie")));
        }

        [Fact]
        public void TextFormAddsEditsAndCopiesTextsAndRefusesMissingTypeFieldOrText()
        {
            TestDb.Reset();
            const string sql = "select TsTyp, TsIdPola, TsOpis from Zzzqa_Srw_SlTekstow where TsId = ";
            using (TextEditForm form = new TextEditForm(FormMode.Dodawanie, "-1"))
            {
                form.Show();
                MemoEdit text = F<MemoEdit>(form, "mlTsOpis");
                text.Text = "Wymiana zasilacza";
                Assert.False(Ok(form));
                F<ImageComboBoxEdit>(form, "ieTypTekstu").EditValue = (int)eTypTekstow.Diagnoza;
                Assert.False(Ok(form));
                F<ImageComboBoxEdit>(form, "ieIdPola").EditValue = (int)eParamDiagnozy.OpisNaprawy;
                text.Text = " ";
                Assert.False(Ok(form));
                text.Text = "Wymiana zasilacza";
                Assert.True(Ok(form));
            }
            Assert.Equal(new object[] { 1, 1, "Wymiana zasilacza" }, Row(sql + 1));

            using (TextEditForm form = new TextEditForm(FormMode.Edycja, "1"))
            {
                form.Show();
                Assert.Equal("Wymiana zasilacza", F<MemoEdit>(form, "mlTsOpis").Text);
                Assert.Equal(1, F<ImageComboBoxEdit>(form, "ieIdPola").EditValue);
                F<ImageComboBoxEdit>(form, "ieTypTekstu").EditValue = (int)eTypTekstow.Realizacja;
                F<ImageComboBoxEdit>(form, "ieIdPola").EditValue = (int)eParamRealizacji.Testy;
                F<MemoEdit>(form, "mlTsOpis").Text = "Test 24h";
                Assert.True(Ok(form));
            }
            Assert.Equal(new object[] { 2, 0x66, "Test 24h" }, Row(sql + 1));

            using (TextEditForm form = new TextEditForm(FormMode.Kopiowanie, "1"))
            {
                form.Show();
                Assert.True(Ok(form));
            }
            Assert.Equal(new object[] { 2, 0x66, "Test 24h" }, Row(sql + 2));
        }

        [Fact]
        public void StatusFormListsTemplatesByTypeStoresAddEditCopyAndRefusesTakenNameOrMissingTemplate()
        {
            TestDb.Reset();
            TestDb.Exec("insert into Zzzqa_Srw_Szablony (SzNazwa, SzTypWiad) values ('Zakończenie', 1), ('SMS gotowe', 2), ('Przyjęcie', 1)");
            TestDb.Exec("insert into Zzzqa_Srw_SlZlStatus (SsNazwa, SsWysylajEmail, SsWysylajSms, SsZdarzenie) values ('Przyjęte', 0, 0, 0)");
            const string sql = "select SsNazwa, SsWysylajEmail, SsWysylajSms, SsIdSzablEmail, SsIdSzablSms, SsZdarzenie from Zzzqa_Srw_SlZlStatus where SsId = ";
            using (NotificationTemplateForm form = new NotificationTemplateForm(FormMode.Dodawanie, "-1"))
            {
                form.Show();
                LookUpEdit email = F<LookUpEdit>(form, "lkeEmailSzablon");
                Assert.Equal(new[] { "(nie wybrano)", "Przyjęcie", "Zakończenie" }, ((DataTable)email.Properties.DataSource).AsEnumerable().Select(r => r["Nazwa"].ToString()));
                Assert.Equal(new[] { "(nie wybrano)", "SMS gotowe" }, ((DataTable)F<LookUpEdit>(form, "lkeSmsSzablon").Properties.DataSource).AsEnumerable().Select(r => r["Nazwa"].ToString()));
                form.NameEdit.Text = "Przyjęte";
                Assert.False(Ok(form));
                form.NameEdit.Text = "Wydane";
                F<CheckEdit>(form, "cheWysylajEmail").Checked = true;
                Assert.False(Ok(form));
                email.ItemIndex = 1;
                F<ImageComboBoxEdit>(form, "EventEdit").EditValue = (int)eZdarzenie.Oferta;
                Assert.True(Ok(form));
            }
            Assert.Equal(new object[] { "Wydane", true, false, 3, DBNull.Value, 2 }, Row(sql + 2));

            using (NotificationTemplateForm form = new NotificationTemplateForm(FormMode.Edycja, "2"))
            {
                form.Show();
                Assert.Equal(1, F<LookUpEdit>(form, "lkeEmailSzablon").ItemIndex);
                F<CheckEdit>(form, "cheWysylajSms").Checked = true;
                F<LookUpEdit>(form, "lkeSmsSzablon").ItemIndex = 1;
                Assert.True(Ok(form));
            }
            Assert.Equal(new object[] { "Wydane", true, true, 3, 2, 2 }, Row(sql + 2));

            using (NotificationTemplateForm form = new NotificationTemplateForm(FormMode.Kopiowanie, "2"))
            {
                form.Show();
                Assert.False(Ok(form));
                form.NameEdit.Text = "Wydane klientowi";
                Assert.True(Ok(form));
            }
            Assert.Equal(new object[] { "Wydane klientowi", true, true, 3, 2, 2 }, Row(sql + 3));
        }

        [Fact]
        public void MessageTemplateFormInsertsFieldsFromMenusAndStoresAddEditCopy()
        {
            TestDb.Reset();
            const string sql = "select SzNazwa, SzTypWiad, SzTemat, SzTresc, SzIsHtml from Zzzqa_Srw_Szablony where SzId = ";
            using (MessageTemplateEditForm form = new MessageTemplateEditForm(FormMode.Dodawanie, "-1"))
            {
                form.Show();
                F<TextEdit>(form, "eNazwaSz").Text = "Gotowe";
                F<BarEditItem>(form, "barEditItem1").EditValue = "Temat";
                F<BarSubItem>(form, "barSubItem1").LinksPersistInfo[1].Item.PerformClick();
                F<BarEditItem>(form, "barEditItem1").EditValue = "Treść";
                F<BarSubItem>(form, "barSubItem9").LinksPersistInfo[0].Item.PerformClick();
                Assert.Equal("<Zlecenia - Numer pelny>", F<MemoEdit>(form, "eTemat").Text);
                Assert.Equal("<Kontrahent - Nazwa pelna>", F<UsDevEditorRtf>(form, "rHtml").rtf.Text);
                Assert.True(Ok(form, "bOk"));
            }
            Assert.Equal(new object[] { "Gotowe", 1, "<Zlecenia - Numer pelny>", "<Kontrahent - Nazwa pelna>", false }, Row(sql + 1));

            using (MessageTemplateEditForm form = new MessageTemplateEditForm(FormMode.Edycja, "1"))
            {
                form.Show();
                Assert.Equal("Gotowe", F<TextEdit>(form, "eNazwaSz").Text);
                F<UsDevEditorRtf>(form, "rHtml").rtf.Text = "Dzień dobry <Kontrahent - Nazwa pelna>";
                Assert.True(Ok(form, "bOk"));
            }
            Assert.Equal(new object[] { "Gotowe", 1, "<Zlecenia - Numer pelny>", "Dzień dobry <Kontrahent - Nazwa pelna>", false }, Row(sql + 1));

            using (MessageTemplateEditForm form = new MessageTemplateEditForm(FormMode.Kopiowanie, "1"))
            {
                form.Show();
                bool saved = true;
                Assert.Contains("Szablon 'Gotowe' jest już używany", TestDb.CloseMessageBox(() => saved = Ok(form, "bOk")));
                Assert.False(saved);
                F<ComboBoxEdit>(form, "cTyp").SelectedIndex = 1;
                Assert.True(Ok(form, "bOk"));
            }
            Assert.Equal(new object[] { "Gotowe", 2, "", "Dzień dobry <Kontrahent - Nazwa pelna>", false }, Row(sql + 2));
        }

        [Theory]
        [InlineData("<Zlecenia - Numer", "", false, false, "Pole szablonu nie zostało zamknięte znakiem '>'.")]
        [InlineData("", "Numer <Zlecenia - Nr>", false, false, "Nieznane pole szablonu: <Zlecenia - Nr>. Wstaw pole z menu.")]
        [InlineData("", "<Kontrahent - NIP>", true, true, "Pole szablonu <Kontrahent - NIP> ma niejednolite formatowanie. Usuń je i wstaw ponownie z menu.")]
        [InlineData("", "<Kontrahent - NIP>", true, false, null)]
        public void MessageTemplateFormRefusesBrokenFields(string subject, string body, bool html, bool split, string message)
        {
            TestDb.Reset();
            using (MessageTemplateEditForm form = new MessageTemplateEditForm(FormMode.Dodawanie, "-1"))
            {
                form.Show();
                F<TextEdit>(form, "eNazwaSz").Text = "Szablon";
                F<MemoEdit>(form, "eTemat").Text = subject;
                F<CheckEdit>(form, "chHtml").Checked = html;
                RichTextBox rtf = F<UsDevEditorRtf>(form, "rHtml").rtf;
                rtf.Text = body;
                if (split)
                {
                    rtf.Select(3, 5);
                    rtf.SelectionFont = new Font(rtf.Font, FontStyle.Bold);
                }
                bool saved = false;
                Assert.Equal(message, TestDb.CloseMessageBox(() => saved = Ok(form, "bOk")));
                Assert.Equal(message == null, saved);
            }
            Assert.Equal(message == null ? 1L : 0L, Convert.ToInt64(TestDb.Scalar("select count(*) from Zzzqa_Srw_Szablony")));
        }
    }
}
