using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Xunit;

namespace SynoFen.Tests
{
    public class StatusTests
    {
        static MainForm OpenVerifier()
        {
            TestDb.Reset();
            TestDb.Exec("insert into Zzzqa_Srw_SlZlStatus (SsId, SsNazwa, SsWysylajEmail, SsWysylajSms, SsZdarzenie) values (5, 'Przyjęte', 0, 0, 0)");
            TestDb.Exec("insert into Zzzqa_Srw_Zlecenie (ZcId, ZcIdKh, ZcStatus, ZcNumer, ZcNumerPelny) values (7, 1, 3, 15, 'ZL-15-2012')");
            MainForm form = new MainForm();
            form.Show();
            return form;
        }

        static string Enter(MainForm form, string text, object status)
        {
            MemoEdit input = TestDb.Get<MemoEdit>(form, "inputMemo");
            input.Text = text;
            TestDb.Get<LookUpEdit>(form, "statusLookUp").EditValue = status;
            // Character 13 is Enter, which runs the search on the typed text.
            TestDb.Call(form, "OnInputKeyPress", input, new KeyPressEventArgs((char)13));
            return TestDb.Get<LabelControl>(form, "resultLabel").Text;
        }

        [Fact]
        public void EnterOnTypedOrderNumberRecordsTheChosenStatusForThatOrder()
        {
            using (MainForm form = OpenVerifier())
            {
                Assert.Equal("Wpisano status do bazy danych.", Enter(form, "ZL-15-2012", 5));
                DataTable rows = TestDb.Query("select StIdZlecenia, StIdStatus, StWidocznyWww from Zzzqa_Srw_ZlStatus");
                Assert.Single(rows.Rows);
                Assert.Equal(7, rows.Rows[0]["StIdZlecenia"]);
                Assert.Equal(5, rows.Rows[0]["StIdStatus"]);
                // The new status row has StWidocznyWww set.
                Assert.Equal(true, rows.Rows[0]["StWidocznyWww"]);
            }
        }

        [Fact]
        public void RunSearchRefusesWithoutStatusNumberOrOrderAndTwiceTheSameStatus()
        {
            using (MainForm form = OpenVerifier())
            {
                // Status 0 means nothing was chosen.
                Assert.Equal("Wybierz do czego należy wysłać.", Enter(form, "ZL-15-2012", 0));
                // Only a full order number is accepted, so "zlecenie 15" is refused.
                Assert.Equal("Brak numeru pełnego ZL", Enter(form, "zlecenie 15", 5));
                Assert.Equal("Brak ZP w bazie danych: ZL-99-2012", Enter(form, "ZL-99-2012", 5));
                // count(*) comes back as a long, so the expected value is 0L; a boxed int would
                // not compare equal.
                Assert.Equal(0L, TestDb.Scalar("select count(*) from Zzzqa_Srw_ZlStatus"));
                TestDb.Exec("insert into Zzzqa_Srw_ZlStatus (StIdZlecenia, StIdStatus) values (7, 5)");
                // A second row with the same order and status is refused.
                Assert.Equal("Status dla obejmy już jest w bazie danych. Nie będe dawał drugiego", Enter(form, "ZL-15-2012", 5));
                Assert.Equal(1L, TestDb.Scalar("select count(*) from Zzzqa_Srw_ZlStatus"));
                // Refusals are shown in OrangeRed.
                Assert.Equal(System.Drawing.Color.OrangeRed, TestDb.Get<LabelControl>(form, "resultLabel").ForeColor);
            }
        }
    }
}
