/*
 * Handles the main form's navigation, tray and status-confirmation events. Navigation links switch
 * views or toggle the filter panel, and the tray and minimize handlers hide and restore the
 * window. Pressing Enter in the input memo runs ConfirmStatus, which pulls a full order number
 * from the text, looks the order up and records the chosen status through
 * SessionState.CreateStatusChange. The two date Changing handlers keep the range aligned to whole
 * months. They share the isInitialized flag, so the end date that the start handler sets is not
 * adjusted a second time.
 */
using System;
using QU = Pelmeto.Utils;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using System.Drawing;
using System.Data;
using System.Text.RegularExpressions;

public sealed partial class MainForm : QU.FrmStandart
{
    private void OnTextsLinkClick(object sender, NavBarLinkEventArgs e)
    {
        ShowView(Settings.Zzzqa_Srw_SlTekstow);
    }

    private void OnTemplatesLinkClick(object sender, NavBarLinkEventArgs e)
    {
        ShowView(Settings.Zzzqa_Srw_Szablony);
    }

    private void OnShowFiltersLinkClick(object sender, NavBarLinkEventArgs e)
    {
        PokazFiltr(true);
    }

    private void OnHideFiltersLinkClick(object sender, NavBarLinkEventArgs e)
    {
        PokazFiltr(false);
    }

