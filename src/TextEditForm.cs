/*
 * Adds, edits and copies one row of the text-definition table named by
 * Settings.Zzzqa_Srw_SlTekstow; each row holds a text type, a field id and a description of up to
 * 255 characters. The constructors only set the mode, the key or starting values. The Load handler
 * then sets the title and icon and, in edit or copy mode, reads the row by its key into the
 * controls. Choosing a type rebuilds the field list from the matching enum, so the type must be
 * set before the field. On closing with OK the validation rules run and then an INSERT or UPDATE
 * is sent; a failed check or a failed command cancels the close.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Pelmeto;
using Pelmeto.Utils;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;


/// <summary>
/// Okno dodawania i edycji definicji tekstu w bazie
/// </summary>
public sealed class TextEditForm : FrmStandart
{    
    //Kontrolki klasy TextEditForm
    #region Kontrolki

    public LabelControl LabelField;
    /// <summary>
    /// The three labels start with empty text and are public, so their captions can be set from
    /// outside the form.
    /// </summary>
    public LabelControl LabelType;
    public LabelControl LabelDescription;
    private MemoEdit mlTsOpis;
    /// <summary>
    /// Holds the rules registered in InitializeRuleValidation; zamykanieOkna checks all of them at
    /// once through Validate().
    /// </summary>
    private DXValidationProvider dxvpWalidacja;
    private ImageComboBoxEdit ieTypTekstu;
    private ImageComboBoxEdit ieIdPola;
    private IContainer components = null;

    #endregion Kontrolki

    //Zmienne globalne klasy TextEditForm
    #region ZmienneGlobalne

    private FormMode eTrybJegoUruchomienia = FormMode.Dodawanie;
    /// <summary>
    /// Primary key of the row being edited or copied. It is read only by KluczTsId, which is called
    /// only in edit and copy mode.
    /// </summary>
    private string strTsId = "";

    #endregion ZmienneGlobalne

    //Konstruktory klasy TextEditForm
    #region Konstruktory
    
    /// <summary>
    /// Konstruktor bezparametryczny
    /// </summary>
    public TextEditForm()
    {
        InitializeComponent();
        InitializeRuleValidation();

        // Every eTypTekstow member becomes a combo item whose value is the enum's int, with no
        // image (-1).
        foreach (eTypTekstow eElement in Enum.GetValues(typeof(eTypTekstow)))
            ieTypTekstu.Properties.Items.Add(
                new ImageComboBoxItem(EnumLabels.TextTypeLabel(eElement), (int)eElement, -1));

        // Starts the type at value 0. The field list is filled by
        // ieTypTekstu_SelectedValueChanged, not here.
        ieTypTekstu.EditValue = 0;
    }

    /// <summary>
    /// Konstruktor wywołujący formularz jako oknie dodawania lub edycji
    /// </summary>
    /// <param name="eTryb">Sposób uruchomienia</param>
    /// <param name="strTsId">miejsce na przekazanie klucza podstawowego</param>
    public TextEditForm(FormMode eTryb, string strTsId)
        : this()
    {
        this.eTrybJegoUruchomienia = eTryb;
        this.strTsId = strTsId;
    }

    /// <summary>
    /// Konstruktor wywołujący formularz jako oknie dodawania z ustawionym typem i polem
    /// </summary>
    /// <param name="eTyp">typ tekstu</param>
    /// <param name="intIdPola">identyfikator pola</param>
    public TextEditForm(eTypTekstow eTyp, int intIdPola)
        : this()
    {
        // The type is set before the field because the type-change handler clears the field list
        // and sets the field value to null.
        ieTypTekstu.EditValue = (int)eTyp;
        ieIdPola.EditValue = intIdPola;
    }

    #endregion Konstruktory

    //Metody klasy TextEditForm
    #region Metody

    /// <summary> 
    /// Inicjalizacja podstawowych reguł walidacji
    /// </summary>
    private void InitializeRuleValidation()
    {
        // reguła NIE-PUSTE dla opisu
        VrNiePuste vrNiePuste = new VrNiePuste();
        // The description may not be left empty.
        dxvpWalidacja.SetValidationRule(mlTsOpis, vrNiePuste);

        //reguła nie jest zerem w combo
        VrNieZerowyIndeksCombo vrNieZerowyCombo = new VrNieZerowyIndeksCombo("Certyfikat nie może być bez wartości.");
        // One rule instance is shared by both combos, so both show the same message.
        dxvpWalidacja.SetValidationRule(ieTypTekstu, vrNieZerowyCombo);
        dxvpWalidacja.SetValidationRule(ieIdPola, vrNieZerowyCombo);
    }

    /// <summary>
    /// funkcja wykonująca ładowanie danych w oknie
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void ladujDaneDoOkna(object sender, EventArgs e)
    {
        // The title is the table's label plus " - ", and each mode adds its own suffix below.
        this.Text = EnumLabels.SourceTableLabel(Settings.Zzzqa_Srw_SlTekstow) + " - ";
        string strKwerenda;
        switch (eTrybJegoUruchomienia)
        {
            case FormMode.Dodawanie:
                this.Text += "Dodaj nową pozycję";
                base.Icon = ImageResources.GetIcon1();
                break;
            case FormMode.Edycja:
            case FormMode.Kopiowanie:
                // Copy mode shares the row loading with edit mode and differs only in its title
                // and icon.
                if (eTrybJegoUruchomienia == FormMode.Edycja)
                {
                    this.Text += "Edytuj definicję pola";
                    base.Icon = ImageResources.GetIcon2();
                }
                else
                {
                    this.Text += "Kopiuj definicję pola";
                    base.Icon = ImageResources.GetIcon3();
                }

                // The key goes through KluczTsId, so only a number parsed as a long reaches the
                // WHERE clause.
                strKwerenda = "SELECT * FROM " + Settings.Zzzqa_Srw_SlTekstow +
                " WHERE " + ColumnNames.TsId + "=" + KluczTsId();

                DataRow oDane = MsSqlU.ExeComToDataRow(strKwerenda);
                // The type is assigned before the field for the same reason as in the constructor:
                // changing the type rebuilds and empties the field list.
                ieTypTekstu.EditValue = oDane[ColumnNames.TsTyp.ToString()];
                ieIdPola.EditValue = oDane[ColumnNames.TsIdPola.ToString()];
                mlTsOpis.Text = (string)oDane[ColumnNames.TsOpis.ToString()];
                break;
        }
    }

    /// <summary>
    /// Metoda wykonujaca zapis wiersza przy zamykaniu okna
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void zamykanieOkna(object sender, FormClosingEventArgs e)
    {
        // Closing by any other result skips both validation and saving.
        if (base.DialogResult == DialogResult.OK)
        {
            // If validation fails, the close is cancelled and the form stays open with the entered
            // data.
            e.Cancel = !dxvpWalidacja.Validate();
            if (!e.Cancel)
            {
                string strKwerenda = "";

                switch (eTrybJegoUruchomienia)
                {
                    case FormMode.Dodawanie:
                    // A copy is saved as a new row with the loaded values; the original key is not
                    // used.
                    case FormMode.Kopiowanie:
                        strKwerenda = "INSERT INTO " + Settings.Zzzqa_Srw_SlTekstow +
                                " (" +
                                    ColumnNames.TsTyp + ", " +
                                    ColumnNames.TsIdPola + ", " +
                                    ColumnNames.TsOpis +
                                ") VALUES (" +
                                    ieTypTekstu.EditValue + ", " +
                                    ieIdPola.EditValue + ", " +
                                    SqlEscape.s(mlTsOpis.Text)
                                + ")";
                        // If ExeCom reports failure, the close is cancelled so the user can retry
                        // or cancel.
                        e.Cancel = !MsSqlU.ExeCom(strKwerenda);
                        break;
                    case FormMode.Edycja:
                        // Overwrites all three editable columns of the row whose key is strTsId.
                        strKwerenda = "UPDATE " + Settings.Zzzqa_Srw_SlTekstow + 
                        " SET " +
                            ColumnNames.TsTyp + "=" + ieTypTekstu.EditValue + ", " +
                            ColumnNames.TsIdPola + "=" + ieIdPola.EditValue + ", " +
                            ColumnNames.TsOpis + "=" + SqlEscape.s(mlTsOpis.Text) +
                        " WHERE " +
                            ColumnNames.TsId + "=" + KluczTsId();
                        e.Cancel = !MsSqlU.ExeCom(strKwerenda);
                        break;
                }
            }
        }
    }
    
    /// <summary>
    /// Klucz podstawowy w postaci liczbowej do użycia w kwerendzie
    /// </summary>
    private string KluczTsId()
    {
        // The string round-trips through long with the invariant culture, for example "42" gives
        // "42". A non-numeric key throws a FormatException before any query is sent.
        return long.Parse(strTsId, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
    }

    /// <summary>
    /// Obsługa zmiany zawartości combo typ 
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void ieTypTekstu_SelectedValueChanged(object sender, EventArgs e)
    {            
        // Clearing first stops field ids of the previous type from staying selectable.
        ieIdPola.Properties.Items.Clear();
        ieIdPola.EditValue = null;
        // Only Diagnoza and Realizacja have field lists. Any other type leaves the list empty and
        // the value null.
        if ((eTypTekstow)ieTypTekstu.EditValue == eTypTekstow.Diagnoza)
        {
            foreach (eParamDiagnozy eElement in Enum.GetValues(typeof(eParamDiagnozy)))
            {
                ieIdPola.Properties.Items.Add(new ImageComboBoxItem(EnumLabels.DiagnosisParamLabel(eElement), (int)eElement, -1));
            }
            // After the items are filled, the field value is reset to 0, the same way the type
            // combo starts.
            ieIdPola.EditValue = 0;
        }
        else 
            if ((eTypTekstow)ieTypTekstu.EditValue == eTypTekstow.Realizacja)
            {
                foreach (eParamRealizacji eElement in Enum.GetValues(typeof(eParamRealizacji)))
                {
                    ieIdPola.Properties.Items.Add(new ImageComboBoxItem(EnumLabels.RealizationParamLabel(eElement), (int)eElement, -1));
                }
                ieIdPola.EditValue = 0;
            }
    }

    /// <summary>
    /// Zwolnienie zasobów
    /// </summary>
    /// <param name="disposing"></param>
    protected override void Dispose(bool disposing)
    {
        // Components are disposed only when disposing is true and the container was created in
        // InitializeComponent.
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #endregion Metody

    //Układ okna
    #region InitializeComponent

    private void InitializeComponent()
    {
        this.components = new Container();
        this.LabelField = new LabelControl();
        this.LabelType = new LabelControl();
        this.LabelDescription = new LabelControl();
        this.mlTsOpis = new MemoEdit();
        this.dxvpWalidacja = new DXValidationProvider(this.components);
        this.ieTypTekstu = new ImageComboBoxEdit();
        this.ieIdPola = new ImageComboBoxEdit();
        ((ISupportInitialize)(this.mlTsOpis.Properties)).BeginInit();
        ((ISupportInitialize)(this.dxvpWalidacja)).BeginInit();
        ((ISupportInitialize)(this.ieTypTekstu.Properties)).BeginInit();
        ((ISupportInitialize)(this.ieIdPola.Properties)).BeginInit();
        this.SuspendLayout();
        // 
        // btnOk
        // 
        this.btnOk.Location = new Point(307, 154);
        // 
        // btnCancel
        // 
        this.btnCancel.Location = new Point(390, 154);
        // 
        // LabelField
        // 
        this.LabelField.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        this.LabelField.AutoSizeMode = LabelAutoSizeMode.None;
        this.LabelField.Location = new Point(-20, 41);
        this.LabelField.Name = "LabelField";
        this.LabelField.Size = new Size(88, 13);
        this.LabelField.TabIndex = 542;
        this.LabelField.Text = "";
        // 
        // LabelType
        // 
        this.LabelType.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        this.LabelType.AutoSizeMode = LabelAutoSizeMode.None;
        this.LabelType.Location = new Point(-20, 15);
        this.LabelType.Name = "LabelType";
        this.LabelType.Size = new Size(88, 13);
        this.LabelType.TabIndex = 540;
        this.LabelType.Text = "";
        // 
        // LabelDescription
        // 
        this.LabelDescription.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        this.LabelDescription.AutoSizeMode = LabelAutoSizeMode.None;
        this.LabelDescription.Location = new Point(-13, 67);
        this.LabelDescription.Name = "LabelDescription";
        this.LabelDescription.Size = new Size(81, 13);
        this.LabelDescription.TabIndex = 763;
        this.LabelDescription.Text = "";
        // 
        // mlTsOpis
        // 
        this.mlTsOpis.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
        this.mlTsOpis.Location = new Point(74, 64);
        this.mlTsOpis.Name = "mlTsOpis";
        this.mlTsOpis.Properties.MaxLength = 255;
        this.mlTsOpis.Size = new Size(392, 75);
        this.mlTsOpis.TabIndex = 764;
        // 
        // ieTypTekstu
        // 
        this.ieTypTekstu.Location = new Point(74, 12);
        this.ieTypTekstu.Name = "ieTypTekstu";
        this.ieTypTekstu.Properties.AllowNullInput = DefaultBoolean.False;
        this.ieTypTekstu.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
        this.ieTypTekstu.Properties.NullText = "";
        this.ieTypTekstu.Size = new Size(220, 20);
        this.ieTypTekstu.TabIndex = 541;
        this.ieTypTekstu.SelectedIndexChanged += new EventHandler(this.ieTypTekstu_SelectedValueChanged);
        // 
        // ieIdPola
        // 
        this.ieIdPola.Location = new Point(74, 38);
        this.ieIdPola.Name = "ieIdPola";
        this.ieIdPola.Properties.AllowNullInput = DefaultBoolean.False;
        this.ieIdPola.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
        this.ieIdPola.Properties.NullText = "";
        this.ieIdPola.Size = new Size(220, 20);
        this.ieIdPola.TabIndex = 543;
        // 
        // TextEditForm
        // 
        this.AutoScaleDimensions = new SizeF(6F, 13F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.ClientSize = new Size(478, 190);
        this.Controls.Add(this.LabelDescription);
        this.Controls.Add(this.mlTsOpis);
        this.Controls.Add(this.LabelField);
        this.Controls.Add(this.LabelType);
        this.Controls.Add(this.ieTypTekstu);
        this.Controls.Add(this.ieIdPola);
        this.Name = "TextEditForm";
        this.ShowIcon = true;
        this.Text = "TextEditForm";
        this.Load += new EventHandler(this.ladujDaneDoOkna);
        this.FormClosing += new FormClosingEventHandler(this.zamykanieOkna);
        this.Controls.SetChildIndex(this.ieIdPola, 0);
        this.Controls.SetChildIndex(this.ieTypTekstu, 0);
        this.Controls.SetChildIndex(this.btnOk, 0);
        this.Controls.SetChildIndex(this.btnCancel, 0);
        this.Controls.SetChildIndex(this.LabelType, 0);
        this.Controls.SetChildIndex(this.LabelField, 0);
        this.Controls.SetChildIndex(this.mlTsOpis, 0);
        this.Controls.SetChildIndex(this.LabelDescription, 0);
        ((ISupportInitialize)(this.mlTsOpis.Properties)).EndInit();
        ((ISupportInitialize)(this.dxvpWalidacja)).EndInit();
        ((ISupportInitialize)(this.ieTypTekstu.Properties)).EndInit();
        ((ISupportInitialize)(this.ieIdPola.Properties)).EndInit();
        this.ResumeLayout(false);
    }

    #endregion InitializeComponent
}
