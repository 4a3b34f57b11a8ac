/*
 * Edits one device record in a dialog. The constructor stores the form mode and the record id. On
 * load, the form sets the validation rule, builds the title and icon, and in Edycja or Kopiowanie
 * fills the five editors from the row fetched by that id. When the dialog closes with OK, the form
 * checks the required field, then checks the database for an identical row. It then runs a
 * statement chosen by the mode, and it stays open if any of these steps fails. frmEditType and
 * strIdUrzadzenia_edit are set once in the constructor and are then read by the load, closing and
 * duplicate-check code.
 */
#region using
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using System.ComponentModel;
using System.Drawing;

using Pelmeto;
using Pelmeto.Utils;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Views.Grid;
#endregion using

public sealed class DeviceEditForm : FrmStandart
{
    public DevExpress.XtraEditors.LabelControl NameLabel;
    public DevExpress.XtraEditors.LabelControl ManufacturerLabel;
    public DevExpress.XtraEditors.TextEdit ModelEdit;
    public DevExpress.XtraEditors.LabelControl ModelLabel;
    public DevExpress.XtraEditors.TextEdit SerialNumberEdit;
    public DevExpress.XtraEditors.LabelControl SerialNumberLabel;
    private DevExpress.XtraEditors.DateEdit productionDateEdit;
    public DevExpress.XtraEditors.LabelControl ProductionDateLabel;
    private DevExpress.XtraEditors.MemoEdit nameEdit;
    private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider dxErrorProvider;
    private DevExpress.XtraEditors.MemoEdit manufacturerEdit;
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Without the two-argument constructor the mode stays Dodawanie, so Load never reads a row and
    /// closing always takes the Dodawanie/Kopiowanie branch.
    /// </summary>
    private FormMode frmEditType = FormMode.Dodawanie;
    /// <summary>
    /// Read only in Edycja and Kopiowanie (to load the row) and in Edycja (update target and
    /// duplicate check); unused in Dodawanie.
    /// </summary>
    private string strIdUrzadzenia_edit = StringTable.wm(-1112987706);

    #region konstruktory
    public DeviceEditForm()
    {
        InitializeComponent();
    }
    #endregion konstruktory

    /// <summary>
    /// Chains to this() so every control exists before the mode and id are stored; both are
    /// consumed later by Load and FormClosing, not here.
    /// </summary>
    public DeviceEditForm(FormMode _frmEditType, string _id)
        : this()
    {
        frmEditType = _frmEditType;
        strIdUrzadzenia_edit = _id;
    }