    private void OnItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        try
        {
        }
        catch (Exception ex)
        {
            QU.MsgU.ErrorStandart(ex.Message);
        }
    }

    private void OnTrayIconClick(object sender, MouseEventArgs e)
    {
        if (e.Button == MouseButtons.Left)
        {
            Show();
            // Switching TopMost on and then off raises the restored window above other windows
            // without keeping it on top.
            TopMost = true;
            TopMost = false;
            Activate();
        }
    }

    private void HideToTray(object sender, System.EventArgs e)
    {
        // The window hides only while the tray icon is visible, because the icon's left click is
        // what shows it again.
        if (trayIcon.Visible)
        {
            Hide();
        }
    }

    private void OnExitClick(object sender, System.EventArgs e)
    {
        Application.Exit();
    }

    private void OnFormMinimize(object sender, System.EventArgs e)
    {
        // When the tray icon is hidden, a minimized window stays minimized instead of being
        // hidden.
        if (trayIcon.Visible)
        {
            if (this.WindowState == FormWindowState.Minimized)
            {
                this.Hide();
            }
        }
    }

    private void ConfirmStatus(object sender, System.EventArgs e)
    {
        // The inputs are locked while the lookup runs and unlocked at the end. The catch swallows
        // exceptions, so the unlock lines also run after an error.
        confirmButton.Enabled = false;
        inputMemo.Properties.ReadOnly = true;
        statusLookUp.Properties.ReadOnly = true;
        try
        {
            // ItemIndex is -1 when nothing is selected. Index 0 is rejected too, so the first list
            // entry counts as no choice.
            if (statusLookUp.ItemIndex < 1)
            {
                resultLabel.Text = "Wybierz do czego należy wysłać.";
                resultLabel.ForeColor = Color.OrangeRed;
            }
            else
            {
                // Matches ZL-, then word characters, then a hyphen and digits, anywhere in the
                // text. For example, "see ZL-AB12-2019 now" yields ZL-AB12-2019, because \w+ stops
                // at the hyphen. Only the first match is used below.
                MatchCollection vsZliczba = Regex.Matches(inputMemo.Text.Trim(), "(?<ZlL>ZL-(?<ZlNr>\\w+)-(?<ZlR>\\d+))");
                if (vsZliczba.Count == 0)
                {
                    resultLabel.Text = "Brak numeru pełnego ZL";
                    resultLabel.ForeColor = Color.OrangeRed;
                }
                else
                {
                    string vsZlecenie =
                        @"select " + ColumnNames.OrderColumns.ZcId +
                        "," + ColumnNames.OrderColumns.ZcStatus +
                        " from " + Settings.Zzzqa_Srw_Zlecenie +
                        " where " + ColumnNames.OrderColumns.ZcNumerPelny + "=" + QU.SqlEscape.s(vsZliczba[0].Value);

                    DataTable vtZlecenie = QU.MsSqlU.ExeComToDataTable(vsZlecenie);
                    if (vtZlecenie.Rows.Count == 0)
                    {
                        resultLabel.Text = "Brak ZP w bazie danych: " + inputMemo.Text;
                        resultLabel.ForeColor = Color.OrangeRed;
                    }
                    else
                    {
                        // The order id comes from the first returned row and the status from the
                        // lookup's EditValue. The result's Msg is shown in green when Wynik is
                        // true and in orange-red otherwise.
                        Pelmeto.OperationResult vsSt = SessionState.CreateStatusChange(vtZlecenie.Rows[0][ColumnNames.OrderColumns.ZcId.ToString()], statusLookUp.EditValue);

                        resultLabel.Text = vsSt.Msg;
                        if (vsSt.Wynik)
                        {
                            resultLabel.ForeColor = Color.Green;
                        }
                        else
                        {
                            resultLabel.ForeColor = Color.OrangeRed;
                        }
                    }
                }
            }
        }
        catch (Exception ex)
        {
            QU.MsgU.ErrorStandart(ex.Message);
        }

        confirmButton.Enabled = true;
        inputMemo.Properties.ReadOnly = false;
        statusLookUp.Properties.ReadOnly = false;
    }

    private void OnInputKeyPress(object sender, KeyPressEventArgs e)
    {
        if (e.KeyChar == (char)Keys.Enter)
        {
            // Marking the key as handled stops the memo from inserting a newline. Focus then
            // returns to the memo so the next number can be typed.
            e.Handled = true;
            ConfirmStatus(sender, e);

            inputMemo.Focus();
        }
    }

    private void OnStartDateChanging(object sender, ChangingEventArgs e)
    {
        try
        {
            // Years before 2012 snap to 1 January 2012, and any other day snaps to the 1st of its
            // month. For example, picking 17 Feb 2013 gives 1 Feb 2013 to 28 Feb 2013.
            DateTime vsDM = (DateTime)e.NewValue;
            if (vsDM.Year < 2012) e.NewValue = vsDM = new DateTime(2012, 1, 1);
            if (vsDM.Day != 1) e.NewValue = new DateTime(vsDM.Year, vsDM.Month, 1);
            DateTime vsMo = new DateTime(vsDM.Year, vsDM.Month, DateTime.DaysInMonth(vsDM.Year, vsDM.Month));
            // Clearing isInitialized around this assignment makes OnEndDateChanging skip its
            // adjustment.
            isInitialized = false;
            dateTo.DateTime = vsMo;
            isInitialized = true;
        }
        catch (Exception ex)
        {
            QU.MsgU.ErrorStandart(ex.Message);
        }
    }

    private void OnEndDateChanging(object sender, ChangingEventArgs e)
    {
        try
        {
            if (isInitialized)
            {
                DateTime vsD = (DateTime)e.NewValue;
                DateTime vsDataRaportu = dateFrom.DateTime;
                // If the new end date is at least two months past the start and the start month
                // begins a quarter, the end becomes the last day of that quarter. Every other
                // choice resets the end to the last day of the start month. For example, with a
                // start of 1 Apr 2013, picking 15 Jul gives 30 Jun and picking 10 May gives 30
                // Apr.
                if (vsD >= vsDataRaportu.AddMonths(2))
                {
                    if (vsDataRaportu.Month == 1 || vsDataRaportu.Month == 4 || vsDataRaportu.Month == 7 || vsDataRaportu.Month == 10)
                    {
                        e.NewValue = new DateTime(vsDataRaportu.Year, vsDataRaportu.AddMonths(2).Month, DateTime.DaysInMonth(vsDataRaportu.Year, vsDataRaportu.AddMonths(2).Month));
                    }
                    else e.NewValue = new DateTime(vsDataRaportu.Year, vsDataRaportu.Month, DateTime.DaysInMonth(vsDataRaportu.Year, vsDataRaportu.Month));

                    return;
                }
                else
                {
                    e.NewValue = new DateTime(vsDataRaportu.Year, vsDataRaportu.Month, DateTime.DaysInMonth(vsDataRaportu.Year, vsDataRaportu.Month));
                    return;
                }
            }
        }
        catch (Exception ex)
        {
            QU.MsgU.ErrorStandart(ex.Message);
        }
    }

    private static Pelmeto.eStatusWysylki ConvertSendStatus(Pelmeto.eStatusWysylki status)
    {
        return status;
    }

    public delegate string RefreshCallback(string value);
}
