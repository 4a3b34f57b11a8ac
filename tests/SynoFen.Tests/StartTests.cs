using System.Data;
using DevExpress.XtraEditors;
using Xunit;

namespace SynoFen.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainFormConnectsAndFillsTheStatusList()
        {
            TestDb.Reset();
            TestDb.Exec("insert into Zzzqa_Srw_SlZlStatus (SsNazwa, SsWysylajEmail, SsWysylajSms, SsZdarzenie) values ('Przyjęte', 0, 0, 0)");
            using (MainForm form = new MainForm())
            {
                form.Show();
                // Showing the form opens the shared connection.
                Assert.Equal(System.Data.ConnectionState.Open, Pelmeto.Utils.MsSqlU.Connect.State);
                LookUpEdit status = TestDb.Get<LookUpEdit>(form, "statusLookUp");
                DataTable rows = (DataTable)status.Properties.DataSource;
                // The list holds one row more than was inserted. The inserted status comes second,
                // and the first row is selected.
                Assert.Equal(2, rows.Rows.Count);
                Assert.Equal("Przyjęte", rows.Rows[1]["SsNazwa"]);
                Assert.Equal(0, status.ItemIndex);
            }
        }
    }
}
