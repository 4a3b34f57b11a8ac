using System;
using System.Configuration;
using System.Data;
using System.Diagnostics;
using System.Windows.Forms;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraNavBar;
using Pelmeto;
using Pelmeto.Utils;

public sealed partial class MainForm : Pelmeto.Utils.FrmStandart
{
    /// <summary>
    /// True while the verifier screen is shown instead of the grid. ShowView clears it and
    /// PokazWeryfikator sets it; many handlers do nothing while it is set.
    /// </summary>
    private bool widokWeryfikatora = true;

    #region Widoki
    private void ShowView(Settings view)
    {
        try
        {
            // Copy gives a table that belongs to no DataSet. zestaw.Tables.Add below throws for a
            // table already held by another set.
            DataTable dane = MsSqlU.ExeComToDataTable("select * from " + view).Copy();
            if (view == Settings.Zzzqa_Srw_Zlecenie)
            {
                DataTable statusy = MsSqlU.ExeComToDataTable("select * from " + Settings.Zzzqa_Srw_ZlStatus).Copy();
                dane.TableName = view.ToString();
                statusy.TableName = Settings.Zzzqa_Srw_ZlStatus.ToString();
                DataSet zestaw = new DataSet();
                zestaw.Tables.Add(dane);
                zestaw.Tables.Add(statusy);
                // Links each order to its status rows so the grid can show them as detail rows.
                // Passing false creates no constraints, so status rows without a matching order do
                // not throw.
                zestaw.Relations.Add(new DataRelation(StringTable.Get(-1112986507),
                    dane.Columns[ColumnNames.OrderColumns.ZcId.ToString()],
                    statusy.Columns[ColumnNames.StatusColumns.StIdZlecenia.ToString()], false));
                mainGrid.DataSource = zestaw;
                mainGrid.DataMember = dane.TableName;
            }
            else
            {
                // DataMember is cleared first so the table name left over from the order DataSet
                // is not looked up in a plain table.
                mainGrid.DataMember = string.Empty;
                mainGrid.DataSource = dane;
            }

            // Each view has its own schema, so the columns are rebuilt from the new source.
            gridView.Columns.Clear();
            gridView.PopulateColumns();
            currentView = view;
            widokWeryfikatora = false;
            mainGrid.Visible = true;
            mainGrid.BringToFront();
            viewTitleLabel.Text = EnumLabels.SourceTableLabel(view);
        }
        catch (Exception ex)
        {
            MsgU.ErrorStandart(ex.Message);
        }
    }

    private string ShowView(string value)
    {
        // Enum.Parse throws for an unknown name, and this line sits outside the try in
        // ShowView(Settings).
        Settings view = (Settings)Enum.Parse(typeof(Settings), value);
        ShowView(view);
        return EnumLabels.SourceTableLabel(view);
    }

    private void PokazWeryfikator()
    {
        widokWeryfikatora = true;
        mainGrid.Visible = false;
        viewTitleLabel.Text = Text;
    }

    private void WczytajStatusy()
    {
        object wybrany = statusLookUp.EditValue;
        DataTable statusy = MsSqlU.ExeComToDataTable("select " + ColumnNames.StatusEventColumns.SsId + "," + ColumnNames.StatusEventColumns.SsNazwa +
            " from " + Settings.Zzzqa_Srw_SlZlStatus + " order by " + ColumnNames.StatusEventColumns.SsNazwa).Copy();
        // Adds a row with id 0 as the not-selected entry at index 0. Indexes 0 and 1 are SsId and
        // SsNazwa in the order of the select.
        DataRow brak = statusy.NewRow();
        brak[0] = 0;
        brak[1] = ConstU.NieWybrCombo();
        statusy.Rows.InsertAt(brak, 0);
        statusLookUp.Properties.DataSource = statusy;
        statusLookUp.Properties.DisplayMember = ColumnNames.StatusEventColumns.SsNazwa.ToString();
        statusLookUp.Properties.ValueMember = ColumnNames.StatusEventColumns.SsId.ToString();
        statusLookUp.ItemIndex = 0;
        // Restores the previous selection after the list is reloaded on every refresh.
        if (wybrany != null)
        {
            statusLookUp.EditValue = wybrany;
        }
    }

    private void PokazFiltr(bool widoczny)
    {
        dateFrom.Visible = dateTo.Visible = dateFromLabel2.Visible = dateToLabel2.Visible = widoczny;
    }
    #endregion Widoki

