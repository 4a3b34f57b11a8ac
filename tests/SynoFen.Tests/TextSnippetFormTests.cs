using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Pelmeto;
using Pelmeto.Utils;
using Xunit;

namespace SynoFen.Tests
{
    public class TextSnippetFormTests
    {
        [Fact]
        public void ListsTheFieldsStandardTextsFromTheTextDictionaryAndInsertsTheChosenOne()
        {
            TestDb.Reset();
            // "Gotówka" has another TsIdPola and must not be listed.
            TestDb.Exec("insert into Zzzqa_Srw_SlTekstow (TsTyp, TsIdPola, TsOpis) values (1, 1, 'Wymiana zasilacza'), (1, 1, 'Czyszczenie'), (1, 2, 'Gotówka')");
            using (TextSnippetForm form = new TextSnippetForm(FormMode.Edycja, "Opis: ", eTypTekstow.Diagnoza, (int)eParamDiagnozy.OpisNaprawy))
            {
                form.Show();
                BarSubItem menu = TestDb.Get<BarSubItem>(form, "_bic_StandardoweTeksty");
                // Texts are listed sorted by name, with the managing entry last.
                Assert.Equal(new[] { "Czyszczenie", "Wymiana zasilacza", "Zarządzaj Tekstami" }, menu.LinksPersistInfo.Select(l => l.Item.Caption));
                menu.LinksPersistInfo[1].Item.PerformClick();
                // The chosen text is appended to what was already typed.
                Assert.Equal("Opis: Wymiana zasilacza", form.TextMemo.Text);
                TestDb.Get<SimpleButton>(form, "__btn_OK").PerformClick();
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }
        }
    }
}
