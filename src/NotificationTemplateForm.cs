/*
 * Adds, copies or edits one row of the status table: its name, email and SMS send flags, email and
 * SMS template ids, and event. The constructor stores the mode and row id. Load attaches
 * validation rules, fills the event combo and both template lookups, and in edit or copy mode
 * copies the stored row into the editors. FormClosing saves only when DialogResult is OK: it
 * validates, then inserts (add or copy) or updates (edit) the row, and cancels the close if
 * validation or the command fails.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Pelmeto.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraRichEdit.API.Native;
using Microsoft.Win32;
using DevExpress.XtraBars;
using DevExpress.XtraNavBar;
using System.Data.SqlClient;
using DevExpress.XtraRichEdit;
using System.Data.OleDb;



public sealed partial class NotificationTemplateForm : FrmStandart
{
    //paramtery formatki
    public LabelControl EmailTemplateLabel;
    private LookUpEdit lkeEmailSzablon;
    public LabelControl SmsTemplateLabel;
    private LookUpEdit lkeSmsSzablon;
    private CheckEdit cheWysylajSms;
    private CheckEdit cheWysylajEmail;
    public TextEdit NameEdit;
    public LabelControl NameLabel;
    private DXValidationProvider dxVal;
    /// <summary>
    /// With the parameterless constructor the form stays in add mode and IDAktualny stays "-1".
    /// </summary>
    private FormMode _JakaFormatka = FormMode.Dodawanie;        
    /// <summary>
    /// Row id, placed as it stands into the SELECT in Load and the UPDATE's WHERE clause, and
    /// passed to the name rule in edit mode.
    /// </summary>
    private string IDAktualny = "-1";

    public LabelControl EventLabel;        
    private DevExpress.XtraEditors.ImageComboBoxEdit EventEdit;

    public NotificationTemplateForm()
    {
        InitializeComponent();
    }
    /// <summary>
    /// Chains to this() so that InitializeComponent runs before mode and id are stored; both are
    /// first read in Load.
    /// </summary>
    public NotificationTemplateForm(FormMode pTyp, string pIDAktualny)
        : this()
    {
        _JakaFormatka = pTyp;
        IDAktualny = pIDAktualny;
    }

    #region Events
    // zdarzenia        
    private void ZainicjujValidation()
    {            
        VrNiePuste vr = new VrNiePuste();
        dxVal.SetValidationRule(NameEdit, vr);

        // In edit mode the row's own id is excluded, so saving an unchanged name passes. In add
        // and copy modes "-1" is passed, so an existing row with the same name fails the rule.
        NameUniqueRule vr2 = new NameUniqueRule(ugt.NieUstNaz, (_JakaFormatka == FormMode.Edycja) ? IDAktualny : "-1");
        dxVal.SetValidationRule(NameEdit, vr2);

        // The email template is required only while the email checkbox is ticked. Index 0 is the
        // placeholder row added in Load, so a real template means ItemIndex > 0.
        RequiredLookUpRule vr3 = new RequiredLookUpRule(ugt.NieUstNaz, cheWysylajEmail);
        dxVal.SetValidationRule(lkeEmailSzablon, vr3);            

        RequiredLookUpRule vr4 = new RequiredLookUpRule(ugt.NieUstNaz, cheWysylajSms);
        dxVal.SetValidationRule(lkeSmsSzablon, vr4);                                        
    }
    private void NotificationTemplateForm_Load(object sender, EventArgs e)
    {
        // Rules are attached here rather than in the constructor, after mode and id have been
        // stored.
        ZainicjujValidation();

        //zdarzenia systemowe
        foreach (Pelmeto.eZdarzenie _levZdarzenie in Enum.GetValues(typeof(Pelmeto.eZdarzenie)))
        {                
            // Each enum member becomes an item with its display label, its int value as the edit
            // value, and image index -1.
            EventEdit.Properties.Items.Add(new ImageComboBoxItem(EnumLabels.EventLabel(_levZdarzenie), (int)_levZdarzenie, (-1)));                
        }            
        // Selects the item whose value is 0, if the enum has one; in edit and copy modes the
        // stored event overwrites it below.
        EventEdit.EditValue = 0;// default

        // szablony            
        string prmComm = string.Concat("SELECT ", ColumnNames.ListColumns.SzId, ",", ColumnNames.ListColumns.SzNazwa, " AS 'Nazwa' FROM ", Settings.Zzzqa_Srw_Szablony, " Sz WHERE Sz.", ColumnNames.ListColumns.SzTypWiad, " = " + 1 + " ORDER BY Sz." + ColumnNames.ListColumns.SzNazwa);            
        // The query returns templates of message type 1 (the email list), sorted by name; the
        // first column is the id and the second is aliased 'Nazwa' for DisplayMember.
        DataTable validdataTable = Pelmeto.Utils.MsSqlU.ExeComToDataTable(prmComm);
        // Puts a placeholder row with id 0 at position 0. ItemIndex 0 then means nothing chosen,
        // RequiredLookUpRule rejects it, and FormClosing saves it as NULL because 0 is not > 0.
        DataRow Dtr1 = validdataTable.NewRow();
        Dtr1[0] = 0;
        Dtr1[1] = ConstU.NieWybrCombo();
        validdataTable.Rows.InsertAt(Dtr1, 0);
        lkeEmailSzablon.Properties.DataSource = validdataTable;
        lkeEmailSzablon.Properties.DisplayMember = "Nazwa";
        // EditValue therefore holds the template id, which FormClosing reads back.
        lkeEmailSzablon.Properties.ValueMember = (ColumnNames.ListColumns.SzId).ToString();
        lkeEmailSzablon.Properties.Columns.Add(new LookUpColumnInfo("Nazwa", 0));
        lkeEmailSzablon.ItemIndex = 0;

        // Same steps for message type 2, the SMS template list.
        prmComm = string.Concat("SELECT ", ColumnNames.ListColumns.SzId, ",", ColumnNames.ListColumns.SzNazwa, " AS 'Nazwa' FROM ", Settings.Zzzqa_Srw_Szablony, " Sz WHERE Sz.", ColumnNames.ListColumns.SzTypWiad, " = " + 2 + " ORDER BY Sz." + ColumnNames.ListColumns.SzNazwa);
        validdataTable = Pelmeto.Utils.MsSqlU.ExeComToDataTable(prmComm);
        Dtr1 = validdataTable.NewRow();
        Dtr1[0] = 0;
        Dtr1[1] = ConstU.NieWybrCombo();
        validdataTable.Rows.InsertAt(Dtr1, 0);
        lkeSmsSzablon.Properties.DataSource = validdataTable;            
        lkeSmsSzablon.Properties.DisplayMember = "Nazwa";
        lkeSmsSzablon.Properties.ValueMember = (ColumnNames.ListColumns.SzId).ToString();
        lkeSmsSzablon.Properties.Columns.Add(new LookUpColumnInfo("Nazwa", 0));
        lkeSmsSzablon.ItemIndex = 0;
        
        // tytuł                        
        this.Text = EnumLabels.SourceTableLabel(Settings.Zzzqa_Srw_SlZlStatus) + FormTitle.Status_F;
        // Sets the title suffix and icon for the mode. Copy mode loads the row exactly like edit
        // mode, but FormClosing later saves it as a new row.
        switch (_JakaFormatka)
        {
            case FormMode.Dodawanie:
                this.Text += FormTitle.Nowy_F;
                this.Icon = ImageResources.GetIcon1();
                break;
            case FormMode.Edycja:
            case FormMode.Kopiowanie:
                if (_JakaFormatka == FormMode.Edycja)
                {
                    this.Text += FormTitle.Edycja_F;
                    this.Icon = ImageResources.GetIcon2();
                }
                else
                {
                    this.Text += FormTitle.Kopia_F;
                    this.Icon = ImageResources.GetIcon3();
                }
                
                // Fetches the whole row by IDAktualny. The name and both flags are cast directly
                // to string and bool.
                prmComm = string.Concat("SELECT * FROM ", Settings.Zzzqa_Srw_SlZlStatus, " WHERE ", ColumnNames.StatusEventColumns.SsId, " = ", IDAktualny);
                DataRow validdataRow = Pelmeto.Utils.MsSqlU.ExeComToDataRow(prmComm);
                NameEdit.Text = (string)validdataRow[(ColumnNames.StatusEventColumns.SsNazwa).ToString()];
                cheWysylajEmail.Checked = (bool)validdataRow[(ColumnNames.StatusEventColumns.SsWysylajEmail).ToString()];
                cheWysylajSms.Checked = (bool)validdataRow[(ColumnNames.StatusEventColumns.SsWysylajSms).ToString()];
                // Stored template ids and the event are assigned as raw values, and each editor
                // matches them against its own values.
                lkeEmailSzablon.EditValue = validdataRow[(ColumnNames.StatusEventColumns.SsIdSzablEmail).ToString()];
                lkeSmsSzablon.EditValue = validdataRow[(ColumnNames.StatusEventColumns.SsIdSzablSms).ToString()];
                EventEdit.EditValue = validdataRow[(ColumnNames.StatusEventColumns.SsZdarzenie).ToString()];
                break;
        }                        
    }
    private void NotificationTemplateForm_FormClosing(object sender, FormClosingEventArgs e)
    {           
        // Closing by any other result, such as Cancel, skips validation and saving.
        if (this.DialogResult == DialogResult.OK)// jeżeli wywołano funkcję OK - tylko w takim przypadku nastepuje dalsze przetwarzanie - dodawanie zmiana etc
        {

            // Runs every attached rule; if any rule fails, the close is cancelled and the form
            // stays open.
            e.Cancel = !(dxVal.Validate ()); // jeżeli true - oznacza że coś jest niepoprawne, przerwij dalsze działania, skocz do return;
            if (!e.Cancel) // jeżeli true to przerwij
            {
                string unitSql = string.Empty;// unitSql przechowuje sql                

                // "NULL" is concatenated into the SQL as the keyword itself. A template id
                // replaces it only when EditValue is an int above 0: for example, placeholder 0
                // gives NULL, and template 7 gives 7.
                object _EmailIdSzablonu = "NULL"; // jeżeli nie wybrano szablonu
                if ((lkeEmailSzablon.EditValue is int) && ((int)lkeEmailSzablon.EditValue > 0)) _EmailIdSzablonu = lkeEmailSzablon.EditValue;
                                                                           
                object _SmsIdSzablonu = "NULL"; // jeżeli nie wybrano szablonu                    
                if ((lkeSmsSzablon.EditValue is int) && ((int)lkeSmsSzablon.EditValue > 0)) _SmsIdSzablonu = lkeSmsSzablon.EditValue;

                // Add and copy both insert a new row; edit updates the row whose id is IDAktualny.
                switch (_JakaFormatka)
                {
                    case FormMode.Dodawanie:
                    case FormMode.Kopiowanie:
                        unitSql = string.Concat(
                    "INSERT INTO ",Settings.Zzzqa_Srw_SlZlStatus," (",
                        ColumnNames.StatusEventColumns.SsNazwa,",",
                        ColumnNames.StatusEventColumns.SsWysylajEmail,",",
                        ColumnNames.StatusEventColumns.SsWysylajSms,",",
                        ColumnNames.StatusEventColumns.SsIdSzablEmail,",",
                        ColumnNames.StatusEventColumns.SsIdSzablSms,",",
                        ColumnNames.StatusEventColumns.SsZdarzenie,
                    ") VALUES (", SqlEscape.s(NameEdit.Text), ",",
                        SqlEscape.b(cheWysylajEmail.Checked), ",",
                        SqlEscape.b(cheWysylajSms.Checked), ",",
                        _EmailIdSzablonu, ",",
                        _SmsIdSzablonu, ",",
                        EventEdit.EditValue,
                         ")" );
                        // If ExeCom returns false, the close is cancelled so the user's input is
                        // kept.
                        e.Cancel = !(Pelmeto.Utils.MsSqlU.ExeCom(unitSql));

                        break;
                    case FormMode.Edycja:
                        unitSql = string.Concat(
                            "UPDATE ",Settings.Zzzqa_Srw_SlZlStatus, " SET ",
                            ColumnNames.StatusEventColumns.SsNazwa, "=", SqlEscape.s(NameEdit.Text), ",",
                            ColumnNames.StatusEventColumns.SsWysylajEmail, "=", SqlEscape.b(cheWysylajEmail.Checked), ",",
                            ColumnNames.StatusEventColumns.SsWysylajSms, "=", SqlEscape.b(cheWysylajSms.Checked), ",",
                            ColumnNames.StatusEventColumns.SsIdSzablEmail, "=", _EmailIdSzablonu, ",",
                            ColumnNames.StatusEventColumns.SsIdSzablSms, "=", _SmsIdSzablonu, ",",
                            ColumnNames.StatusEventColumns.SsZdarzenie, "=", EventEdit.EditValue,
                            " WHERE ", ColumnNames.StatusEventColumns.SsId, "=", IDAktualny);
                        // As with the insert, a failed update keeps the form open.
                        e.Cancel = !(Pelmeto.Utils.MsSqlU.ExeCom(unitSql));

                        break;
                }
            }
        }
    }
    
    #endregion Events
}
