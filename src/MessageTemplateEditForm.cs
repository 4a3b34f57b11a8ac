/*
 * Edits one message template row. On load it fills the type, name, subject, priority,
 * read-confirmation, HTML flag and body editors from the templates table when editing or copying.
 * On an OK close it validates the input, checks field placeholders and name uniqueness, then
 * writes an INSERT or UPDATE. The mode and row id come from the two-argument constructor and are
 * read by Load, FormClosing and the name check. A toolbar built by initMenu inserts field
 * placeholders in angle brackets into the body or the subject, and changing the type enables or
 * disables the e-mail-only controls.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraBars;
using System.Data;
using Pelmeto;
using Pelmeto.Utils;

public sealed partial class MessageTemplateEditForm : DevExpress.XtraEditors.XtraForm
{
  /// <summary>
  /// Value of the "Wstaw do:" combo that sends inserted placeholders to the body editor; any other
  /// value sends them to the subject. It matches the first item of repositoryItemComboBox1.
  /// </summary>
  private const string WYSYLANIE_EMAIL = "Treść";

  /// <summary>
  /// Order matters: the designer controls must exist before initMenu adds buttons to barManager1
  /// and before a validation rule is attached to eNazwaSz.
  /// </summary>
  public MessageTemplateEditForm()
  {
    InitializeComponent();
    initMenu();
    InitializeValidationRules();
  }

  /// <summary>
  /// Runs the parameterless constructor first, so controls and menus exist; mode and id are only
  /// stored here and used once Load fires. Without this constructor the form keeps Dodawanie mode
  /// and id "0".
  /// </summary>
  public MessageTemplateEditForm(FormMode arTryb, string arSzId)
    : this()
  {
    tryb = arTryb;
    szId = arSzId;
  }

  /// <summary>
  /// Registers the VrNiePuste rule on the name editor through dXValidationProvider1, which
  /// FormClosing validates first on OK.
  /// </summary>
  void InitializeValidationRules()
  {
    Pelmeto.Utils.VrNiePuste rNotEmpty = new Pelmeto.Utils.VrNiePuste();
    this.dXValidationProvider1.SetValidationRule(this.eNazwaSz, rNotEmpty);
  }

  private void MessageTemplateEditForm_Load(object sender, EventArgs e)
  {
    // Setting cTyp.SelectedIndex raises cTyp_SelectedIndexChanged, so the e-mail-only controls are
    // enabled for index 0 before any row is loaded.
    this.cTyp.SelectedIndex = this.cbPriorytet.SelectedIndex = 0;
    this.barEditItem1.EditValue = WYSYLANIE_EMAIL;
    // Title is the table label plus a suffix chosen by mode below.
    this.Text = EnumLabels.SourceTableLabel(Settings.Zzzqa_Srw_Szablony) + " - ";
    switch (tryb)
    {
      case FormMode.Dodawanie:
        this.Text += "Nowy";
        this.Icon = ImageResources.GetIcon1();
        break;
      case FormMode.Edycja:
      case FormMode.Kopiowanie:
        // Edit and copy both load the stored row; here they differ only in title and icon, while
        // FormClosing updates for edit and inserts for copy.
        bool isModyfikacja = tryb == FormMode.Edycja;

        if (isModyfikacja)
        {
          Text += "Modyfikacja";
          Icon = ImageResources.GetIcon2();
        }
        else
        {
          Text += "Kopia";
          Icon = ImageResources.GetIcon3();
        }

        string sql = "SELECT * FROM " + Settings.Zzzqa_Srw_Szablony + " WHERE " + ColumnNames.ListColumns.SzId + "=" + Pelmeto.Utils.SqlEscape.s(this.szId) + "";

        System.Data.DataRow wSql = MsSqlU.ExeComToDataRow(sql);

        // When no row matches, the defaults set at the top of Load stay in place.
        if (wSql != null)
        {
          // The stored type is one-based and the combo index zero-based, so a stored 2 selects
          // index 1; saving adds the 1 back. This also fires cTyp_SelectedIndexChanged.
          this.cTyp.SelectedIndex = (int)wSql[ColumnNames.ListColumns.SzTypWiad.ToString()] - 1;
          this.eNazwaSz.Text = wSql[ColumnNames.ListColumns.SzNazwa.ToString()].ToString();
          this.eTemat.Text = wSql[ColumnNames.ListColumns.SzTemat.ToString()].ToString();
          // Priority is stored as the combo index itself, with no offset.
          this.cbPriorytet.SelectedIndex = (int)wSql[ColumnNames.ListColumns.SzPriorytet.ToString()];
          this.chPotwierdz.Checked = (bool)wSql[ColumnNames.ListColumns.SzPotwOdcz.ToString()];
          // The HTML flag is set before the body is filled, so a ResetRtfText call from
          // chHtml_CheckedChanged cannot wipe the loaded text.
          this.chHtml.Checked = (bool)wSql[ColumnNames.ListColumns.SzIsHtml.ToString()];

          // With HTML on the body is read as RTF markup, otherwise as plain text; FormClosing
          // saves with the same choice.
          if (this.chHtml.Checked)
            this.rHtml.rtf.RtfText = wSql[ColumnNames.ListColumns.SzTresc.ToString()].ToString();
          else
            this.rHtml.rtf.Text = wSql[ColumnNames.ListColumns.SzTresc.ToString()].ToString();
        }

        break;
    }
  }

  private void initMenu()
  {
    // The loop steps through enum values as integers from the first to the last named member
    // inclusive, so every value in between gets a button.
    for (ColumnNames.CustomerAddress ad = ColumnNames.CustomerAddress.adr_NazwaPelna; ad <= ColumnNames.CustomerAddress.adr_NrKontaryktuTel; ad++)
    {
      // The caption is the table label, " - " and the field label; the click handler inserts this
      // caption itself, so it is also the placeholder text.
      BarButtonItem barbutnow = new BarButtonItem(barManager1, EnumLabels.SourceTableLabel(Settings.kh__Kontrahent) + " - " + ColumnNames.FieldLabel(ad));
      barbutnow.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSz_ItemClick);
      barSubItem9.ItemLinks.Add(barbutnow);
    }

    for (ColumnNames.OrderColumns ad = ColumnNames.OrderColumns.ZcNumer; ad <= ColumnNames.OrderColumns.ZcWielotemat; ad++)
    {
      BarButtonItem barbutnow = new BarButtonItem(barManager1, EnumLabels.SourceTableLabel(Settings.Zzzqa_Srw_Zlecenie) + " - " + ColumnNames.FieldLabel(ad));
      barbutnow.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSz_ItemClick);
      barSubItem1.ItemLinks.Add(barbutnow);
    }
  }

  /// <summary>
  /// The placeholder is the clicked item's whole caption in angle brackets, e.g. caption "A - B"
  /// gives "&lt;A - B&gt;".
  /// </summary>
  void barButtonItemSz_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs evArgs)
  {
    if (barEditItem1.EditValue.ToString() == WYSYLANIE_EMAIL)
    {
      DevExpress.XtraRichEdit.API.Native.DocumentPosition pos = rHtml.rtf.Document.CaretPosition;
      rHtml.rtf.Document.InsertText(pos, "<" + evArgs.Item.Caption + ">");
    }
    else
    {
      // The subject gets the placeholder through the clipboard, so Paste puts it at eTemat's caret
      // or over its selection; the clipboard is cleared before and after.
      System.Windows.Forms.Clipboard.Clear();
      System.Windows.Forms.Clipboard.SetText("<" + evArgs.Item.Caption + ">");
      eTemat.Paste();
      System.Windows.Forms.Clipboard.Clear();
    }
  }

  /// <summary>
  /// Only an OK result runs the checks and the save; any other result closes without touching the
  /// database. Each check runs only if the earlier ones passed, and a failure sets e.Cancel, which
  /// keeps the form open.
  /// </summary>
  private void MessageTemplateEditForm_FormClosing(object sender, FormClosingEventArgs e)
  {
    string sql;

    if (this.DialogResult == DialogResult.OK)
    {

      e.Cancel = !this.dXValidationProvider1.Validate();

      if (!e.Cancel)
        e.Cancel = !this.dXValidationProvider3.Validate();

      if (!e.Cancel)
      {
        // SprawdzTemat returns true when it found a problem, so its result is the cancel flag as
        // is.
        e.Cancel = SprawdzTemat();
      }

      if (!e.Cancel)
      {
        // SprawdzNazwaSzablonu returns true when the name is free.
        if (!this.SprawdzNazwaSzablonu())
        {
          MsgU.UwagaStandart("Szablon '" + this.eNazwaSz.Text + "' jest już używany przez inny szablon. Zmień nazwę.");
          e.Cancel = true;
        }
      }

      if (!e.Cancel)
      {
        sql = string.Empty;
        string tresc = "";
        switch (tryb)
        {
          case FormMode.Dodawanie:
          // A copy is inserted as a new row, leaving the source row unchanged.
          case FormMode.Kopiowanie:
            tresc = chHtml.Checked ? rHtml.rtf.RtfText : rHtml.rtf.Text;
            // The type is stored as index + 1; for types other than e-mail the subject is stored
            // empty and the priority as 0.
            sql = "INSERT INTO [" + Settings.Zzzqa_Srw_Szablony + "] " +
              "(" + ColumnNames.ListColumns.SzNazwa + "," + 
              "" + ColumnNames.ListColumns.SzTypWiad + "," +
              "" + ColumnNames.ListColumns.SzTemat + "," +
              "" + ColumnNames.ListColumns.SzTresc + "," +
              "" + ColumnNames.ListColumns.SzPriorytet + "," +
              "" + ColumnNames.ListColumns.SzPotwOdcz + "," +
              "" + ColumnNames.ListColumns.SzIsHtml + ")" +
              " VALUES (" + Pelmeto.Utils.SqlEscape.s(eNazwaSz.Text) + "," +
              "" + (cTyp.SelectedIndex + 1) + ","+(cTyp.SelectedIndex + 1 == (int)efTypWiad.Email?Pelmeto.Utils.SqlEscape.s(eTemat.Text):"''")+","+Pelmeto.Utils.SqlEscape.s(tresc)+"," +
              ""+(cTyp.SelectedIndex + 1 == (int)efTypWiad.Email ? cbPriorytet.SelectedIndex: 0)+"," +
              "" +Pelmeto.Utils.SqlEscape.b(chPotwierdz.Checked)+"," +
              "" + Pelmeto.Utils.SqlEscape.b(chHtml.Checked) + ")";
            // A failed command keeps the form open, so the user can retry or cancel.
            e.Cancel = !MsSqlU.ExeCom(sql);
            break;
          case FormMode.Edycja:
            // Same column rules as the insert, but the row is picked by the id given to the
            // constructor.
            string rtf = chHtml.Checked ? rHtml.rtf.RtfText : rHtml.rtf.Text;
            sql = "UPDATE [" + Settings.Zzzqa_Srw_Szablony + "] " +
             "SET " + ColumnNames.ListColumns.SzNazwa + "=" + Pelmeto.Utils.SqlEscape.s(this.eNazwaSz.Text) +
             "," + ColumnNames.ListColumns.SzTypWiad + "=" + (this.cTyp.SelectedIndex + 1) +
             "," + ColumnNames.ListColumns.SzTresc + "=" + Pelmeto.Utils.SqlEscape.s(rtf) +
             "," + ColumnNames.ListColumns.SzPotwOdcz + "=" + Pelmeto.Utils.SqlEscape.b(this.chPotwierdz.Checked) +
             "," + ColumnNames.ListColumns.SzIsHtml + "=" + Pelmeto.Utils.SqlEscape.b(this.chHtml.Checked) +
             "," + ColumnNames.ListColumns.SzTemat + "=" + (this.cTyp.SelectedIndex + 1 == (int)efTypWiad.Email ? Pelmeto.Utils.SqlEscape.s(eTemat.Text) : "''") +
             "," + ColumnNames.ListColumns.SzPriorytet + "=" + (this.cTyp.SelectedIndex + 1 == (int)efTypWiad.Email ? this.cbPriorytet.SelectedIndex : 0) +
             " WHERE " + ColumnNames.ListColumns.SzId + "=" + Pelmeto.Utils.SqlEscape.s(this.szId) + "";
            e.Cancel = !MsSqlU.ExeCom(sql);
            break;
        }
      }          
    }
  }

  /// <summary>
  /// Returns true when no other template has the same name and type. In edit mode the edited row is
  /// excluded, so saving it unchanged passes; in copy mode the source row still counts, so a copy
  /// needs a new name or type.
  /// </summary>
  private bool SprawdzNazwaSzablonu()
  {
    string sql = "SELECT " + ColumnNames.ListColumns.SzId + " FROM [" + Settings.Zzzqa_Srw_Szablony + "] WHERE " + ColumnNames.ListColumns.SzNazwa + "=" + Pelmeto.Utils.SqlEscape.s(eNazwaSz.Text) +
    " AND " + ColumnNames.ListColumns.SzTypWiad + "=" + (cTyp.SelectedIndex + 1) + "" + (tryb == FormMode.Edycja ? " AND " + ColumnNames.ListColumns.SzId + "<>" + Pelmeto.Utils.SqlEscape.s(szId) + "" : "");

    System.Data.DataTable tb = MsSqlU.ExeComToDataTable(sql);
    return tb.Rows.Count == 0;
  }

  /// <summary>
  /// Only the e-mail type enables subject, priority, HTML and insertion target. Other types force
  /// the target back to the body and uncheck HTML, which, if it was checked, hides the formatting
  /// bars and calls ResetRtfText through chHtml_CheckedChanged.
  /// </summary>
  private void cTyp_SelectedIndexChanged(object sender, EventArgs e)
  {
    if (cTyp.SelectedIndex + 1 == (int)efTypWiad.Email)
    {
      eTemat.Enabled = true;
      barEditItem1.Enabled = true;
      TopicLabel.Enabled = true;
      chHtml.Enabled = true;
      cbPriorytet.Enabled = true;
      PriorityLabel.Enabled = true;
    }
    else
    {
      cbPriorytet.Enabled = false;
      PriorityLabel.Enabled = false;
      eTemat.Enabled = false;
      barEditItem1.EditValue = WYSYLANIE_EMAIL;
      barEditItem1.Enabled = false;
      TopicLabel.Enabled = false;
      chHtml.Checked=false;
      chHtml.Enabled = false;
    }
  }

  /// <summary>
  /// Runs up to five checks and stops at the first hit: unclosed fields in subject then body,
  /// unknown fields in subject then body, then split fields in the body only with HTML on. An Index
  /// of -1 means no hit; a hit shows Buffer and selects Offset characters from Index in that
  /// editor.
  /// </summary>
  private bool SprawdzTemat()
  {
    bool ret = false;
    ScanState wyn = TextUtils.FindUnclosedField(eTemat.Text);
    if (wyn.Index > -1)
    {
      DevExpress.XtraEditors.XtraMessageBox.Show(wyn.Buffer, "KOMUNIKAT", MessageBoxButtons.OK, MessageBoxIcon.Hand);
      eTemat.Focus();
      eTemat.Select(wyn.Index, wyn.Offset);
      ret =  true;
    }

    if (!ret)
    {
      wyn = TextUtils.FindUnclosedField(rHtml.rtf.Text);
      if (wyn.Index > -1)
      {
        DevExpress.XtraEditors.XtraMessageBox.Show(wyn.Buffer, "KOMUNIKAT", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        this.rHtml.Focus();
        // Index and Offset count characters of the body's plain text and are turned into a
        // document range for selection.
        DevExpress.XtraRichEdit.API.Native.DocumentPosition start = this.rHtml.rtf.Document.CreatePosition(wyn.Index);
        DevExpress.XtraRichEdit.API.Native.DocumentRange range = this.rHtml.rtf.Document.CreateRange(start, wyn.Offset);
        this.rHtml.rtf.Document.Selection = range;
        ret =  true;
      }
    }

    if (!ret)
    {
      wyn = TextUtils.FindUnknownField(eTemat.Text, StatusCode.Szablon);
      if (wyn.Index > -1)
      {
        DevExpress.XtraEditors.XtraMessageBox.Show(wyn.Buffer, "KOMUNIKAT", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        eTemat.Focus();
        eTemat.Select(wyn.Index, wyn.Offset);
        ret =  true;
      }
    }

    if (!ret)
    {
      wyn = TextUtils.FindUnknownField(rHtml.rtf.Text, StatusCode.Szablon);
      if (wyn.Index > -1)
      {
        Pelmeto.Utils.MsgU.UwagaStandart(wyn.Buffer);
        this.rHtml.Focus();
        DevExpress.XtraRichEdit.API.Native.DocumentPosition start = this.rHtml.rtf.Document.CreatePosition(wyn.Index);
        DevExpress.XtraRichEdit.API.Native.DocumentRange range = this.rHtml.rtf.Document.CreateRange(start, wyn.Offset);
        this.rHtml.rtf.Document.Selection = range;
        ret = true;
      }
    }

    if (!ret)
    {
      if (chHtml.Checked)
      {
        // Gets both the plain text and the RTF markup of the body; the hit is selected in the
        // plain-text positions like the other body checks.
        wyn = TextUtils.FindSplitField(rHtml.rtf.Text, rHtml.rtf.RtfText);
        if (wyn.Index > -1)
        {
          Pelmeto.Utils.MsgU.UwagaStandart(wyn.Buffer);
          this.rHtml.Focus();
          DevExpress.XtraRichEdit.API.Native.DocumentPosition start = this.rHtml.rtf.Document.CreatePosition(wyn.Index);
          DevExpress.XtraRichEdit.API.Native.DocumentRange range = this.rHtml.rtf.Document.CreateRange(start, wyn.Offset);
          this.rHtml.rtf.Document.Selection = range;
          ret =  true;
        }
      }
    }          
    return ret;
  }
 
  private void chHtml_CheckedChanged(object sender, EventArgs e)
  {
    // The font, paragraph and table bars show only in HTML mode; unchecking also calls
    // ResetRtfText on the editor.
    this.rHtml.BarFont.Visible = chHtml.Checked;
    this.rHtml.BarFont.OptionsBar.Hidden = !chHtml.Checked;
    this.rHtml.BarParagraph.Visible = chHtml.Checked;
    this.rHtml.BarParagraph.OptionsBar.Hidden = !chHtml.Checked;
    this.rHtml.BarTables.Visible = chHtml.Checked;
    this.rHtml.BarTables.OptionsBar.Hidden = !chHtml.Checked;
    if (!chHtml.Checked)
      this.rHtml.ResetRtfText();
  }

  private void MessageTemplateEditForm_Shown(object sender, EventArgs e)
  {

  }
}