    #region Formatka i polaczenie
    private void OnFormLoad(object sender, EventArgs e)
    {
        try
        {
            // The display column is added once here, because WczytajStatusy runs again on every
            // refresh.
            statusLookUp.Properties.Columns.Add(new LookUpColumnInfo(ColumnNames.StatusEventColumns.SsNazwa.ToString(), 0));
            WczytajStatusy();
            navBar.Visible = true;
            // Places the grid 3 pixels right of the navigation bar and shrinks its width so the
            // right edge stays put.
            int lewa = navBar.Bounds.Right + 3;
            mainGrid.SetBounds(lewa, mainGrid.Top, mainGrid.Right - lewa, mainGrid.Height);
            viewTitleLabel.Left = lewa;
            PokazWeryfikator();
        }
        catch (Exception ex)
        {
            MsgU.ErrorStandart(ex.Message);
        }
    }

    private void OnFormClosing(object sender, FormClosingEventArgs e)
    {
        // Hides the tray icon so it does not remain in the notification area after the form
        // closes.
        trayIcon.Visible = false;
    }

    private void OnFormClosed(object sender, FormClosedEventArgs e)
    {
        try
        {
            MsSqlU.Connect.Close();
        }
        catch (Exception ex)
        {
            MsgU.ErrorStandart(ex.Message);
        }
    }

    private void ValidateSettings()
    {
        // Fails with a readable message when the "SynoFen" connection string is missing or empty.
        ConnectionStringSettings polaczenie = ConfigurationManager.ConnectionStrings["SynoFen"];
        if (polaczenie == null || string.IsNullOrEmpty(polaczenie.ConnectionString))
        {
            throw new Exception("Brak ustawienia połączenia z bazą danych (connectionStrings \"SynoFen\") w pliku konfiguracyjnym programu.");
        }
    }

    private bool PolaczenieZBazaDanych(bool pokazBlad)
    {
        try
        {
            // Close first, because Open throws on a connection that is not Closed, e.g. one in the
            // Broken state.
            if (MsSqlU.Connect.State != ConnectionState.Open)
            {
                MsSqlU.Connect.Close();
                MsSqlU.Connect.Open();
            }
        }
        catch (Exception ex)
        {
            if (pokazBlad)
            {
                MsgU.ErrorStandart(ex.Message);
            }
        }

        // Reports the actual state. With pokazBlad false, errors are silent and the timer simply
        // tries again.
        return MsSqlU.Connect.State == ConnectionState.Open;
    }

    private void SqlStateChange(object sender, StateChangeEventArgs e)
    {
        databaseStatusItem.Caption = "Baza danych: " + MsSqlU.Connect.Database +
            (e.CurrentState == ConnectionState.Open ? " (połączono)" : " (brak połączenia)");
    }

    private void OnDateTimerTick(object sender, EventArgs e)
    {
        // Uses a 24-hour clock with seconds.
        dateStatusItem.Caption = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
    }

    private void polaczenieTim_Tick(object sender, EventArgs e)
    {
        PolaczenieZBazaDanych(false);
    }

    /// <summary>
    /// Refreshes the status list on the verifier screen. Otherwise it reloads the current view and
    /// restores the focused row by position, which can land on a different record if rows changed.
    /// </summary>
    private void PetlaProc(object sender, EventArgs e)
    {
        try
        {
            if (widokWeryfikatora)
            {
                WczytajStatusy();
            }
            else
            {
                int wiersz = gridView.FocusedRowHandle;
                ShowView(currentView);
                gridView.FocusedRowHandle = wiersz;
            }
        }
        catch (Exception ex)
        {
            MsgU.ErrorStandart(ex.Message);
        }
    }

    private void OnConnectionStatusChanged(string status)
    {
        connectionStatusItem.Caption = status;
    }
    #endregion Formatka i polaczenie

    #region Menu kontekstowe siatki
    /// <summary>
    /// Only these dictionary views can be edited from the menu. Null marks every other view as
    /// read-only.
    /// </summary>
    private string KolumnaId(Settings view)
    {
        switch (view)
        {
            case Settings.Zzzqa_Srw_Urzadzenie: return ColumnNames.DeviceColumns.UzId.ToString();
            case Settings.Zzzqa_Srw_SlTekstow: return ColumnNames.TsId.ToString();
            case Settings.Zzzqa_Srw_SlZlStatus: return ColumnNames.StatusEventColumns.SsId.ToString();
            case Settings.Zzzqa_Srw_Szablony: return ColumnNames.ListColumns.SzId.ToString();
            default: return null;
        }
    }

    private bool WidokSlownika()
    {
        return !widokWeryfikatora && KolumnaId(currentView) != null;
    }

