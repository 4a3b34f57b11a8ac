/*
 * A dialog for writing a text into the public TextMemo, which the OK and Cancel buttons close with
 * the matching DialogResult. On load it reads the standard-text descriptions for one field id and
 * builds a toolbar submenu: one button per description, then a separated "Zarządzaj Tekstami"
 * entry. Picking a description inserts it at the caret. The manage entry opens TextEditForm
 * modally and then reruns the load handler to rebuild the menu.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.API.Native;
using Pelmeto;

public sealed class TextSnippetForm: XtraForm
{
	public TextSnippetForm()
	{
		InitializeComponent();
	}
	public TextSnippetForm(FormMode pTryb, string dDefaultText, Pelmeto.eTypTekstow pTypTekstow, object pIdPola)
		: this()
	{
		_tryb = pTryb;
		TextMemo.Text = dDefaultText;
		_typTekstow = pTypTekstow;
		// Unboxing throws InvalidCastException unless pIdPola holds a boxed int.
		_idPola = (int)pIdPola;
	}
	protected override void Dispose(bool disposing)
	{
		if (disposing && (components != null))
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}
	void InitializeComponent()
	{
		this.components = new System.ComponentModel.Container();
		this.__btn_Anuluj = new DevExpress.XtraEditors.SimpleButton();
		this.__btn_OK = new DevExpress.XtraEditors.SimpleButton();
		this.TextMemo = new DevExpress.XtraEditors.MemoEdit();
		this._barManager = new DevExpress.XtraBars.BarManager(this.components);
		this._bar_QWeryfikator = new DevExpress.XtraBars.Bar();
		this._bic_StandardoweTeksty = new DevExpress.XtraBars.BarSubItem();
		this._dpc_Top = new DevExpress.XtraBars.StandaloneBarDockControl();
		this._dpc_BarTop = new DevExpress.XtraBars.BarDockControl();
		this._dpc_Bottom = new DevExpress.XtraBars.BarDockControl();
		this._dpc_Left = new DevExpress.XtraBars.BarDockControl();
		this._dpc_Right = new DevExpress.XtraBars.BarDockControl();
		this._panel_Top = new DevExpress.XtraEditors.PanelControl();
		this._panel_Content = new DevExpress.XtraEditors.PanelControl();
		this._helpProvider = new System.Windows.Forms.HelpProvider();
		((System.ComponentModel.ISupportInitialize)(this.TextMemo.Properties)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this._barManager)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this._panel_Top)).BeginInit();
		this._panel_Top.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this._panel_Content)).BeginInit();
		this._panel_Content.SuspendLayout();
		this.SuspendLayout();
		// 
		// __btn_Anuluj
		// 
		this.__btn_Anuluj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
		this.__btn_Anuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		this.__btn_Anuluj.Location = new System.Drawing.Point(431, 116);
		this.__btn_Anuluj.Name = "__btn_Anuluj";
		this.__btn_Anuluj.Size = new System.Drawing.Size(75, 23);
		this.__btn_Anuluj.TabIndex = 716;
		this.__btn_Anuluj.Text = "Anuluj";
		// 
		// __btn_OK
		// 
		this.__btn_OK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
		this.__btn_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
		this.__btn_OK.Location = new System.Drawing.Point(348, 116);
		this.__btn_OK.Name = "__btn_OK";
		this.__btn_OK.Size = new System.Drawing.Size(75, 23);
		this.__btn_OK.TabIndex = 715;
		this.__btn_OK.Text = "Zatwierdź";
		// 
		// TextMemo
		// 
		this.TextMemo.Dock = System.Windows.Forms.DockStyle.Fill;
		this.TextMemo.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.TextMemo.Location = new System.Drawing.Point(2, 2);
		this.TextMemo.Margin = new System.Windows.Forms.Padding(0);
		this.TextMemo.Name = "__txt_AnswerText";
		this.TextMemo.Properties.Appearance.Options.UseTextOptions = true;
		this.TextMemo.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
		this.TextMemo.Size = new System.Drawing.Size(486, 61);
		this.TextMemo.TabIndex = 511;
		// 
		// _barManager
		// 
		this._barManager.AllowCustomization = false;
		this._barManager.AllowMoveBarOnToolbar = false;
		this._barManager.AllowQuickCustomization = false;
		this._barManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
        this._bar_QWeryfikator});
		this._barManager.DockControls.Add(this._dpc_BarTop);
		this._barManager.DockControls.Add(this._dpc_Bottom);
		this._barManager.DockControls.Add(this._dpc_Left);
		this._barManager.DockControls.Add(this._dpc_Right);
		this._barManager.DockControls.Add(this._dpc_Top);
		this._barManager.Form = this;
		this._barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
        this._bic_StandardoweTeksty});
		this._barManager.MaxItemId = 5;
		// 
		// _bar_QWeryfikator
		// 
		this._bar_QWeryfikator.BarName = "Pasek Narzędzi";
		this._bar_QWeryfikator.DockCol = 0;
		this._bar_QWeryfikator.DockRow = 0;
		this._bar_QWeryfikator.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
		this._bar_QWeryfikator.FloatLocation = new System.Drawing.Point(183, 196);
		this._bar_QWeryfikator.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
        new DevExpress.XtraBars.LinkPersistInfo(this._bic_StandardoweTeksty)});
		this._bar_QWeryfikator.OptionsBar.AllowQuickCustomization = false;
		this._bar_QWeryfikator.OptionsBar.DisableCustomization = true;
		this._bar_QWeryfikator.OptionsBar.DrawDragBorder = false;
		this._bar_QWeryfikator.OptionsBar.MultiLine = true;
		this._bar_QWeryfikator.OptionsBar.UseWholeRow = true;
		this._bar_QWeryfikator.StandaloneBarDockControl = this._dpc_Top;
		this._bar_QWeryfikator.Text = "Pasek Narzędzi";
		// 
		// _bic_StandardoweTeksty
		// 
		this._bic_StandardoweTeksty.Caption = "Załączniki i Standardowe Adnotacje";
		this._bic_StandardoweTeksty.Id = 4;
		this._bic_StandardoweTeksty.Name = "_bic_StandardoweTeksty";
		this._bic_StandardoweTeksty.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
		// 
		// _dpc_Top
		// 
		this._dpc_Top.AutoSize = true;
		this._dpc_Top.CausesValidation = false;
		this._dpc_Top.Dock = System.Windows.Forms.DockStyle.Top;
		this._dpc_Top.Location = new System.Drawing.Point(2, 2);
		this._dpc_Top.Name = "_dpc_Top";
		this._dpc_Top.Size = new System.Drawing.Size(490, 29);
		this._dpc_Top.Text = "_dpc_Top";
		// 
		// _dpc_BarTop
		// 
		this._dpc_BarTop.CausesValidation = false;
		this._dpc_BarTop.Dock = System.Windows.Forms.DockStyle.Top;
		this._dpc_BarTop.Location = new System.Drawing.Point(0, 0);
		this._dpc_BarTop.Size = new System.Drawing.Size(518, 0);
		// 
		// _dpc_Bottom
		// 
		this._dpc_Bottom.CausesValidation = false;
		this._dpc_Bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
		this._dpc_Bottom.Location = new System.Drawing.Point(0, 151);
		this._dpc_Bottom.Size = new System.Drawing.Size(518, 0);
		// 
		// _dpc_Left
		// 
		this._dpc_Left.CausesValidation = false;
		this._dpc_Left.Dock = System.Windows.Forms.DockStyle.Left;
		this._dpc_Left.Location = new System.Drawing.Point(0, 0);
		this._dpc_Left.Size = new System.Drawing.Size(0, 151);
		// 
		// _dpc_Right
		// 
		this._dpc_Right.CausesValidation = false;
		this._dpc_Right.Dock = System.Windows.Forms.DockStyle.Right;
		this._dpc_Right.Location = new System.Drawing.Point(518, 0);
		this._dpc_Right.Size = new System.Drawing.Size(0, 151);
		// 
		// _panel_Top
		// 
		this._panel_Top.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
        | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
		this._panel_Top.Controls.Add(this._panel_Content);
		this._panel_Top.Controls.Add(this._dpc_Top);
		this._panel_Top.Location = new System.Drawing.Point(12, 12);
		this._panel_Top.Name = "_panel_Top";
		this._panel_Top.Size = new System.Drawing.Size(494, 98);
		this._panel_Top.TabIndex = 720;
		// 
		// _panel_Content
		// 
		this._panel_Content.Controls.Add(this.TextMemo);
		this._panel_Content.Dock = System.Windows.Forms.DockStyle.Fill;
		this._panel_Content.Location = new System.Drawing.Point(2, 31);
		this._panel_Content.Name = "_panel_Content";
		this._panel_Content.Size = new System.Drawing.Size(490, 65);
		this._panel_Content.TabIndex = 512;
		// 
		// _helpProvider
		// 
		this._helpProvider.HelpNamespace = "Qwerty.chm";
		// 
		// fru_AnswerForm
		// 
		this.AcceptButton = this.__btn_OK;
		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.CancelButton = this.__btn_Anuluj;
		this.ClientSize = new System.Drawing.Size(518, 151);
		this.Controls.Add(this._panel_Top);
		this.Controls.Add(this.__btn_Anuluj);
		this.Controls.Add(this.__btn_OK);
		this.Controls.Add(this._dpc_Left);
		this.Controls.Add(this._dpc_Right);
		this.Controls.Add(this._dpc_Bottom);
		this.Controls.Add(this._dpc_BarTop);
		this._helpProvider.SetHelpKeyword(this, "Edytowanie_Opisu_Blokady_58.htm");
		this._helpProvider.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.Topic);
		this.MinimumSize = new System.Drawing.Size(400, 150);
		this.Name = "fru_AnswerForm";
		this._helpProvider.SetShowHelp(this, true);
		this.ShowInTaskbar = false;
		this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
		this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
		this.Text = "fru_AnswerForm";
		this.Load += new System.EventHandler(this.pr_OnLoadForm);
		((System.ComponentModel.ISupportInitialize)(this.TextMemo.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this._barManager)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this._panel_Top)).EndInit();
		this._panel_Top.ResumeLayout(false);
		this._panel_Top.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(this._panel_Content)).EndInit();
		this._panel_Content.ResumeLayout(false);
		this.ResumeLayout(false);

	}

	DevExpress.XtraEditors.SimpleButton __btn_Anuluj;
	DevExpress.XtraEditors.SimpleButton __btn_OK;
	DevExpress.XtraBars.BarManager _barManager;
	private void pr_OnLoadForm(object pSender, EventArgs e)
	{
		// Description column for rows whose field id equals _idPola, sorted by description.
		string m_sql = "SELECT " + ColumnNames.TsOpis + " FROM " + Settings.Zzzqa_Srw_SlTekstow
			+ " WHERE " + ColumnNames.TsIdPola + " = " + _idPola
			+ " ORDER BY " + ColumnNames.TsOpis;
		DataTable s = Pelmeto.Utils.MsSqlU.ExeComToDataTable(m_sql);
		// The handler also reruns after texts are managed, so old links are removed first to avoid
		// duplicates.
		this._bic_StandardoweTeksty.ClearLinks();
		for (int i = 0; i < s.Rows.Count; i++)
		{
			DevExpress.XtraBars.BarButtonItem di = new DevExpress.XtraBars.BarButtonItem(_barManager,
			  s.Rows[i][ColumnNames.TsOpis.ToString()].ToString());
			_bic_StandardoweTeksty.ItemLinks.Add(di, false);
			di.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(pr_OnItemClick);
		}
		BarButtonItem m_di_Zarzadzaj;
		m_di_Zarzadzaj = new DevExpress.XtraBars.BarButtonItem(_barManager, "Zarządzaj Tekstami");
		_bic_StandardoweTeksty.ItemLinks.Add(m_di_Zarzadzaj, true);
		_bic_StandardoweTeksty.LinksPersistInfo[_bic_StandardoweTeksty.LinksPersistInfo.Count - 1].BeginGroup = true;
		m_di_Zarzadzaj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(pr_OnItemClick);
		this.Text = "SynoFen - ";
		// Any other mode keeps the bare "SynoFen - " title and the default icon.
		switch (_tryb)
		{
			case FormMode.Dodawanie:
				this.Text = this.Text + "Dodawanie Zapytania";
				this.Icon = ImageResources.GetIcon1();
				break;
			case FormMode.Edycja:
			case FormMode.Odpowiedz:
				if (_tryb == FormMode.Edycja)
				{
					this.Text = this.Text + "Zmiana Opisu Zapytania";
					this.Icon = ImageResources.GetIcon2();
				}
				else
				{
					this.Text = this.Text + "Odpowiedź na Zapytanie";
					this.Icon = ImageResources.GetIcon3();
				}
				break;
		};
		TextMemo.Focus();
		// Puts the caret after the default text instead of selecting it.
		TextMemo.Select(TextMemo.Text.Length, 0);
	}
	void pr_OnItemClick(object pSender, ItemClickEventArgs e)
	{
		// Entries are told apart only by caption, so a standard text with this exact caption would
		// open the manager.
		if (e.Item.Caption == "Zarządzaj Tekstami")
		{
			TextEditForm m_fm_Teksty = new TextEditForm(_typTekstow, _idPola);
			m_fm_Teksty.ShowDialog();
			m_fm_Teksty.Dispose();
			// Rebuilding also resets the title and icon and moves the caret to the end of the
			// text.
			pr_OnLoadForm(pSender, e);
		}
		else
		{
			// The caption goes in through the clipboard, so Paste replaces any selection. The
			// clipboard is emptied afterwards.
			Clipboard.Clear();
			Clipboard.SetText(e.Item.Caption + '\x00');
			TextMemo.Paste();
			Clipboard.Clear();
			TextMemo.SelectionStart = TextMemo.SelectionStart + TextMemo.SelectionLength;
			TextMemo.Focus();

		}
	}


	DevExpress.XtraBars.StandaloneBarDockControl _dpc_Top;
	DevExpress.XtraBars.BarDockControl _dpc_BarTop;
	DevExpress.XtraBars.BarDockControl _dpc_Left;
	DevExpress.XtraBars.BarDockControl _dpc_Bottom;
	DevExpress.XtraBars.BarDockControl _dpc_Right;

	public MemoEdit TextMemo;
	DevExpress.XtraEditors.PanelControl _panel_Top;
	Bar _bar_QWeryfikator;
	BarSubItem _bic_StandardoweTeksty;
	PanelControl _panel_Content;
	private System.Windows.Forms.HelpProvider _helpProvider;
	private System.ComponentModel.IContainer components = null;
	FormMode _tryb = FormMode.Dodawanie;
	Pelmeto.eTypTekstow _typTekstow = eTypTekstow.Diagnoza;
	/// <summary>
	/// Stays 0 when the parameterless constructor is used, so the query then matches field id 0.
	/// </summary>
	private int _idPola;
}
