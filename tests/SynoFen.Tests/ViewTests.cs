using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace SynoFen.Tests
{
    public class ViewTests
    {
        /// <summary>
        /// Open does not reset the database, so callers do that first.
        /// </summary>
        static MainForm Open()
        {
            MainForm form = new MainForm();
            form.Show();
            return form;
        }

        static void AddDevices()
        {
            TestDb.Exec("insert into Zzzqa_Srw_Urzadzenie (UzNazwa, UzNrSeryjny) values ('Drukarka', 'SN-1'), ('Skaner', 'SN-2')");
        }

        [Fact]
        public void DevicesLinkShowsTheDeviceDictionaryInTheGrid()
        {
            TestDb.Reset();
            AddDevices();
            using (MainForm form = Open())
            {
                TestDb.Call(form, "OnDevicesLinkClick", null, null);
                GridView view = TestDb.Get<GridView>(form, "gridView");
                Assert.True(TestDb.Get<Control>(form, "mainGrid").Visible);
                Assert.Equal("Urządzenia", TestDb.Get<LabelControl>(form, "viewTitleLabel").Text);
                // Rows keep their insert order: "Drukarka" with SN-1 first, then "Skaner".
                Assert.Equal(2, view.RowCount);
                Assert.Equal("Skaner", view.GetRowCellValue(1, "UzNazwa"));
                Assert.Equal("SN-1", view.GetRowCellValue(0, "UzNrSeryjny"));
            }
        }

        [Fact]
        public void OrdersViewShowsTheStatusesOfTheFocusedOrder()
        {
            TestDb.Reset();
            TestDb.Exec("insert into Zzzqa_Srw_Zlecenie (ZcId, ZcNumerPelny) values (7, 'ZL-7-2013'), (8, 'ZL-8-2013')");
            TestDb.Exec("insert into Zzzqa_Srw_ZlStatus (StIdZlecenia, StIdStatus, StData) values " +
                        "(7, 1, '2013-05-01 10:00:00'), (7, 2, '2013-05-02 10:00:00'), (8, 3, '2013-05-03 10:00:00')");
            using (MainForm form = Open())
            {
                TestDb.Call(form, "OnOrdersLinkClick", null, null);
                GridView view = TestDb.Get<GridView>(form, "gridView");
                GridView detail = TestDb.Get<GridView>(form, "detailView");
                Assert.Equal(2, view.RowCount);
                // The detail grid follows the focused order: order 7 has two statuses, order 8 has
                // one.
                Assert.Equal(2, detail.RowCount);
                view.FocusedRowHandle = 1;
                Assert.Equal(1, detail.RowCount);
                Assert.Equal(3, detail.GetRowCellValue(0, "StIdStatus"));
            }
        }

        [Theory]
        [InlineData(DialogResult.Yes, "Drukarka")]
        [InlineData(DialogResult.No, "Drukarka,Skaner")]
        public void DeleteFromTheContextMenuAsksAndRemovesTheFocusedRow(DialogResult answer, string left)
        {
            TestDb.Reset();
            AddDevices();
            using (MainForm form = Open())
            {
                TestDb.Call(form, "OnDevicesLinkClick", null, null);
                GridView view = TestDb.Get<GridView>(form, "gridView");
                view.FocusedRowHandle = 1;
                DXPopupMenu menu = TestDb.Get<DXPopupMenu>(form, "contextMenu");
                // Item 3 of the context menu deletes after asking. Only Yes removes the focused
                // row 1, "Skaner".
                string asked = TestDb.CloseMessageBox(() => menu.Items[3].GenerateClickEvent(), answer);
                Assert.Contains("usunąć", asked);
                DataTable rows = TestDb.Query("select UzNazwa from Zzzqa_Srw_Urzadzenie order by UzId");
                Assert.Equal(left, string.Join(",", rows.Rows.Cast<DataRow>().Select(r => r[0])));
                // After the question the grid must hold as many rows as the table.
                Assert.Equal(rows.Rows.Count, view.RowCount);
            }
        }
    }
}