    private DataRow ZaznaczonyWiersz()
    {
        // The verifier screen has no grid row to select.
        DataRow wiersz = widokWeryfikatora ? null : gridView.GetFocusedDataRow();
        if (wiersz == null)
        {
            MsgU.UwagaStandart("Nie zaznaczono żadnego wiersza.");
        }
        return wiersz;
    }

    private void OtworzFormatke(FormMode tryb)
    {
        try
        {
            // Outside the dictionaries, only Edit in the order view does anything: it opens the
            // repair description. Add and Copy do nothing there.
            if (!WidokSlownika())
            {
                if (tryb == FormMode.Edycja && !widokWeryfikatora && currentView == Settings.Zzzqa_Srw_Zlecenie)
                {
                    EdytujOpisNaprawy();
                }
                return;
            }

            // "-1" is the id passed when a new record is added.
            string id = "-1";
            if (tryb != FormMode.Dodawanie)
            {
                DataRow wiersz = ZaznaczonyWiersz();
                if (wiersz == null)
                {
                    return;
                }
                id = wiersz[KolumnaId(currentView)].ToString();
            }

            Form formatka;
            switch (currentView)
            {
                case Settings.Zzzqa_Srw_Urzadzenie: formatka = new DeviceEditForm(tryb, id); break;
                case Settings.Zzzqa_Srw_SlTekstow: formatka = new TextEditForm(tryb, id); break;
                case Settings.Zzzqa_Srw_SlZlStatus: formatka = new NotificationTemplateForm(tryb, id); break;
                // The default case covers Szablony, the only other view KolumnaId accepts.
                default: formatka = new MessageTemplateEditForm(tryb, id); break;
            }

            using (formatka)
            {
                if (formatka.ShowDialog(this) == DialogResult.OK)
                {
                    ShowView(currentView);
                }
            }
        }
        catch (Exception ex)
        {
            MsgU.ErrorStandart(ex.Message);
        }
    }

    private void EdytujOpisNaprawy()
    {
        DataRow wiersz = ZaznaczonyWiersz();
        if (wiersz == null)
        {
            return;
        }

        using (TextSnippetForm formatka = new TextSnippetForm(FormMode.Edycja, wiersz[ColumnNames.OrderColumns.ZcOpisNaprawy.ToString()].ToString(),
            eTypTekstow.Diagnoza, (int)eParamDiagnozy.OpisNaprawy))
        {
            if (formatka.ShowDialog(this) == DialogResult.OK)
            {
                // Both values pass through SqlEscape.s before concatenation. The grid is then
                // reloaded so the new description shows.
                MsSqlU.ExeCom("update " + Settings.Zzzqa_Srw_Zlecenie +
                    " set " + ColumnNames.OrderColumns.ZcOpisNaprawy + "=" + SqlEscape.s(formatka.TextMemo.Text) +
                    " where " + ColumnNames.OrderColumns.ZcId + "=" + SqlEscape.s(wiersz[ColumnNames.OrderColumns.ZcId.ToString()]));
                ShowView(Settings.Zzzqa_Srw_Zlecenie);
            }
        }
    }

    private void OnAddMenuItemClick(object sender, EventArgs e)
    {
        OtworzFormatke(FormMode.Dodawanie);
    }

    private void OnEditMenuItemClick(object sender, EventArgs e)
    {
        OtworzFormatke(FormMode.Edycja);
    }

    private void OnCopyMenuItemClick(object sender, EventArgs e)
    {
        OtworzFormatke(FormMode.Kopiowanie);
    }

