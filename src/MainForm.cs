/*
 * Main application window: the constructor builds a master-detail grid, a four-item context menu,
 * status and connection event hooks, and three timers, then tries to connect to the database. If
 * that connection attempt returns false or anything in setup throws, it shows an error message and
 * ends the process through Environment.Exit. The two slower timers start only after a successful
 * connection, so their Tick handlers never run on a failed start. Dispose releases the designer
 * component container before handing off to the base form.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Pelmeto.Utils;

public sealed partial class MainForm : Pelmeto.Utils.FrmStandart
{
    #region PolaWlasciwosci
    /// <summary>
    /// Container for designer-created components; Dispose frees it only when it is not null.
    /// </summary>
    private System.ComponentModel.IContainer components = null;
    private DevExpress.XtraBars.BarManager barManager;
    private DevExpress.XtraBars.Bar mainBar;
    private DevExpress.XtraBars.Bar toolsBar;
    private DevExpress.XtraBars.BarDockControl barDockTop;
    private DevExpress.XtraBars.BarDockControl barDockBottom;
    private DevExpress.XtraBars.BarDockControl barDockLeft;
    private DevExpress.XtraBars.BarDockControl barDockRight;
    private DevExpress.XtraBars.BarStaticItem databaseStatusItem;
    private DevExpress.XtraBars.BarStaticItem dateStatusItem;
    private DevExpress.XtraBars.BarSubItem fileMenuItem;
    private DevExpress.XtraBars.BarButtonItem exitItem;
    private DevExpress.XtraBars.BarSubItem viewMenuItem;
    private DevExpress.XtraBars.BarButtonItem refreshItem;
    private DevExpress.XtraBars.BarButtonItem settingsItem;
    private DevExpress.XtraBars.BarButtonItem aboutItem;
    private DevExpress.XtraBars.BarButtonItem helpItem;
    private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider validationProvider;
    private DevExpress.XtraBars.BarSubItem toolsMenuItem;
    private DevExpress.XtraBars.BarButtonItem exportItem;
    private DevExpress.XtraBars.BarButtonItem importItem;
    private DevExpress.XtraBars.BarButtonItem printItem;
    private DevExpress.XtraBars.BarButtonItem backupItem;
    private DevExpress.XtraBars.BarButtonItem restoreItem;
    private DevExpress.XtraBars.BarStaticItem connectionStatusItem;
    private DevExpress.XtraBars.BarButtonItem newItem;
    private DevExpress.XtraBars.BarButtonItem editItem;
    private DevExpress.XtraBars.BarButtonItem deleteItem;
    private DevExpress.XtraBars.BarButtonItem saveItem;
    private DevExpress.XtraBars.BarButtonItem cancelItem;
    private DevExpress.XtraBars.BarButtonItem searchItem;
    private DevExpress.XtraBars.BarButtonItem filterItem;
    private DevExpress.XtraBars.BarButtonItem sortItem;
    private DevExpress.XtraBars.BarButtonItem copyItem;
    private DevExpress.XtraBars.BarButtonItem pasteItem;
    private DevExpress.XtraBars.BarButtonItem selectAllItem;
    private DevExpress.XtraBars.BarButtonItem undoItem;
    private DevExpress.XtraBars.BarButtonItem redoItem;
    private System.Windows.Forms.NotifyIcon trayIcon;
    private System.Windows.Forms.ContextMenuStrip trayMenu;
    private System.Windows.Forms.ToolStripMenuItem trayMenuItem;
    private DevExpress.XtraBars.BarButtonItem trayShowItem;
    private DevExpress.XtraBars.BarButtonItem trayHideItem;
    private DevExpress.XtraBars.BarButtonItem trayRefreshItem;
    private DevExpress.XtraBars.BarButtonItem trayExitItem;
    private DevExpress.XtraBars.BarButtonItem trayStatusItem;
    private DevExpress.XtraBars.BarButtonItem trayAboutItem;
    private DevExpress.XtraEditors.PanelControl filterPanel;
    private DevExpress.XtraEditors.SimpleButton confirmButton;
    private DevExpress.XtraEditors.LabelControl resultLabel;
    private DevExpress.XtraEditors.LabelControl dateToLabel;
    private DevExpress.XtraEditors.LabelControl filterLabel;
    private DevExpress.XtraEditors.LookUpEdit statusLookUp;
    private DevExpress.XtraEditors.LabelControl filterLabel2;
    private DevExpress.XtraEditors.CheckedComboBoxEdit filterCombo;
    private System.Windows.Forms.PictureBox logoBox;
    private DevExpress.XtraEditors.HyperLinkEdit contractorLink;
    private DevExpress.XtraNavBar.NavBarControl navBar;
    private DevExpress.XtraNavBar.NavBarGroup documentsGroup;
    private DevExpress.XtraNavBar.NavBarItem ordersNavItem;
    private DevExpress.XtraNavBar.NavBarItem suppliersNavItem;
    private DevExpress.XtraNavBar.NavBarItem receiversNavItem;
    private DevExpress.XtraNavBar.NavBarItem devicesNavItem;
    private DevExpress.XtraNavBar.NavBarItem statusesNavItem;
    private DevExpress.XtraNavBar.NavBarItem textsNavItem;
    private DevExpress.XtraNavBar.NavBarItem templatesNavItem;
    private DevExpress.XtraNavBar.NavBarGroup toolsGroup;
    private DevExpress.XtraNavBar.NavBarItem showFiltersNavItem;
    private DevExpress.XtraNavBar.NavBarItem hideFiltersNavItem;
    private DevExpress.XtraEditors.HyperLinkEdit supportLink;
    private DevExpress.XtraEditors.HyperLinkEdit documentationLink;
    private DevExpress.XtraEditors.LabelControl viewTitleLabel;
    private DevExpress.XtraEditors.LabelControl addressLabel;
    private DevExpress.XtraEditors.LabelControl phoneLabel;
    private DevExpress.XtraEditors.LabelControl comboLookupLabel;
    private DevExpress.XtraEditors.LabelControl dateToLabel2;
    private DevExpress.XtraEditors.LabelControl dateFromLabel2;
    private DevExpress.XtraEditors.DateEdit dateFrom;
    private DevExpress.XtraEditors.DateEdit dateTo;
    private DevExpress.XtraEditors.HyperLinkEdit offerReportLink;
    private DevExpress.XtraEditors.LookUpEdit customerLookUp;
    private DevExpress.XtraEditors.LookUpEdit employeeLookUp;
    private DevExpress.XtraEditors.LookUpEdit branchLookUp;
    private DevExpress.XtraEditors.RadioGroup periodRadioGroup;
    private DevExpress.XtraEditors.HyperLinkEdit middleRowLink;
    private DevExpress.XtraEditors.HyperLinkEdit previousRowLink;
    private DevExpress.XtraEditors.HyperLinkEdit nextRowLink;
    private DevExpress.XtraEditors.HyperLinkEdit nextPageLink;
    private DevExpress.XtraEditors.HyperLinkEdit previousPageLink;
    private DevExpress.XtraEditors.HyperLinkEdit lastRowLink;
    private DevExpress.XtraEditors.HyperLinkEdit firstRowLink;
    private Pelmeto.Utils.GridPodstawowy mainGrid;
    private DevExpress.XtraEditors.MemoEdit inputMemo;
    private DevExpress.XtraBars.BarButtonItem logoutItem;
    private DevExpress.XtraNavBar.NavBarItem homeNavItem;
    private System.Windows.Forms.Timer refreshTimer;
    private Settings currentView;
    private bool isLoading = false;
    /// <summary>
    /// Shared generator used only in the constructor to pick randomized timer intervals.
    /// </summary>
    private Random random = new Random();
    private DevExpress.XtraGrid.Views.Grid.GridView detailView;
    private DevExpress.XtraGrid.Views.Grid.GridView gridView;
    /// <summary>
    /// Created at field initialization, so it already exists when the constructor adds its menu
    /// items.
    /// </summary>
    private DevExpress.Utils.Menu.DXPopupMenu contextMenu = new DevExpress.Utils.Menu.DXPopupMenu();
    /// <summary>
    /// Public delegate that the constructor points at ShowView, so other code can trigger a view
    /// refresh through it.
    /// </summary>
    public RefreshCallback refreshHandler;
    private bool isInitialized = true;
    private static Func<Pelmeto.eStatusWysylki, Pelmeto.eStatusWysylki> statusMapper;
    #endregion //PolaWlasciwosci

    public MainForm()
    {
        // Must run first: every control and bar item field used below is null until the designer
        // code creates it.
        InitializeComponent();

        refreshHandler = new RefreshCallback(ShowView);

        // init. menu
        contextMenu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem(StringTable.Get(-1112986400), new EventHandler(OnAddMenuItemClick)));
        contextMenu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem(StringTable.Get(-1112986621), new EventHandler(OnEditMenuItemClick)));
        contextMenu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem(StringTable.Get(-1112991943), new EventHandler(OnCopyMenuItemClick)));
        contextMenu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem(StringTable.Get(-1112986564), new EventHandler(OnDeleteMenuItemClick)));

        // Any exception in the setup below lands in the outer catch, which shows the message and
        // exits the process.
        try
        {
            Text = GloU.NazwaWersjaProg();
            // The tray tooltip mirrors the window title.
            trayIcon.Text = Text;

            // init. grid
            gridView = mainGrid.MainView as DevExpress.XtraGrid.Views.Grid.GridView;
            gridView.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(OnGridRowCellClick);

            // A second view is created in code to serve as the template for the detail level of
            // the grid.
            detailView = new DevExpress.XtraGrid.Views.Grid.GridView();
            // The view is registered with the grid before it is used as a LevelTemplate below.
            mainGrid.ViewCollection.Add(detailView);

            // The detail view is read-only, with no group panel or footer, and even/odd row
            // shading turned on.
            detailView.OptionsView.ShowGroupPanel = false;
            detailView.ColumnPanelRowHeight = 24;
            detailView.OptionsView.ShowFooter = false;
            detailView.OptionsBehavior.Editable = false;
            detailView.OptionsSelection.EnableAppearanceFocusedCell = false;
            detailView.OptionsView.EnableAppearanceEvenRow = true;
            detailView.OptionsView.EnableAppearanceOddRow = true;

            DevExpress.XtraGrid.GridLevelNode level1 = new DevExpress.XtraGrid.GridLevelNode();
            level1.LevelTemplate = detailView;
            // Detail rows appear only for master rows whose data offers a relation with this name.
            level1.RelationName = StringTable.Get(-1112986507);
            mainGrid.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] { level1 });

            // Reuses the main grid's row indicator drawing for the detail view.
            detailView.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(mainGrid.mainView_CustomDrawRowIndicator);
            detailView.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(OnGridRowDoubleClick);

            // Runs after the grid is set up and before events, timers and the connection attempt.
            ValidateSettings();

            // eventy
            SferaU.OnStatusChangeSub += new SferaU.StatusChangeDelegate(OnConnectionStatusChanged);

            // Ticks once per second and starts right away, independent of the connection result.
            Timer filtrTim = new Timer();
            filtrTim.Tick += new EventHandler(OnDateTimerTick);
            filtrTim.Interval = 1000;
            filtrTim.Start();

            Timer polaczenieTim = new Timer();
            polaczenieTim.Tick += new EventHandler(polaczenieTim_Tick);
            // Random.Next excludes its upper bound, so the interval is 16383 to 32766 ms, about 16
            // to 33 seconds, and differs on each launch.
            polaczenieTim.Interval = random.Next(16383, 32767);

            Timer timerPetli = new Timer();
            // Picked from 32767 to 65533 ms, about 33 to 66 seconds; like the timer above it is
            // not started here.
            timerPetli.Interval = random.Next(32767, 65534);
            timerPetli.Tick += new EventHandler(PetlaProc);

            // Attached before the connection attempt, so any StateChange that attempt raises on
            // this connection is already handled.
            MsSqlU.Connect.StateChange += new StateChangeEventHandler(SqlStateChange);

            try
            {
                // Success starts both randomized timers; failure shows a message from StringTable
                // and exits.
                if (PolaczenieZBazaDanych(false))
                {
                    polaczenieTim.Start();
                    timerPetli.Start();
                }
                else
                {
                    MsgU.ErrorStandart(StringTable.Get(-1112986502));
                    // Environment.Exit ends the whole process at once with exit code 0, even
                    // though startup failed.
                    Environment.Exit(0);
                }
            }
            catch (Exception err)
            {
                // An exception thrown by the connection attempt is handled here the same way as a
                // false result: show the message, then exit.
                MsgU.ErrorStandart(err.Message);
                Environment.Exit(0);
            }
        }
        catch (Exception err)
        {
            // Catches failures in the UI and grid setup before the connection attempt, with the
            // same message-then-exit handling.
            MsgU.ErrorStandart(err.Message);
            Environment.Exit(0);
        }
    }

    protected override void Dispose(bool disposing)
    {
        // Managed components are freed only on explicit disposal, not when called from a
        // finalizer.
        if (disposing && (components != null))
        {
            components.Dispose();
        }

        // Always called last so the base form releases its own resources.
        base.Dispose(disposing);
    }
}