    #region InitializeComponent
    /// <summary>
    /// components owns dxErrorProvider, which was created with it, so disposing the container also
    /// releases the validation provider.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// The name editor allows up to 255 characters and the manufacturer, model and serial editors
    /// 100 each. The design-time date is always replaced in DeviceEditForm_Load. Every BeginInit
    /// has a matching EndInit after layout.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        this.NameLabel = new DevExpress.XtraEditors.LabelControl();
        this.ManufacturerLabel = new DevExpress.XtraEditors.LabelControl();
        this.ModelEdit = new DevExpress.XtraEditors.TextEdit();
        this.ModelLabel = new DevExpress.XtraEditors.LabelControl();
        this.SerialNumberEdit = new DevExpress.XtraEditors.TextEdit();
        this.SerialNumberLabel = new DevExpress.XtraEditors.LabelControl();
        this.productionDateEdit = new DevExpress.XtraEditors.DateEdit();
        this.ProductionDateLabel = new DevExpress.XtraEditors.LabelControl();
        this.nameEdit = new DevExpress.XtraEditors.MemoEdit();
        this.dxErrorProvider = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
        this.manufacturerEdit = new DevExpress.XtraEditors.MemoEdit();
        ((System.ComponentModel.ISupportInitialize)(this.ModelEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.SerialNumberEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.productionDateEdit.Properties.VistaTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.productionDateEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.nameEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.manufacturerEdit.Properties)).BeginInit();
        this.SuspendLayout();
        // 
        // btnOK
        // 
        this.btnOk.Location = new System.Drawing.Point(212, 175);
        // 
        // btnCancel
        // 
        this.btnCancel.Location = new System.Drawing.Point(295, 175);
        // 
        // NameLabel
        // 
        this.NameLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.NameLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.NameLabel.Location = new System.Drawing.Point(11, 15);
        this.NameLabel.Name = StringTable.wm(-1112983022);
        this.NameLabel.Size = new System.Drawing.Size(102, 13);
        this.NameLabel.TabIndex = 546;
        this.NameLabel.Text = StringTable.wm(-1112982999);
        // 
        // ManufacturerLabel
        // 
        this.ManufacturerLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.ManufacturerLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.ManufacturerLabel.Location = new System.Drawing.Point(11, 53);
        this.ManufacturerLabel.Name = StringTable.wm(-1112993940);
        this.ManufacturerLabel.Size = new System.Drawing.Size(102, 13);
        this.ManufacturerLabel.TabIndex = 548;
        this.ManufacturerLabel.Text = StringTable.wm(-1112982960);
        // 
        // ModelEdit
        // 
        this.ModelEdit.Location = new System.Drawing.Point(119, 88);
        this.ModelEdit.Name = StringTable.wm(-1112982941);
        this.ModelEdit.Properties.MaxLength = 100;
        this.ModelEdit.Size = new System.Drawing.Size(251, 20);
        this.ModelEdit.TabIndex = 551;
        // 
        // ModelLabel
        // 
        this.ModelLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.ModelLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.ModelLabel.Location = new System.Drawing.Point(11, 91);
        this.ModelLabel.Name = StringTable.wm(-1112995460);
        this.ModelLabel.Size = new System.Drawing.Size(102, 13);
        this.ModelLabel.TabIndex = 550;
        this.ModelLabel.Text = StringTable.wm(-1112982928);
        // 
        // SerialNumberEdit
        // 
        this.SerialNumberEdit.Location = new System.Drawing.Point(119, 114);
        this.SerialNumberEdit.Name = StringTable.wm(-1112984185);
        this.SerialNumberEdit.Properties.MaxLength = 100;
        this.SerialNumberEdit.Size = new System.Drawing.Size(251, 20);
        this.SerialNumberEdit.TabIndex = 553;
        // 
        // SerialNumberLabel
        // 
        this.SerialNumberLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.SerialNumberLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.SerialNumberLabel.Location = new System.Drawing.Point(11, 117);
        this.SerialNumberLabel.Name = StringTable.wm(-1112995704);
        this.SerialNumberLabel.Size = new System.Drawing.Size(102, 13);
        this.SerialNumberLabel.TabIndex = 552;
        this.SerialNumberLabel.Text = StringTable.wm(-1112984176);
        // 
        // productionDateEdit
        // 
        this.productionDateEdit.EditValue = new System.DateTime(2011, 1, 25, 0, 0, 0, 0);
        this.productionDateEdit.Location = new System.Drawing.Point(119, 140);
        this.productionDateEdit.Name = StringTable.wm(-1112984145);
        this.productionDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.productionDateEdit.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
        this.productionDateEdit.Size = new System.Drawing.Size(83, 20);
        this.productionDateEdit.TabIndex = 749;
        // 
        // ProductionDateLabel
        // 
        this.ProductionDateLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.ProductionDateLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.ProductionDateLabel.Location = new System.Drawing.Point(11, 143);
        this.ProductionDateLabel.Name = StringTable.wm(-1112995643);
        this.ProductionDateLabel.Size = new System.Drawing.Size(102, 13);
        this.ProductionDateLabel.TabIndex = 750;
        this.ProductionDateLabel.Text = StringTable.wm(-1112984133);
        // 
        // nameEdit
        // 
        this.nameEdit.Location = new System.Drawing.Point(119, 12);
        this.nameEdit.Name = StringTable.wm(-1112984111);
        this.nameEdit.Properties.AcceptsReturn = false;
        this.nameEdit.Properties.MaxLength = 255;
        this.nameEdit.Size = new System.Drawing.Size(251, 32);
        this.nameEdit.TabIndex = 547;
        // 
        // manufacturerEdit
        // 
        this.manufacturerEdit.Location = new System.Drawing.Point(119, 50);
        this.manufacturerEdit.Name = StringTable.wm(-1112984090);
        this.manufacturerEdit.Properties.AcceptsReturn = false;
        this.manufacturerEdit.Properties.MaxLength = 100;
        this.manufacturerEdit.Size = new System.Drawing.Size(251, 32);
        this.manufacturerEdit.TabIndex = 549;
        // 
        // DeviceEditForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(383, 211);
        this.Controls.Add(this.ProductionDateLabel);
        this.Controls.Add(this.productionDateEdit);
        this.Controls.Add(this.SerialNumberEdit);
        this.Controls.Add(this.SerialNumberLabel);
        this.Controls.Add(this.ModelEdit);
        this.Controls.Add(this.ModelLabel);
        this.Controls.Add(this.ManufacturerLabel);
        this.Controls.Add(this.NameLabel);
        this.Controls.Add(this.nameEdit);
        this.Controls.Add(this.manufacturerEdit);
        this.Name = StringTable.wm(-1112984077);
        this.ShowIcon = true;
        this.Text = StringTable.wm(-1112984077);
        this.Load += new EventHandler(this.DeviceEditForm_Load);
        this.FormClosing += new FormClosingEventHandler(this.DeviceEditForm_FormClosing);
        this.Controls.SetChildIndex(this.manufacturerEdit, 0);
        this.Controls.SetChildIndex(this.nameEdit, 0);
        this.Controls.SetChildIndex(this.btnOk, 0);
        this.Controls.SetChildIndex(this.btnCancel, 0);
        this.Controls.SetChildIndex(this.NameLabel, 0);
        this.Controls.SetChildIndex(this.ManufacturerLabel, 0);
        this.Controls.SetChildIndex(this.ModelLabel, 0);
        this.Controls.SetChildIndex(this.ModelEdit, 0);
        this.Controls.SetChildIndex(this.SerialNumberLabel, 0);
        this.Controls.SetChildIndex(this.SerialNumberEdit, 0);
        this.Controls.SetChildIndex(this.productionDateEdit, 0);
        this.Controls.SetChildIndex(this.ProductionDateLabel, 0);
        ((System.ComponentModel.ISupportInitialize)(this.ModelEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.SerialNumberEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.productionDateEdit.Properties.VistaTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.productionDateEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.nameEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.manufacturerEdit.Properties)).EndInit();
        this.ResumeLayout(false);

    }
    #endregion InitializeComponent

    #region private void DeviceEditForm_Load
    private void DeviceEditForm_Load(object sender, EventArgs e)
    {
        // Attaches the rule before any close, so dxErrorProvider.Validate in FormClosing has
        // something to check.
        SetValidation();
        // Default for a new record; Edycja and Kopiowanie overwrite it with the stored date below.
        this.productionDateEdit.DateTime = DateTime.Today;
        this.Text = EnumLabels.SourceTableLabel(Settings.Zzzqa_Srw_Urzadzenie) + StringTable.wm(-1112982865);
        // A FormMode outside these three cases keeps only the base title and the form icon, and
        // loads no data.
        switch (frmEditType)
        {
            case FormMode.Dodawanie:
                this.Text += StringTable.wm(-1112992016);
                this.Icon = ImageResources.GetIcon1();
                break;
            // Kopiowanie loads the source row the same way as Edycja, but FormClosing treats it
            // like Dodawanie, so saving writes a separate record.
            case FormMode.Edycja:
            case FormMode.Kopiowanie:
                string strsql;

                if (frmEditType == FormMode.Edycja)
                {
                    this.Text += StringTable.wm(-1112993327);
                    this.Icon = ImageResources.GetIcon2();
                }
                else
                {
                    this.Text += StringTable.wm(-1112993289);
                    this.Icon = ImageResources.GetIcon3();
                }

                strsql = StringTable.wm(-1112994401) + Settings.Zzzqa_Srw_Urzadzenie
                    + StringTable.wm(-1112994390) + ColumnNames.DeviceColumns.UzId
                    + StringTable.wm(-1112994966) + SqlEscape.s(strIdUrzadzenia_edit);

                // The query is keyed by UzId, and only the columns read below are used from the
                // returned row.
                DataRow datarow = MsSqlU.ExeComToDataRow(strsql);
                this.nameEdit.Text = (string)datarow[ColumnNames.DeviceColumns.UzNazwa.ToString()];
                this.manufacturerEdit.Text = (string)datarow[ColumnNames.DeviceColumns.UzProducent.ToString()];
                this.ModelEdit.Text = (string)datarow[ColumnNames.DeviceColumns.UzModel.ToString()];
                this.SerialNumberEdit.Text = (string)datarow[ColumnNames.DeviceColumns.UzNrSeryjny.ToString()];
                this.productionDateEdit.DateTime = (DateTime)datarow[ColumnNames.DeviceColumns.UzDataProdukcji.ToString()];

                break;
        }
    }
    #endregion private void DeviceEditForm_Load

    #region private void DeviceEditForm_FormClosing
    private void DeviceEditForm_FormClosing(object sender, FormClosingEventArgs e)
    {
        // Closing by Cancel, the close box or any non-OK result skips validation and writing
        // entirely.
        if (this.DialogResult != DialogResult.OK)
        {
            return;
        }

        // Validate reports failure when nameEdit is empty; cancelling keeps the dialog open with
        // the error shown.
        e.Cancel = !this.dxErrorProvider.Validate();
        if (e.Cancel)
        {
            return;
        }

        // Runs after the field check so the database is queried only for input that has a name.
        if (!Validate_DbValues())
        {
            MsgU.UwagaStandart(StringTable.wm(-1112984312));
            e.Cancel = true;
            return;
        }

        string strsql = string.Empty;
        // strsql starts empty; a mode outside the three cases falls through the switch, writes
        // nothing and lets the form close.
        switch (frmEditType)
        {
            case FormMode.Dodawanie:
            case FormMode.Kopiowanie:

                strsql = StringTable.wm(-1112985793) + Settings.Zzzqa_Srw_Urzadzenie + StringTable.wm(-1112985784)
                    + ColumnNames.DeviceColumns.UzNazwa + StringTable.wm(-1112994948)
                    + ColumnNames.DeviceColumns.UzProducent + StringTable.wm(-1112994948)
                    + ColumnNames.DeviceColumns.UzModel + StringTable.wm(-1112994948)
                    + ColumnNames.DeviceColumns.UzNrSeryjny + StringTable.wm(-1112994948)
                    + ColumnNames.DeviceColumns.UzDataProdukcji + StringTable.wm(-1112982863)
                    + SqlEscape.s(this.nameEdit.Text) + StringTable.wm(-1112994948)
                    + SqlEscape.s(this.manufacturerEdit.Text) + StringTable.wm(-1112994948)
                    + SqlEscape.s(this.ModelEdit.Text) + StringTable.wm(-1112994948)
                    + SqlEscape.s(this.SerialNumberEdit.Text) + StringTable.wm(-1112994948)
                    + SqlEscape.d(this.productionDateEdit.DateTime)
                    + StringTable.wm(-1112985757);

                #region zapis
                // If execution reports failure, the close is cancelled and the entered values stay
                // in the editors for another attempt.
                e.Cancel = !MsSqlU.ExeCom(strsql);
                #endregion
                break;

            case FormMode.Edycja:

                // The final UzId clause ties the statement to the record loaded in
                // DeviceEditForm_Load.
                strsql = StringTable.wm(-1112994355) + Settings.Zzzqa_Srw_Urzadzenie + StringTable.wm(-1112994349)
                    + ColumnNames.DeviceColumns.UzNazwa + StringTable.wm(-1112994966) + SqlEscape.s(this.nameEdit.Text) + StringTable.wm(-1112994948)
                    + ColumnNames.DeviceColumns.UzProducent + StringTable.wm(-1112994966) + SqlEscape.s(this.manufacturerEdit.Text) + StringTable.wm(-1112994948)
                    + ColumnNames.DeviceColumns.UzModel + StringTable.wm(-1112994966) + SqlEscape.s(this.ModelEdit.Text) + StringTable.wm(-1112994948)
                    + ColumnNames.DeviceColumns.UzNrSeryjny + StringTable.wm(-1112994966) + SqlEscape.s(this.SerialNumberEdit.Text) + StringTable.wm(-1112994948)
                    + ColumnNames.DeviceColumns.UzDataProdukcji + StringTable.wm(-1112994966) + SqlEscape.d(this.productionDateEdit.DateTime)
                    + StringTable.wm(-1112994390)
                    + ColumnNames.DeviceColumns.UzId + StringTable.wm(-1112994966) + SqlEscape.s(strIdUrzadzenia_edit);

                #region zapis
                e.Cancel = !MsSqlU.ExeCom(strsql);
                #endregion
                break;
        }
    }
    #endregion private void DeviceEditForm_FormClosing

    #region private void SetValidation()
    /// <summary>
    /// Only the name editor is required; manufacturer, model and serial number may be saved empty.
    /// </summary>
    private void SetValidation()
    {
        VrNiePuste vain = new VrNiePuste();
        this.dxErrorProvider.SetValidationRule(this.nameEdit, vain);
    }
    #endregion private void SetValidation()

    #region private bool Validate_DbValues()
    /// <summary>
    /// Returns true when no row matches all five current values. In Edycja a further UzId condition
    /// using strIdUrzadzenia_edit is appended. Example: in Dodawanie, if one stored row already has
    /// the same name, manufacturer, model, serial and date, dt has 1 row, the method returns false,
    /// and FormClosing shows a warning and cancels.
    /// </summary>
    private bool Validate_DbValues()
    {
        string strsql = StringTable.wm(-1112989214) + ColumnNames.DeviceColumns.UzId
            + StringTable.wm(-1112981631) + Settings.Zzzqa_Srw_Urzadzenie
            + StringTable.wm(-1112994390)
            + ColumnNames.DeviceColumns.UzNazwa + StringTable.wm(-1112994966) + SqlEscape.s(this.nameEdit.Text)
            + StringTable.wm(-1112982419)
            + ColumnNames.DeviceColumns.UzProducent + StringTable.wm(-1112994966) + SqlEscape.s(this.manufacturerEdit.Text)
            + StringTable.wm(-1112982419)
            + ColumnNames.DeviceColumns.UzModel + StringTable.wm(-1112994966) + SqlEscape.s(this.ModelEdit.Text)
            + StringTable.wm(-1112982419)
            + ColumnNames.DeviceColumns.UzNrSeryjny + StringTable.wm(-1112994966) + SqlEscape.s(this.SerialNumberEdit.Text)
            + StringTable.wm(-1112982419)
            + ColumnNames.DeviceColumns.UzDataProdukcji + StringTable.wm(-1112994966) + SqlEscape.d(this.productionDateEdit.DateTime)
            + (frmEditType != FormMode.Edycja
                ? string.Empty
                : StringTable.wm(-1112982419) + ColumnNames.DeviceColumns.UzId + StringTable.wm(-1112981991) + SqlEscape.s(strIdUrzadzenia_edit));

        DataTable dt = MsSqlU.ExeComToDataTable(strsql);
        return dt.Rows.Count == 0;
    }
    #endregion private bool Validate_DbValues()

}