    private void OnDeleteMenuItemClick(object sender, EventArgs e)
    {
        try
        {
            // Deleting works only in a dictionary view, with a focused row, and after
            // confirmation.
            DataRow wiersz = WidokSlownika() ? ZaznaczonyWiersz() : null;
            if (wiersz != null && XtraMessageBox.Show("Czy na pewno usunąć zaznaczony wiersz?", "Usuwanie",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                string kolumna = KolumnaId(currentView);
                MsSqlU.ExeCom("delete from " + currentView + " where " + kolumna + "=" + SqlEscape.s(wiersz[kolumna]));
                ShowView(currentView);
            }
        }
        catch (Exception ex)
        {
            MsgU.ErrorStandart(ex.Message);
        }
    }

    private void OnGridRowCellClick(object sender, RowCellClickEventArgs e)
    {
        try
        {
            if (e.Button == MouseButtons.Right)
            {
                // Negative handles are not data rows, so they leave the focus where it is.
                if (e.RowHandle >= 0)
                {
                    gridView.FocusedRowHandle = e.RowHandle;
                }

                bool slownik = WidokSlownika();
                bool edycja = slownik || currentView == Settings.Zzzqa_Srw_Zlecenie;
                int i = 0;
                foreach (DXMenuItem pozycja in contextMenu.Items)
                {
                    // Menu items are matched by position: item 1 is enabled in dictionaries and in
                    // the order view, all others only in dictionaries. Reordering
                    // contextMenu.Items changes which rule applies to which item.
                    pozycja.Enabled = (i++ == 1) ? edycja : slownik;
                }
                barManager.ShowPopupMenu(contextMenu, mainGrid, e.Location);
            }
            else if (e.Clicks == 2)
            {
                OtworzFormatke(FormMode.Edycja);
            }
        }
        catch (Exception ex)
        {
            MsgU.ErrorStandart(ex.Message);
        }
    }

    private void OnGridRowDoubleClick(object sender, RowCellClickEventArgs e)
    {
        try
        {
            // GetDataRow returns null for a handle with no data row, so such clicks do nothing.
            DataRow wiersz = ((GridView)sender).GetDataRow(e.RowHandle);
            if (e.Clicks == 2 && wiersz != null)
            {
                using (NotificationTemplateForm formatka = new NotificationTemplateForm(FormMode.Edycja, wiersz[ColumnNames.StatusColumns.StIdStatus.ToString()].ToString()))
                {
                    if (formatka.ShowDialog(this) == DialogResult.OK)
                    {
                        ShowView(currentView);
                    }
                }
            }
        }
        catch (Exception ex)
        {
            MsgU.ErrorStandart(ex.Message);
        }
    }
    #endregion Menu kontekstowe siatki

    #region Nawigacja
    private void OnOrdersLinkClick(object sender, NavBarLinkEventArgs e)
    {
        ShowView(Settings.Zzzqa_Srw_Zlecenie);
    }

    private void OnCustomersLinkClick(object sender, NavBarLinkEventArgs e)
    {
        ShowView(Settings.kh__Kontrahent);
    }

    private void OnCustomersItemClick(object sender, ItemClickEventArgs e)
    {
        ShowView(Settings.kh__Kontrahent);
    }

    private void OnContractorLinkOpen(object sender, OpenLinkEventArgs e)
    {
        ShowView(Settings.kh__Kontrahent);
    }

    private void OnDevicesLinkClick(object sender, NavBarLinkEventArgs e)
    {
        ShowView(Settings.Zzzqa_Srw_Urzadzenie);
    }

    private void OnStatusesLinkClick(object sender, NavBarLinkEventArgs e)
    {
        ShowView(Settings.Zzzqa_Srw_SlZlStatus);
    }

    private void OnSettingsItemClick(object sender, ItemClickEventArgs e)
    {
        ShowView(Settings.Zzzqa_Wer_Ustawienia);
    }

    private void OnHomeLinkClick(object sender, NavBarLinkEventArgs e)
    {
        PokazWeryfikator();
    }

    private void OnFiltersItemClick(object sender, ItemClickEventArgs e)
    {
        PokazFiltr(!dateFrom.Visible);
    }

    private void Przesun(Action<GridView> ruch)
    {
        try
        {
            if (!widokWeryfikatora)
            {
                ruch(gridView);
            }
        }
        catch (Exception ex)
        {
            MsgU.ErrorStandart(ex.Message);
        }
    }

    private void OnFirstRowLinkOpen(object sender, OpenLinkEventArgs e)
    {
        Przesun(w => w.MoveFirst());
    }

    private void OnLastRowLinkOpen(object sender, OpenLinkEventArgs e)
    {
        Przesun(w => w.MoveLast());
    }

    private void OnNextRowLinkOpen(object sender, OpenLinkEventArgs e)
    {
        Przesun(w => w.MoveNext());
    }

    private void OnPreviousRowLinkOpen(object sender, OpenLinkEventArgs e)
    {
        Przesun(w => w.MovePrev());
    }

    private void OnMiddleRowLinkOpen(object sender, OpenLinkEventArgs e)
    {
        // Integer division picks the middle row, e.g. 7 rows gives handle 3, the fourth row.
        Przesun(w => w.FocusedRowHandle = w.RowCount / 2);
    }

    private void OnPreviousPageLinkOpen(object sender, OpenLinkEventArgs e)
    {
        Przesun(w => w.MovePrevPage());
    }

    private void OnNextPageLinkOpen(object sender, OpenLinkEventArgs e)
    {
        Przesun(w => w.MoveNextPage());
    }
    #endregion Nawigacja

    #region Raporty
    private int ZaznaczoneZlecenie()
    {
        // Returns -1 when no order is focused in the order view. The message is already shown, so
        // callers just stop.
        DataRow wiersz = widokWeryfikatora || currentView != Settings.Zzzqa_Srw_Zlecenie ? null : gridView.GetFocusedDataRow();
        if (wiersz == null)
        {
            MsgU.UwagaStandart("Wybierz zlecenie w widoku zleceń.");
            return -1;
        }
        return Convert.ToInt32(wiersz[ColumnNames.OrderColumns.ZcId.ToString()]);
    }

    private void PokazProtokol()
    {
        try
        {
            int id = ZaznaczoneZlecenie();
            if (id >= 0)
            {
                new RepairOrderReport(id, Text).ShowPreview();
            }
        }
        catch (Exception ex)
        {
            MsgU.ErrorStandart(ex.Message);
        }
    }

    private void OnPrintItemClick(object sender, ItemClickEventArgs e)
    {
        PokazProtokol();
    }

    private void OnOfferReportLinkOpen(object sender, OpenLinkEventArgs e)
    {
        try
        {
            int id = ZaznaczoneZlecenie();
            if (id >= 0)
            {
                new RepairOfferReport(id).ShowPreview();
            }
        }
        catch (Exception ex)
        {
            MsgU.ErrorStandart(ex.Message);
        }
    }

    private void OnOfferPdfItemClick(object sender, ItemClickEventArgs e)
    {
        try
        {
            int id = ZaznaczoneZlecenie();
            if (id < 0)
            {
                return;
            }

            RepairOfferReport raport = new RepairOfferReport(id);
            using (SaveFileDialog okno = new SaveFileDialog())
            {
                okno.Filter = "Pliki PDF (*.pdf)|*.pdf";
                // The suggested file name is the report's DisplayName with ".pdf" appended.
                okno.FileName = raport.DisplayName + ".pdf";
                if (okno.ShowDialog(this) == DialogResult.OK)
                {
                    raport.ExportToPdf(okno.FileName);
                }
            }
        }
        catch (Exception ex)
        {
            MsgU.ErrorStandart(ex.Message);
        }
    }
    #endregion Raporty

    #region Menu glowne
    private void OnExitItemClick(object sender, ItemClickEventArgs e)
    {
        Application.Exit();
    }

    private void PokazOProgramie()
    {
        try
        {
            using (SynoFen.AboutForm formatka = new SynoFen.AboutForm())
            {
                formatka.ShowDialog(this);
            }
        }
        catch (Exception ex)
        {
            MsgU.ErrorStandart(ex.Message);
        }
    }

    private void OnAboutItemClick(object sender, ItemClickEventArgs e)
    {
        PokazOProgramie();
    }

    private void OnRefreshItemClick(object sender, ItemClickEventArgs e)
    {
        PetlaProc(sender, e);
    }

    private void OnClearAllItemClick(object sender, ItemClickEventArgs e)
    {
        try
        {
            inputMemo.Text = string.Empty;
            statusLookUp.ItemIndex = 0;
            resultLabel.Text = string.Empty;
        }
        catch (Exception ex)
        {
            MsgU.ErrorStandart(ex.Message);
        }
    }

    private void OnClearInputItemClick(object sender, ItemClickEventArgs e)
    {
        inputMemo.Text = string.Empty;
    }

    private void OnEditItemClick(object sender, ItemClickEventArgs e)
    {
        OtworzFormatke(FormMode.Edycja);
    }

    private void OnSubiektItemClick(object sender, ItemClickEventArgs e)
    {
        try
        {
            // A missing "Subiekt" setting or a bad path ends in the message below.
            Process.Start(ConfigurationManager.AppSettings["Subiekt"]);
        }
        catch (Exception ex)
        {
            MsgU.ErrorStandart("Nie można uruchomić programu Subiekt GT: " + ex.Message);
        }
    }

    private void OnDocumentationLinkOpen(object sender, OpenLinkEventArgs e)
    {
        try
        {
            Help.ShowHelp(this, "Qwerty.chm");
        }
        catch (Exception ex)
        {
            MsgU.ErrorStandart(ex.Message);
        }
    }

    private void OnSupportLinkOpen(object sender, OpenLinkEventArgs e)
    {
        try
        {
            Process.Start(StringTable.wm(-1112974728));
        }
        catch (Exception ex)
        {
            MsgU.ErrorStandart(ex.Message);
        }
    }
    #endregion Menu glowne
}
