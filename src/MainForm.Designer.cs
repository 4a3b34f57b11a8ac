public sealed partial class MainForm : Pelmeto.Utils.FrmStandart
    {
        #region Kod generowany przez Projektanta składników

        /// <summary>
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem6 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem7 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip8 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem8 = new DevExpress.Utils.ToolTipTitleItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.mainBar = new DevExpress.XtraBars.Bar();
            this.toolsMenuItem = new DevExpress.XtraBars.BarSubItem();
            this.sortItem = new DevExpress.XtraBars.BarButtonItem();
            this.exportItem = new DevExpress.XtraBars.BarButtonItem();
            this.pasteItem = new DevExpress.XtraBars.BarButtonItem();
            this.logoutItem = new DevExpress.XtraBars.BarButtonItem();
            this.trayAboutItem = new DevExpress.XtraBars.BarButtonItem();
            this.deleteItem = new DevExpress.XtraBars.BarButtonItem();
            this.trayHideItem = new DevExpress.XtraBars.BarButtonItem();
            this.searchItem = new DevExpress.XtraBars.BarButtonItem();
            this.settingsItem = new DevExpress.XtraBars.BarButtonItem();
            this.fileMenuItem = new DevExpress.XtraBars.BarSubItem();
            this.exitItem = new DevExpress.XtraBars.BarButtonItem();
            this.printItem = new DevExpress.XtraBars.BarButtonItem();
            this.trayShowItem = new DevExpress.XtraBars.BarButtonItem();
            this.undoItem = new DevExpress.XtraBars.BarButtonItem();
            this.newItem = new DevExpress.XtraBars.BarButtonItem();
            this.editItem = new DevExpress.XtraBars.BarButtonItem();
            this.viewMenuItem = new DevExpress.XtraBars.BarSubItem();
            this.redoItem = new DevExpress.XtraBars.BarButtonItem();
            this.restoreItem = new DevExpress.XtraBars.BarButtonItem();
            this.refreshItem = new DevExpress.XtraBars.BarButtonItem();
            this.toolsBar = new DevExpress.XtraBars.Bar();
            this.databaseStatusItem = new DevExpress.XtraBars.BarStaticItem();
            this.connectionStatusItem = new DevExpress.XtraBars.BarStaticItem();
            this.dateStatusItem = new DevExpress.XtraBars.BarStaticItem();
            this.barDockTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockRight = new DevExpress.XtraBars.BarDockControl();
            this.aboutItem = new DevExpress.XtraBars.BarButtonItem();
            this.helpItem = new DevExpress.XtraBars.BarButtonItem();
            this.importItem = new DevExpress.XtraBars.BarButtonItem();
            this.backupItem = new DevExpress.XtraBars.BarButtonItem();
            this.saveItem = new DevExpress.XtraBars.BarButtonItem();
            this.cancelItem = new DevExpress.XtraBars.BarButtonItem();
            this.filterItem = new DevExpress.XtraBars.BarButtonItem();
            this.copyItem = new DevExpress.XtraBars.BarButtonItem();
            this.selectAllItem = new DevExpress.XtraBars.BarButtonItem();
            this.trayRefreshItem = new DevExpress.XtraBars.BarButtonItem();
            this.trayExitItem = new DevExpress.XtraBars.BarButtonItem();
            this.trayStatusItem = new DevExpress.XtraBars.BarButtonItem();
            this.validationProvider = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
            this.trayIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.trayMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.trayMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mainGrid = new Pelmeto.Utils.GridPodstawowy();
            this.firstRowLink = new DevExpress.XtraEditors.HyperLinkEdit();
            this.lastRowLink = new DevExpress.XtraEditors.HyperLinkEdit();
            this.previousPageLink = new DevExpress.XtraEditors.HyperLinkEdit();
            this.nextPageLink = new DevExpress.XtraEditors.HyperLinkEdit();
            this.nextRowLink = new DevExpress.XtraEditors.HyperLinkEdit();
            this.previousRowLink = new DevExpress.XtraEditors.HyperLinkEdit();
            this.middleRowLink = new DevExpress.XtraEditors.HyperLinkEdit();
            this.periodRadioGroup = new DevExpress.XtraEditors.RadioGroup();
            this.branchLookUp = new DevExpress.XtraEditors.LookUpEdit();
            this.employeeLookUp = new DevExpress.XtraEditors.LookUpEdit();
            this.customerLookUp = new DevExpress.XtraEditors.LookUpEdit();
            this.offerReportLink = new DevExpress.XtraEditors.HyperLinkEdit();
            this.dateTo = new DevExpress.XtraEditors.DateEdit();
            this.dateFrom = new DevExpress.XtraEditors.DateEdit();
            this.dateFromLabel2 = new DevExpress.XtraEditors.LabelControl();
            this.dateToLabel2 = new DevExpress.XtraEditors.LabelControl();
            this.comboLookupLabel = new DevExpress.XtraEditors.LabelControl();
            this.phoneLabel = new DevExpress.XtraEditors.LabelControl();
            this.addressLabel = new DevExpress.XtraEditors.LabelControl();
            this.viewTitleLabel = new DevExpress.XtraEditors.LabelControl();
            this.documentationLink = new DevExpress.XtraEditors.HyperLinkEdit();
            this.supportLink = new DevExpress.XtraEditors.HyperLinkEdit();
            this.navBar = new DevExpress.XtraNavBar.NavBarControl();
            this.documentsGroup = new DevExpress.XtraNavBar.NavBarGroup();
            this.ordersNavItem = new DevExpress.XtraNavBar.NavBarItem();
            this.suppliersNavItem = new DevExpress.XtraNavBar.NavBarItem();
            this.receiversNavItem = new DevExpress.XtraNavBar.NavBarItem();
            this.homeNavItem = new DevExpress.XtraNavBar.NavBarItem();
            this.devicesNavItem = new DevExpress.XtraNavBar.NavBarItem();
            this.statusesNavItem = new DevExpress.XtraNavBar.NavBarItem();
            this.textsNavItem = new DevExpress.XtraNavBar.NavBarItem();
            this.templatesNavItem = new DevExpress.XtraNavBar.NavBarItem();
            this.toolsGroup = new DevExpress.XtraNavBar.NavBarGroup();
            this.showFiltersNavItem = new DevExpress.XtraNavBar.NavBarItem();
            this.hideFiltersNavItem = new DevExpress.XtraNavBar.NavBarItem();
            this.contractorLink = new DevExpress.XtraEditors.HyperLinkEdit();
            this.logoBox = new System.Windows.Forms.PictureBox();
            this.filterCombo = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.filterLabel2 = new DevExpress.XtraEditors.LabelControl();
            this.statusLookUp = new DevExpress.XtraEditors.LookUpEdit();
            this.filterLabel = new DevExpress.XtraEditors.LabelControl();
            this.dateToLabel = new DevExpress.XtraEditors.LabelControl();
            this.confirmButton = new DevExpress.XtraEditors.SimpleButton();
            this.filterPanel = new DevExpress.XtraEditors.PanelControl();
            this.resultLabel = new DevExpress.XtraEditors.LabelControl();
            this.inputMemo = new DevExpress.XtraEditors.MemoEdit();
            this.refreshTimer = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.validationProvider)).BeginInit();
            this.trayMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mainGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.firstRowLink.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lastRowLink.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.previousPageLink.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nextPageLink.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nextRowLink.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.previousRowLink.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.middleRowLink.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.periodRadioGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.branchLookUp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.employeeLookUp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customerLookUp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.offerReportLink.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTo.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateFrom.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentationLink.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.supportLink.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.navBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.contractorLink.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.logoBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.filterCombo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusLookUp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.filterPanel)).BeginInit();
            this.filterPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.inputMemo.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(667, 433);
            this.btnOk.Visible = false;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(750, 433);
            this.btnCancel.Visible = false;
            // 
            // barManager
            // 
            this.barManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.mainBar,
            this.toolsBar});
            this.barManager.DockControls.Add(this.barDockTop);
            this.barManager.DockControls.Add(this.barDockBottom);
            this.barManager.DockControls.Add(this.barDockLeft);
            this.barManager.DockControls.Add(this.barDockRight);
            this.barManager.Form = this;
            this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.databaseStatusItem,
            this.dateStatusItem,
            this.fileMenuItem,
            this.exitItem,
            this.viewMenuItem,
            this.refreshItem,
            this.settingsItem,
            this.aboutItem,
            this.helpItem,
            this.toolsMenuItem,
            this.exportItem,
            this.importItem,
            this.printItem,
            this.backupItem,
            this.restoreItem,
            this.connectionStatusItem,
            this.newItem,
            this.editItem,
            this.deleteItem,
            this.saveItem,
            this.cancelItem,
            this.searchItem,
            this.filterItem,
            this.sortItem,
            this.copyItem,
            this.pasteItem,
            this.selectAllItem,
            this.undoItem,
            this.redoItem,
            this.trayShowItem,
            this.trayHideItem,
            this.trayRefreshItem,
            this.trayExitItem,
            this.trayStatusItem,
            this.trayAboutItem,
            this.logoutItem});
            this.barManager.MainMenu = this.mainBar;
            this.barManager.MaxItemId = 56;
            this.barManager.StatusBar = this.toolsBar;
            // 
            // mainBar
            // 
            this.mainBar.BarName = "Main menu";
            this.mainBar.CanDockStyle = ((DevExpress.XtraBars.BarCanDockStyle)(((((DevExpress.XtraBars.BarCanDockStyle.Floating | DevExpress.XtraBars.BarCanDockStyle.Left) 
            | DevExpress.XtraBars.BarCanDockStyle.Top) 
            | DevExpress.XtraBars.BarCanDockStyle.Right) 
            | DevExpress.XtraBars.BarCanDockStyle.Bottom)));
            this.mainBar.DockCol = 0;
            this.mainBar.DockRow = 0;
            this.mainBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.mainBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.toolsMenuItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.fileMenuItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.viewMenuItem)});
            this.mainBar.OptionsBar.AllowQuickCustomization = false;
            this.mainBar.OptionsBar.DisableClose = true;
            this.mainBar.OptionsBar.DisableCustomization = true;
            this.mainBar.OptionsBar.DrawDragBorder = false;
            this.mainBar.OptionsBar.UseWholeRow = true;
            this.mainBar.Text = "Main menu";
            // 
            // toolsMenuItem
            // 
            this.toolsMenuItem.Caption = "&Plik";
            this.toolsMenuItem.Id = 11;
            this.toolsMenuItem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.sortItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.exportItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.pasteItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.logoutItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.trayAboutItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.deleteItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.trayHideItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.searchItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.settingsItem, true)});
            this.toolsMenuItem.Name = "m_plik";
            this.toolsMenuItem.Visibility = DevExpress.XtraBars.BarItemVisibility.OnlyInCustomizing;
            // 
            // sortItem
            // 
            this.sortItem.Caption = "Za&kończ";
            this.sortItem.Glyph = ImageResources.GetBitmap52();
            this.sortItem.Id = 43;
            this.sortItem.LargeGlyph = ImageResources.GetBitmap53();
            this.sortItem.Name = "kplik_exit";
            this.sortItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnExitItemClick);
            // 
            // exportItem
            // 
            this.exportItem.Caption = "Filtry";
            this.exportItem.Glyph = ImageResources.GetBitmap36();
            this.exportItem.Id = 14;
            this.exportItem.LargeGlyph = ImageResources.GetBitmap37();
            this.exportItem.Name = "kfiltry";
            this.exportItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnFiltersItemClick);
            // 
            // pasteItem
            // 
            this.pasteItem.Caption = "Drukuj";
            this.pasteItem.Glyph = ImageResources.GetBitmap59();
            this.pasteItem.Id = 45;
            this.pasteItem.LargeGlyph = ImageResources.GetBitmap60();
            this.pasteItem.Name = "kprint";
            this.pasteItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnPrintItemClick);
            // 
            // logoutItem
            // 
            this.logoutItem.Caption = "Słownik Kartoteka Kontrahntów";
            this.logoutItem.Id = 55;
            this.logoutItem.Name = "menu_pokaż_kontrahenta";
            this.logoutItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnCustomersItemClick);
            // 
            // trayAboutItem
            // 
            this.trayAboutItem.Caption = "Subiekt";
            this.trayAboutItem.Glyph = ImageResources.GetBitmap11();
            this.trayAboutItem.Id = 54;
            this.trayAboutItem.LargeGlyph = ImageResources.GetBitmap12();
            this.trayAboutItem.Name = "menu_pokaż_subiekta";
            this.trayAboutItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnSubiektItemClick);
            // 
            // deleteItem
            // 
            this.deleteItem.Caption = "Anuluj wszystko";
            this.deleteItem.Glyph = ImageResources.GetBitmap33();
            this.deleteItem.Id = 37;
            this.deleteItem.LargeGlyph = ImageResources.GetBitmap34();
            this.deleteItem.Name = "kanuluj_wszytko";
            this.deleteItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnClearAllItemClick);
            // 
            // trayHideItem
            // 
            this.trayHideItem.Caption = "Aktualizuj";
            this.trayHideItem.Glyph = ImageResources.GetBitmap3();
            this.trayHideItem.Id = 50;
            this.trayHideItem.LargeGlyph = ImageResources.GetBitmap4();
            this.trayHideItem.Name = "kaktualizacja";
            this.trayHideItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnRefreshItemClick);
            // 
            // searchItem
            // 
            this.searchItem.Caption = "Anuluj element";
            this.searchItem.Glyph = ImageResources.GetBitmap45();
            this.searchItem.Id = 41;
            this.searchItem.LargeGlyph = ImageResources.GetBitmap46();
            this.searchItem.Name = "kanuluj_element";
            this.searchItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnClearInputItemClick);
            // 
            // settingsItem
            // 
            this.settingsItem.Caption = StringTable.wm(-1112991547);
            this.settingsItem.Id = 7;
            this.settingsItem.Name = StringTable.wm(-1112991534);
            this.settingsItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnSettingsItemClick);
            // 
            // fileMenuItem
            // 
            this.fileMenuItem.Caption = StringTable.wm(-1112991505);
            this.fileMenuItem.Id = 2;
            this.fileMenuItem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.exitItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.printItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.trayShowItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.undoItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.newItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.editItem)});
            this.fileMenuItem.Name = StringTable.wm(-1112991495);
            // 
            // exitItem
            // 
            this.exitItem.Caption = StringTable.wm(-1112991733);
            this.exitItem.Glyph = ImageResources.GetBitmap39();
            this.exitItem.Id = 4;
            this.exitItem.LargeGlyph = ImageResources.GetBitmap40();
            this.exitItem.Name = StringTable.wm(-1112991686);
            this.exitItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnExitItemClick);
            // 
            // printItem
            // 
            this.printItem.Caption = StringTable.wm(-1112991663);
            this.printItem.Glyph = ImageResources.GetBitmap17();
            this.printItem.Id = 31;
            this.printItem.LargeGlyph = ImageResources.GetBitmap18();
            this.printItem.Name = StringTable.wm(-1112991644);
            this.printItem.Visibility = DevExpress.XtraBars.BarItemVisibility.OnlyInCustomizing;
            this.printItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnPrintItemClick);
            // 
            // trayShowItem
            // 
            this.trayShowItem.Caption = "Autor";
            this.trayShowItem.Id = 49;
            this.trayShowItem.Name = "kinfo";
            this.trayShowItem.Visibility = DevExpress.XtraBars.BarItemVisibility.OnlyInCustomizing;
            // 
            // undoItem
            // 
            this.undoItem.Caption = "Lista błędów";
            this.undoItem.Id = 47;
            this.undoItem.Name = "kodswiez";
            this.undoItem.Visibility = DevExpress.XtraBars.BarItemVisibility.OnlyInCustomizing;
            this.undoItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnItemClick);
            // 
            // newItem
            // 
            this.newItem.Caption = StringTable.wm(-1112990889);
            this.newItem.Id = 35;
            this.newItem.Name = "kinfo_autor";
            this.newItem.Visibility = DevExpress.XtraBars.BarItemVisibility.OnlyInCustomizing;
            this.newItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnAboutItemClick);
            // 
            // editItem
            // 
            this.editItem.Caption = "Właściwości";
            this.editItem.Id = 36;
            this.editItem.Name = "kproperties";
            this.editItem.Visibility = DevExpress.XtraBars.BarItemVisibility.OnlyInCustomizing;
            this.editItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnEditItemClick);
            // 
            // viewMenuItem
            // 
            this.viewMenuItem.Caption = "&Pomoc";
            this.viewMenuItem.Id = 5;
            this.viewMenuItem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.redoItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.restoreItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.refreshItem)});
            this.viewMenuItem.Name = "bar3";
            // 
            // redoItem
            // 
            this.redoItem.Caption = "O programie";
            this.redoItem.Glyph = ImageResources.GetBitmap56();
            this.redoItem.Id = 48;
            this.redoItem.LargeGlyph = ImageResources.GetBitmap57();
            this.redoItem.Name = "k_help";
            this.redoItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnAboutItemClick);
            // 
            // restoreItem
            // 
            this.restoreItem.Caption = "Do PDF";
            this.restoreItem.Glyph = ImageResources.GetBitmap8();
            this.restoreItem.Id = 33;
            this.restoreItem.LargeGlyph = ImageResources.GetBitmap9();
            this.restoreItem.Name = "kzapisz_plik";
            this.restoreItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnOfferPdfItemClick);
            // 
            // refreshItem
            // 
            this.refreshItem.Caption = StringTable.wm(-1112991153);
            this.refreshItem.Glyph = ImageResources.GetBitmap14();
            this.refreshItem.Id = 6;
            this.refreshItem.LargeGlyph = ImageResources.GetBitmap15();
            this.refreshItem.Name = StringTable.wm(-1112991131);
            this.refreshItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnRefreshItemClick);
            // 
            // toolsBar
            // 
            this.toolsBar.BarName = "Status bar";
            this.toolsBar.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.toolsBar.DockCol = 0;
            this.toolsBar.DockRow = 0;
            this.toolsBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.toolsBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.databaseStatusItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.connectionStatusItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.dateStatusItem)});
            this.toolsBar.OptionsBar.AllowQuickCustomization = false;
            this.toolsBar.OptionsBar.DrawDragBorder = false;
            this.toolsBar.OptionsBar.UseWholeRow = true;
            this.toolsBar.Text = "Status bar";
            // 
            // databaseStatusItem
            // 
            this.databaseStatusItem.Caption = "bbb";
            this.databaseStatusItem.Id = 0;
            this.databaseStatusItem.Name = "nportal";
            this.databaseStatusItem.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // connectionStatusItem
            // 
            this.connectionStatusItem.Caption = "Firma";
            this.connectionStatusItem.Id = 34;
            this.connectionStatusItem.Name = "nfirma";
            this.connectionStatusItem.TextAlignment = System.Drawing.StringAlignment.Near;
            this.connectionStatusItem.Visibility = DevExpress.XtraBars.BarItemVisibility.OnlyInCustomizing;
            // 
            // dateStatusItem
            // 
            this.dateStatusItem.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.dateStatusItem.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.dateStatusItem.Caption = "Status3";
            this.dateStatusItem.Id = 1;
            this.dateStatusItem.Name = "nstatus";
            this.dateStatusItem.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barDockTop
            // 
            this.barDockTop.CausesValidation = false;
            this.barDockTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockTop.Location = new System.Drawing.Point(0, 0);
            this.barDockTop.Size = new System.Drawing.Size(838, 22);
            // 
            // barDockBottom
            // 
            this.barDockBottom.CausesValidation = false;
            this.barDockBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockBottom.Location = new System.Drawing.Point(0, 463);
            this.barDockBottom.Size = new System.Drawing.Size(838, 23);
            // 
            // barDockLeft
            // 
            this.barDockLeft.CausesValidation = false;
            this.barDockLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockLeft.Location = new System.Drawing.Point(0, 22);
            this.barDockLeft.Size = new System.Drawing.Size(0, 441);
            // 
            // barDockRight
            // 
            this.barDockRight.CausesValidation = false;
            this.barDockRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockRight.Location = new System.Drawing.Point(838, 22);
            this.barDockRight.Size = new System.Drawing.Size(0, 441);
            // 
            // aboutItem
            // 
            this.aboutItem.Caption = StringTable.wm(-1112991733);
            this.aboutItem.Id = 8;
            this.aboutItem.Name = StringTable.wm(-1112992464);
            toolTipTitleItem1.Text = StringTable.wm(-1112991733);
            superToolTip1.Items.Add(toolTipTitleItem1);
            this.aboutItem.SuperTip = superToolTip1;
            this.aboutItem.Visibility = DevExpress.XtraBars.BarItemVisibility.OnlyInCustomizing;
            this.aboutItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnExitItemClick);
            // 
            // helpItem
            // 
            this.helpItem.Caption = StringTable.wm(-1112991547);
            this.helpItem.Id = 10;
            this.helpItem.Name = StringTable.wm(-1112992439);
            toolTipTitleItem2.Text = StringTable.wm(-1112991547);
            superToolTip2.Items.Add(toolTipTitleItem2);
            this.helpItem.SuperTip = superToolTip2;
            this.helpItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnSettingsItemClick);
            // 
            // importItem
            // 
            this.importItem.Caption = StringTable.wm(-1112992411);
            this.importItem.Glyph = ImageResources.GetBitmap30();
            this.importItem.Id = 17;
            this.importItem.LargeGlyph = ImageResources.GetBitmap31();
            this.importItem.Name = StringTable.wm(-1112992634);
            toolTipTitleItem3.Text = StringTable.wm(-1112992610);
            superToolTip3.Items.Add(toolTipTitleItem3);
            this.importItem.SuperTip = superToolTip3;
            this.importItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnFiltersItemClick);
            // 
            // backupItem
            // 
            this.backupItem.Caption = StringTable.wm(-1112991663);
            this.backupItem.Id = 32;
            this.backupItem.Name = StringTable.wm(-1112992584);
            this.backupItem.Visibility = DevExpress.XtraBars.BarItemVisibility.OnlyInCustomizing;
            this.backupItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnPrintItemClick);
            // 
            // saveItem
            // 
            this.saveItem.Caption = "Zaczytaj WB";
            this.saveItem.Glyph = ImageResources.GetBitmap42();
            this.saveItem.Id = 39;
            this.saveItem.LargeGlyph = ImageResources.GetBitmap43();
            this.saveItem.Name = "kzapisz";
            toolTipTitleItem4.Text = "Zaczytaj WB";
            superToolTip4.Items.Add(toolTipTitleItem4);
            this.saveItem.SuperTip = superToolTip4;
            this.saveItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnClearAllItemClick);
            // 
            // cancelItem
            // 
            this.cancelItem.Caption = StringTable.wm(-1112992743);
            this.cancelItem.Glyph = ImageResources.GetBitmap49();
            this.cancelItem.Id = 40;
            this.cancelItem.LargeGlyph = ImageResources.GetBitmap50();
            this.cancelItem.Name = StringTable.wm(-1112992692);
            toolTipTitleItem5.Text = StringTable.wm(-1112992743);
            superToolTip5.Items.Add(toolTipTitleItem5);
            this.cancelItem.SuperTip = superToolTip5;
            // 
            // filterItem
            // 
            this.filterItem.Caption = "Anuluj element";
            this.filterItem.Glyph = ImageResources.GetBitmap45();
            this.filterItem.Id = 42;
            this.filterItem.LargeGlyph = ImageResources.GetBitmap46();
            this.filterItem.Name = "kplik_print_pdf";
            toolTipTitleItem6.Text = "Anuluj element";
            superToolTip6.Items.Add(toolTipTitleItem6);
            this.filterItem.SuperTip = superToolTip6;
            this.filterItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnClearInputItemClick);
            // 
            // copyItem
            // 
            this.copyItem.Caption = "Za&kończ";
            this.copyItem.Glyph = ImageResources.GetBitmap52();
            this.copyItem.Id = 44;
            this.copyItem.LargeGlyph = ImageResources.GetBitmap53();
            this.copyItem.Name = "kplik_preview";
            toolTipTitleItem7.Text = "Wszystkie";
            superToolTip7.Items.Add(toolTipTitleItem7);
            this.copyItem.SuperTip = superToolTip7;
            this.copyItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnExitItemClick);
            // 
            // selectAllItem
            // 
            this.selectAllItem.Caption = "Podłączony do bazy";
            this.selectAllItem.Glyph = ImageResources.GetBitmap20();
            this.selectAllItem.Id = 46;
            this.selectAllItem.LargeGlyph = ImageResources.GetBitmap21();
            this.selectAllItem.Name = "kinfo_insert";
            toolTipTitleItem8.Text = "Podłączony do bazy";
            superToolTip8.Items.Add(toolTipTitleItem8);
            this.selectAllItem.SuperTip = superToolTip8;
            this.selectAllItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnPrintItemClick);
            // 
            // trayRefreshItem
            // 
            this.trayRefreshItem.Caption = "Anuluj szukanie";
            this.trayRefreshItem.Id = 51;
            this.trayRefreshItem.Name = "kanuluj";
            // 
            // trayExitItem
            // 
            this.trayExitItem.Caption = "Szukaj";
            this.trayExitItem.Id = 52;
            this.trayExitItem.Name = "kplik_barManager1";
            // 
            // trayStatusItem
            // 
            this.trayStatusItem.Caption = "Opcje";
            this.trayStatusItem.Id = 53;
            this.trayStatusItem.Name = "kbtn_opcje";
            // 
            // trayIcon
            // 
            this.trayIcon.ContextMenuStrip = this.trayMenu;
            this.trayIcon.Icon = ((System.Drawing.Icon)(resources.GetObject(StringTable.wm(-1112991874))));
            this.trayIcon.Text = StringTable.wm(-1112992105);
            this.trayIcon.MouseClick += new System.Windows.Forms.MouseEventHandler(this.OnTrayIconClick);
            // 
            // trayMenu
            // 
            this.trayMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.trayMenuItem});
            this.trayMenu.Name = StringTable.wm(-1112992095);
            this.trayMenu.Size = new System.Drawing.Size(123, 26);
            // 
            // trayMenuItem
            // 
            this.trayMenuItem.Name = StringTable.wm(-1112992071);
            this.trayMenuItem.Size = new System.Drawing.Size(122, 22);
            this.trayMenuItem.Text = StringTable.wm(-1112992044);
            this.trayMenuItem.Click += new System.EventHandler(this.OnExitClick);
            // 
            // mainGrid
            // 
            this.mainGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mainGrid.Location = new System.Drawing.Point(5, 63);
            this.mainGrid.MenuManager = this.barManager;
            this.mainGrid.Name = "panelControl_calosc";
            this.mainGrid.Size = new System.Drawing.Size(828, 372);
            this.mainGrid.TabIndex = 44;
            // 
            // firstRowLink
            // 
            this.firstRowLink.EditValue = "Góra";
            this.firstRowLink.Location = new System.Drawing.Point(327, 13);
            this.firstRowLink.Name = "panelControl_gora";
            this.firstRowLink.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.firstRowLink.Properties.Appearance.Options.UseBackColor = true;
            this.firstRowLink.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.firstRowLink.Size = new System.Drawing.Size(34, 18);
            this.firstRowLink.TabIndex = 40;
            this.firstRowLink.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.OnFirstRowLinkOpen);
            // 
            // lastRowLink
            // 
            this.lastRowLink.EditValue = "Koniec";
            this.lastRowLink.Location = new System.Drawing.Point(561, 13);
            this.lastRowLink.Name = "panelControl_dol";
            this.lastRowLink.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lastRowLink.Properties.Appearance.Options.UseBackColor = true;
            this.lastRowLink.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lastRowLink.Size = new System.Drawing.Size(82, 18);
            this.lastRowLink.TabIndex = 769;
            this.lastRowLink.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.OnLastRowLinkOpen);
            // 
            // previousPageLink
            // 
            this.previousPageLink.EditValue = "Lewo";
            this.previousPageLink.Location = new System.Drawing.Point(452, 13);
            this.previousPageLink.Name = "panelControl_lewo";
            this.previousPageLink.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.previousPageLink.Properties.Appearance.Options.UseBackColor = true;
            this.previousPageLink.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.previousPageLink.Size = new System.Drawing.Size(89, 18);
            this.previousPageLink.TabIndex = 771;
            this.previousPageLink.Visible = false;
            this.previousPageLink.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.OnPreviousPageLinkOpen);
            // 
            // nextPageLink
            // 
            this.nextPageLink.EditValue = "Prawo";
            this.nextPageLink.Location = new System.Drawing.Point(327, 13);
            this.nextPageLink.Name = "panelControl_prawo";
            this.nextPageLink.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.nextPageLink.Properties.Appearance.Options.UseBackColor = true;
            this.nextPageLink.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.nextPageLink.Size = new System.Drawing.Size(106, 18);
            this.nextPageLink.TabIndex = 756;
            this.nextPageLink.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.OnNextPageLinkOpen);
            // 
            // nextRowLink
            // 
            this.nextRowLink.EditValue = "Przód";
            this.nextRowLink.Location = new System.Drawing.Point(367, 13);
            this.nextRowLink.Name = "panelControl_przod";
            this.nextRowLink.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.nextRowLink.Properties.Appearance.Options.UseBackColor = true;
            this.nextRowLink.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.nextRowLink.Size = new System.Drawing.Size(37, 18);
            this.nextRowLink.TabIndex = 41;
            this.nextRowLink.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.OnNextRowLinkOpen);
            // 
            // previousRowLink
            // 
            this.previousRowLink.EditValue = "Tył";
            this.previousRowLink.Location = new System.Drawing.Point(410, 13);
            this.previousRowLink.Name = "panelControl_tyl";
            this.previousRowLink.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.previousRowLink.Properties.Appearance.Options.UseBackColor = true;
            this.previousRowLink.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.previousRowLink.Size = new System.Drawing.Size(36, 18);
            this.previousRowLink.TabIndex = 43;
            this.previousRowLink.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.OnPreviousRowLinkOpen);
            // 
            // middleRowLink
            // 
            this.middleRowLink.EditValue = "Środek";
            this.middleRowLink.Location = new System.Drawing.Point(488, 13);
            this.middleRowLink.MenuManager = this.barManager;
            this.middleRowLink.Name = "panelControl_srodek";
            this.middleRowLink.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.middleRowLink.Properties.Appearance.Options.UseBackColor = true;
            this.middleRowLink.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.middleRowLink.Size = new System.Drawing.Size(67, 18);
            this.middleRowLink.TabIndex = 767;
            this.middleRowLink.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.OnMiddleRowLinkOpen);
            // 
            // periodRadioGroup
            // 
            this.periodRadioGroup.EditValue = false;
            this.periodRadioGroup.Location = new System.Drawing.Point(944, 123);
            this.periodRadioGroup.MenuManager = this.barManager;
            this.periodRadioGroup.Name = "panelControl_zaznacznik";
            this.periodRadioGroup.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.periodRadioGroup.Properties.Appearance.Options.UseBackColor = true;
            this.periodRadioGroup.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.periodRadioGroup.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(true, "Pozostałych"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(false, "Wystawionych")});
            this.periodRadioGroup.Size = new System.Drawing.Size(92, 50);
            this.periodRadioGroup.TabIndex = 766;
            this.periodRadioGroup.Visible = false;
            // 
            // branchLookUp
            // 
            this.branchLookUp.Location = new System.Drawing.Point(513, 37);
            this.branchLookUp.Name = "panelControl_opis";
            this.branchLookUp.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.branchLookUp.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.branchLookUp.Properties.DropDownItemHeight = 20;
            this.branchLookUp.Properties.DropDownRows = 13;
            this.branchLookUp.Properties.NullText = "";
            this.branchLookUp.Properties.PopupSizeable = false;
            this.branchLookUp.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.branchLookUp.Properties.ShowFooter = false;
            this.branchLookUp.Properties.ShowHeader = false;
            this.branchLookUp.Size = new System.Drawing.Size(80, 20);
            this.branchLookUp.TabIndex = 752;
            // 
            // employeeLookUp
            // 
            this.employeeLookUp.Location = new System.Drawing.Point(365, 37);
            this.employeeLookUp.Name = "panelControl_wersja";
            this.employeeLookUp.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.employeeLookUp.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.employeeLookUp.Properties.DropDownItemHeight = 20;
            this.employeeLookUp.Properties.DropDownRows = 13;
            this.employeeLookUp.Properties.NullText = "";
            this.employeeLookUp.Properties.PopupSizeable = false;
            this.employeeLookUp.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.employeeLookUp.Properties.ShowFooter = false;
            this.employeeLookUp.Properties.ShowHeader = false;
            this.employeeLookUp.Size = new System.Drawing.Size(80, 20);
            this.employeeLookUp.TabIndex = 744;
            // 
            // customerLookUp
            // 
            this.customerLookUp.Location = new System.Drawing.Point(216, 37);
            this.customerLookUp.Name = "panelControl_magazyn";
            this.customerLookUp.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.customerLookUp.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.customerLookUp.Properties.DropDownItemHeight = 20;
            this.customerLookUp.Properties.DropDownRows = 13;
            this.customerLookUp.Properties.NullText = "";
            this.customerLookUp.Properties.PopupSizeable = false;
            this.customerLookUp.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.customerLookUp.Properties.ShowFooter = false;
            this.customerLookUp.Properties.ShowHeader = false;
            this.customerLookUp.Size = new System.Drawing.Size(80, 20);
            this.customerLookUp.TabIndex = 743;
            // 
            // offerReportLink
            // 
            this.offerReportLink.EditValue = "Typ raportu";
            this.offerReportLink.Location = new System.Drawing.Point(452, 13);
            this.offerReportLink.Name = "panelControl_typ_raportu";
            this.offerReportLink.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.offerReportLink.Properties.Appearance.Options.UseBackColor = true;
            this.offerReportLink.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.offerReportLink.Size = new System.Drawing.Size(30, 18);
            this.offerReportLink.TabIndex = 42;
            this.offerReportLink.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.OnOfferReportLinkOpen);
            // 
            // dateTo
            // 
            this.dateTo.EditValue = new System.DateTime(2011, 1, 25, 0, 0, 0, 0);
            this.dateTo.Location = new System.Drawing.Point(734, 37);
            this.dateTo.Name = "panelControl_data_do";
            this.dateTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateTo.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateTo.Size = new System.Drawing.Size(83, 20);
            this.dateTo.TabIndex = 749;
            this.dateTo.Visible = false;
            this.dateTo.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.OnEndDateChanging);
            // 
            // dateFrom
            // 
            this.dateFrom.EditValue = new System.DateTime(2011, 1, 25, 0, 0, 0, 0);
            this.dateFrom.Location = new System.Drawing.Point(624, 37);
            this.dateFrom.Name = "panelControl_data_od";
            this.dateFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateFrom.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateFrom.Size = new System.Drawing.Size(83, 20);
            this.dateFrom.TabIndex = 748;
            this.dateFrom.Visible = false;
            this.dateFrom.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.OnStartDateChanging);
            // 
            // dateFromLabel2
            // 
            this.dateFromLabel2.Location = new System.Drawing.Point(599, 41);
            this.dateFromLabel2.Name = "panelControl_tn3";
            this.dateFromLabel2.Size = new System.Drawing.Size(12, 13);
            this.dateFromLabel2.TabIndex = 750;
            this.dateFromLabel2.Text = "Od:";
            this.dateFromLabel2.Visible = false;
            // 
            // dateToLabel2
            // 
            this.dateToLabel2.Location = new System.Drawing.Point(716, 41);
            this.dateToLabel2.Name = "panelControl_tn4";
            this.dateToLabel2.Size = new System.Drawing.Size(12, 13);
            this.dateToLabel2.TabIndex = 751;
            this.dateToLabel2.Text = "Do:";
            this.dateToLabel2.Visible = false;
            // 
            // comboLookupLabel
            // 
            this.comboLookupLabel.Location = new System.Drawing.Point(302, 40);
            this.comboLookupLabel.Name = "panelControl_tn2";
            this.comboLookupLabel.Size = new System.Drawing.Size(57, 13);
            this.comboLookupLabel.TabIndex = 746;
            this.comboLookupLabel.Text = "Szukaj słowa:";
            this.comboLookupLabel.Visible = false;
            // 
            // phoneLabel
            // 
            this.phoneLabel.Location = new System.Drawing.Point(118, 40);
            this.phoneLabel.Name = "panelControl_tn1";
            this.phoneLabel.Size = new System.Drawing.Size(91, 13);
            this.phoneLabel.TabIndex = 745;
            this.phoneLabel.Text = "Magazyn systemu:";
            this.phoneLabel.Visible = false;
            // 
            // addressLabel
            // 
            this.addressLabel.Location = new System.Drawing.Point(450, 40);
            this.addressLabel.Name = "panelControl_od_by";
            this.addressLabel.Size = new System.Drawing.Size(57, 13);
            this.addressLabel.TabIndex = 753;
            this.addressLabel.Text = "Szukaj słowa:";
            this.addressLabel.Visible = false;
            // 
            // viewTitleLabel
            // 
            this.viewTitleLabel.Appearance.Font = new System.Drawing.Font(StringTable.wm(-1112994687), 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.viewTitleLabel.Location = new System.Drawing.Point(9, 6);
            this.viewTitleLabel.Name = "panelControl_do_by";
            this.viewTitleLabel.Size = new System.Drawing.Size(58, 25);
            this.viewTitleLabel.TabIndex = 747;
            this.viewTitleLabel.Text = "labelControl3";
            // 
            // documentationLink
            // 
            this.documentationLink.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.documentationLink.EditValue = StringTable.wm(-1112992846);
            this.documentationLink.Location = new System.Drawing.Point(698, 13);
            this.documentationLink.Name = "panelControl_yy";
            this.documentationLink.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.documentationLink.Properties.Appearance.Options.UseBackColor = true;
            this.documentationLink.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.documentationLink.Size = new System.Drawing.Size(46, 18);
            this.documentationLink.TabIndex = 754;
            this.documentationLink.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.OnDocumentationLinkOpen);
            // 
            // supportLink
            // 
            this.supportLink.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.supportLink.EditValue = StringTable.wm(-1112992806);
            this.supportLink.Location = new System.Drawing.Point(750, 13);
            this.supportLink.Name = StringTable.wm(-1112993017);
            this.supportLink.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.supportLink.Properties.Appearance.Options.UseBackColor = true;
            this.supportLink.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.supportLink.Size = new System.Drawing.Size(83, 18);
            this.supportLink.TabIndex = 757;
            this.supportLink.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.OnSupportLinkOpen);
            // 
            // navBar
            // 
            this.navBar.ActiveGroup = this.documentsGroup;
            this.navBar.Dock = System.Windows.Forms.DockStyle.Left;
            this.navBar.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.documentsGroup,
            this.toolsGroup});
            this.navBar.Items.AddRange(new DevExpress.XtraNavBar.NavBarItem[] {
            this.ordersNavItem,
            this.suppliersNavItem,
            this.receiversNavItem,
            this.statusesNavItem,
            this.templatesNavItem,
            this.showFiltersNavItem,
            this.hideFiltersNavItem,
            this.textsNavItem,
            this.devicesNavItem,
            this.homeNavItem});
            this.navBar.Location = new System.Drawing.Point(2, 2);
            this.navBar.Name = "navBarControl1";
            this.navBar.OptionsNavPane.ExpandedWidth = 110;
            this.navBar.Size = new System.Drawing.Size(110, 437);
            this.navBar.TabIndex = 772;
            this.navBar.Text = "navBarControl1";
            this.navBar.Visible = false;
            // 
            // documentsGroup
            // 
            this.documentsGroup.Caption = "Dokumenty";
            this.documentsGroup.Expanded = true;
            this.documentsGroup.GroupCaptionUseImage = DevExpress.XtraNavBar.NavBarImage.Large;
            this.documentsGroup.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.SmallIconsText;
            this.documentsGroup.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.ordersNavItem),
            new DevExpress.XtraNavBar.NavBarItemLink(this.suppliersNavItem),
            new DevExpress.XtraNavBar.NavBarItemLink(this.receiversNavItem),
            new DevExpress.XtraNavBar.NavBarItemLink(this.homeNavItem),
            new DevExpress.XtraNavBar.NavBarItemLink(this.devicesNavItem),
            new DevExpress.XtraNavBar.NavBarItemLink(this.statusesNavItem),
            new DevExpress.XtraNavBar.NavBarItemLink(this.textsNavItem),
            new DevExpress.XtraNavBar.NavBarItemLink(this.templatesNavItem)});
            this.documentsGroup.Name = "ngDokumenty";
            // 
            // ordersNavItem
            // 
            this.ordersNavItem.Caption = "Wszystkie";
            this.ordersNavItem.LargeImage = ImageResources.GetBitmap53();
            this.ordersNavItem.Name = "nigDokument";
            this.ordersNavItem.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.OnOrdersLinkClick);
            // 
            // suppliersNavItem
            // 
            this.suppliersNavItem.Caption = "Kartoteka Dostawcy";
            this.suppliersNavItem.LargeImage = ImageResources.GetBitmap37();
            this.suppliersNavItem.Name = "nigKartotekaDostawcy";
            this.suppliersNavItem.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.OnCustomersLinkClick);
            // 
            // receiversNavItem
            // 
            this.receiversNavItem.Caption = "Kartoteka Odbiorcy";
            this.receiversNavItem.LargeImage = ImageResources.GetBitmap60();
            this.receiversNavItem.Name = "nigKartotekaOdbiorcy";
            this.receiversNavItem.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.OnCustomersLinkClick);
            // 
            // homeNavItem
            // 
            this.homeNavItem.Caption = "Producenci";
            this.homeNavItem.Name = "nigProducenci";
            this.homeNavItem.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.OnHomeLinkClick);
            // 
            // devicesNavItem
            // 
            this.devicesNavItem.Caption = "Kartoteka Towarowa";
            this.devicesNavItem.LargeImage = ImageResources.GetBitmap12();
            this.devicesNavItem.Name = "nigKartotekaTowarowa";
            this.devicesNavItem.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.OnDevicesLinkClick);
            // 
            // statusesNavItem
            // 
            this.statusesNavItem.Caption = "Stany magazynowe";
            this.statusesNavItem.LargeImage = ImageResources.GetBitmap34();
            this.statusesNavItem.Name = "nigMagazyny";
            this.statusesNavItem.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.OnStatusesLinkClick);
            // 
            // textsNavItem
            // 
            this.textsNavItem.Caption = "Platności";
            this.textsNavItem.LargeImage = ImageResources.GetBitmap4();
            this.textsNavItem.Name = "nigPlatnosci";
            this.textsNavItem.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.OnTextsLinkClick);
            // 
            // templatesNavItem
            // 
            this.templatesNavItem.Caption = StringTable.wm(-1112995931);
            this.templatesNavItem.LargeImage = ImageResources.GetBitmap46();
            this.templatesNavItem.Name = StringTable.wm(-1112993054);
            this.templatesNavItem.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.OnTemplatesLinkClick);
            // 
            // toolsGroup
            // 
            this.toolsGroup.Caption = "Narzędzia";
            this.toolsGroup.Expanded = true;
            this.toolsGroup.GroupCaptionUseImage = DevExpress.XtraNavBar.NavBarImage.Large;
            this.toolsGroup.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.SmallIconsText;
            this.toolsGroup.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.showFiltersNavItem),
            new DevExpress.XtraNavBar.NavBarItemLink(this.hideFiltersNavItem)});
            this.toolsGroup.Name = "ngNarzedzia";
            // 
            // showFiltersNavItem
            // 
            this.showFiltersNavItem.Caption = StringTable.wm(-1112993242);
            this.showFiltersNavItem.LargeImage = ImageResources.GetBitmap40();
            this.showFiltersNavItem.Name = "nigFiltry";
            this.showFiltersNavItem.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.OnShowFiltersLinkClick);
            // 
            // hideFiltersNavItem
            // 
            this.hideFiltersNavItem.Caption = StringTable.wm(-1112995783);
            this.hideFiltersNavItem.LargeImage = ImageResources.GetBitmap18();
            this.hideFiltersNavItem.Name = StringTable.wm(-1112993182);
            this.hideFiltersNavItem.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.OnHideFiltersLinkClick);
            // 
            // contractorLink
            // 
            this.contractorLink.EditValue = StringTable.wm(-1112993155);
            this.contractorLink.Location = new System.Drawing.Point(327, 13);
            this.contractorLink.Name = StringTable.wm(-1112986228);
            this.contractorLink.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.contractorLink.Properties.Appearance.Options.UseBackColor = true;
            this.contractorLink.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.contractorLink.Size = new System.Drawing.Size(32, 18);
            this.contractorLink.TabIndex = 774;
            this.contractorLink.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.OnContractorLinkOpen);
            // 
            // logoBox
            // 
            this.logoBox.Location = new System.Drawing.Point(644, 2);
            this.logoBox.Name = "panelControl_info_ikona";
            this.logoBox.Size = new System.Drawing.Size(48, 48);
            this.logoBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.logoBox.TabIndex = 776;
            this.logoBox.TabStop = false;
            this.logoBox.Visible = false;
            // 
            // filterCombo
            // 
            this.filterCombo.Location = new System.Drawing.Point(843, 37);
            this.filterCombo.Name = "panelControl_doc";
            this.filterCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.filterCombo.Properties.DropDownRows = 13;
            this.filterCombo.Properties.MaxLength = 255;
            this.filterCombo.Properties.ShowButtons = false;
            this.filterCombo.Properties.ShowPopupCloseButton = false;
            this.filterCombo.Properties.ShowPopupShadow = false;
            this.filterCombo.Size = new System.Drawing.Size(40, 20);
            this.filterCombo.TabIndex = 777;
            this.filterCombo.Visible = false;
            // 
            // filterLabel2
            // 
            this.filterLabel2.Location = new System.Drawing.Point(825, 40);
            this.filterLabel2.Name = "nazwaDokumentu";
            this.filterLabel2.Size = new System.Drawing.Size(12, 13);
            this.filterLabel2.TabIndex = 778;
            this.filterLabel2.Text = "Do:";
            this.filterLabel2.Visible = false;
            // 
            // statusLookUp
            // 
            this.statusLookUp.Location = new System.Drawing.Point(216, 112);
            this.statusLookUp.Name = "panelControl_pm";
            this.statusLookUp.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.statusLookUp.Properties.Appearance.Options.UseFont = true;
            this.statusLookUp.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.statusLookUp.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.statusLookUp.Properties.DropDownItemHeight = 20;
            this.statusLookUp.Properties.DropDownRows = 13;
            this.statusLookUp.Properties.NullText = "";
            this.statusLookUp.Properties.PopupSizeable = false;
            this.statusLookUp.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.statusLookUp.Properties.ShowFooter = false;
            this.statusLookUp.Properties.ShowHeader = false;
            this.statusLookUp.Size = new System.Drawing.Size(349, 26);
            this.statusLookUp.TabIndex = 779;
            // 
            // filterLabel
            // 
            this.filterLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.filterLabel.Location = new System.Drawing.Point(161, 115);
            this.filterLabel.Name = "panelControl_pm_tekst";
            this.filterLabel.Size = new System.Drawing.Size(49, 19);
            this.filterLabel.TabIndex = 780;
            this.filterLabel.Text = "Produkt:";
            // 
            // dateToLabel
            // 
            this.dateToLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dateToLabel.Location = new System.Drawing.Point(126, 168);
            this.dateToLabel.Name = "panelControl_annuluj";
            this.dateToLabel.Size = new System.Drawing.Size(83, 19);
            this.dateToLabel.TabIndex = 781;
            this.dateToLabel.Text = "Informacje doatkowe:";
            // 
            // confirmButton
            // 
            this.confirmButton.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.confirmButton.Appearance.Options.UseFont = true;
            this.confirmButton.Location = new System.Drawing.Point(571, 149);
            this.confirmButton.Name = "panelStatusWysylki";
            this.confirmButton.Size = new System.Drawing.Size(102, 46);
            this.confirmButton.TabIndex = 784;
            this.confirmButton.Text = StringTable.wm(-1112986333);
            this.confirmButton.Click += new System.EventHandler(this.ConfirmStatus);
            // 
            // filterPanel
            // 
            this.filterPanel.Controls.Add(this.viewTitleLabel);
            this.filterPanel.Controls.Add(this.mainGrid);
            this.filterPanel.Controls.Add(this.confirmButton);
            this.filterPanel.Controls.Add(this.resultLabel);
            this.filterPanel.Controls.Add(this.dateToLabel);
            this.filterPanel.Controls.Add(this.filterLabel);
            this.filterPanel.Controls.Add(this.statusLookUp);
            this.filterPanel.Controls.Add(this.filterLabel2);
            this.filterPanel.Controls.Add(this.filterCombo);
            this.filterPanel.Controls.Add(this.logoBox);
            this.filterPanel.Controls.Add(this.contractorLink);
            this.filterPanel.Controls.Add(this.navBar);
            this.filterPanel.Controls.Add(this.supportLink);
            this.filterPanel.Controls.Add(this.documentationLink);
            this.filterPanel.Controls.Add(this.addressLabel);
            this.filterPanel.Controls.Add(this.phoneLabel);
            this.filterPanel.Controls.Add(this.comboLookupLabel);
            this.filterPanel.Controls.Add(this.dateToLabel2);
            this.filterPanel.Controls.Add(this.dateFromLabel2);
            this.filterPanel.Controls.Add(this.dateFrom);
            this.filterPanel.Controls.Add(this.dateTo);
            this.filterPanel.Controls.Add(this.offerReportLink);
            this.filterPanel.Controls.Add(this.customerLookUp);
            this.filterPanel.Controls.Add(this.employeeLookUp);
            this.filterPanel.Controls.Add(this.branchLookUp);
            this.filterPanel.Controls.Add(this.periodRadioGroup);
            this.filterPanel.Controls.Add(this.middleRowLink);
            this.filterPanel.Controls.Add(this.previousRowLink);
            this.filterPanel.Controls.Add(this.nextRowLink);
            this.filterPanel.Controls.Add(this.nextPageLink);
            this.filterPanel.Controls.Add(this.previousPageLink);
            this.filterPanel.Controls.Add(this.lastRowLink);
            this.filterPanel.Controls.Add(this.firstRowLink);
            this.filterPanel.Controls.Add(this.inputMemo);
            this.filterPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.filterPanel.Location = new System.Drawing.Point(0, 22);
            this.filterPanel.Name = "panelControl_seria_rozmiar";
            this.filterPanel.Size = new System.Drawing.Size(838, 441);
            this.filterPanel.TabIndex = 762;
            // 
            // resultLabel
            // 
            this.resultLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.resultLabel.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.resultLabel.Location = new System.Drawing.Point(216, 201);
            this.resultLabel.Name = "panelControl_do";
            this.resultLabel.Size = new System.Drawing.Size(245, 16);
            this.resultLabel.TabIndex = 783;
            this.resultLabel.Text = "Hurtownia";
            // 
            // inputMemo
            // 
            this.inputMemo.Location = new System.Drawing.Point(216, 149);
            this.inputMemo.Name = "panelControl_statystyka";
            this.inputMemo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.inputMemo.Properties.Appearance.Options.UseFont = true;
            this.inputMemo.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.inputMemo.Size = new System.Drawing.Size(349, 46);
            this.inputMemo.TabIndex = 782;
            this.inputMemo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnInputKeyPress);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(838, 486);
            this.Controls.Add(this.filterPanel);
            this.Controls.Add(this.barDockLeft);
            this.Controls.Add(this.barDockRight);
            this.Controls.Add(this.barDockBottom);
            this.Controls.Add(this.barDockTop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = true;
            this.MinimumSize = new System.Drawing.Size(800, 520);
            this.Name = StringTable.wm(-1112986430);
            this.ShowIcon = true;
            this.ShowInTaskbar = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "QWeryfikator";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.OnFormLoad);
            this.Shown += new System.EventHandler(this.HideToTray);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.OnFormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OnFormClosing);
            this.Resize += new System.EventHandler(this.OnFormMinimize);
            this.Controls.SetChildIndex(this.barDockTop, 0);
            this.Controls.SetChildIndex(this.barDockBottom, 0);
            this.Controls.SetChildIndex(this.barDockRight, 0);
            this.Controls.SetChildIndex(this.barDockLeft, 0);
            this.Controls.SetChildIndex(this.filterPanel, 0);
            this.Controls.SetChildIndex(this.btnOk, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.validationProvider)).EndInit();
            this.trayMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mainGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.firstRowLink.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lastRowLink.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.previousPageLink.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nextPageLink.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nextRowLink.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.previousRowLink.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.middleRowLink.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.periodRadioGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.branchLookUp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.employeeLookUp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customerLookUp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.offerReportLink.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTo.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateFrom.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentationLink.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.supportLink.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.navBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.contractorLink.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.logoBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.filterCombo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusLookUp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.filterPanel)).EndInit();
            this.filterPanel.ResumeLayout(false);
            this.filterPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.inputMemo.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
