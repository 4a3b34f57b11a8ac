// Pelmeto.Utils: the basic grid, a GridControl with its own GridView numbering the rows in the indicator.
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace Pelmeto.Utils
{
    public class GridPodstawowy : GridControl
    {
        private GridView mainView;

        public GridPodstawowy()
        {
            mainView = new GridView();
            MainView = mainView;
            mainView.CustomDrawRowIndicator += new RowIndicatorCustomDrawEventHandler(mainView_CustomDrawRowIndicator);
        }

        public void mainView_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            if (e.RowHandle >= 0)
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
        }
    }
}
