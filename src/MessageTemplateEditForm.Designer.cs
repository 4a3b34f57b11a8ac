public sealed partial class MessageTemplateEditForm
{
    DevExpress.XtraEditors.SimpleButton bOk;
    DevExpress.XtraEditors.SimpleButton bCancel;
    public DevExpress.XtraEditors.LabelControl TypeLabel;
    public DevExpress.XtraEditors.LabelControl NameLabel;
    public DevExpress.XtraEditors.LabelControl ContentLabel;
    DevExpress.XtraEditors.TextEdit eNazwaSz;
    public DevExpress.XtraEditors.LabelControl TopicLabel;
    DevExpress.XtraEditors.ComboBoxEdit cTyp;
    DevExpress.XtraEditors.CheckEdit chHtml;
    Pelmeto.UsDevEditorRtf rHtml;
    private DevExpress.XtraEditors.PanelControl Panel_Rtf;
    private DevExpress.XtraBars.BarManager barManager1;
    private DevExpress.XtraBars.Bar bar1;
    private DevExpress.XtraBars.BarDockControl barDockControlTop;
    private DevExpress.XtraBars.BarDockControl barDockControlRight;
    private DevExpress.XtraBars.BarDockControl barDockControlBottom;
    private DevExpress.XtraBars.BarDockControl barDockControlLeft;
    private DevExpress.XtraBars.StandaloneBarDockControl standaloneBarDockControl1;
    private DevExpress.XtraBars.BarEditItem barEditItem1;
    private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
    private DevExpress.XtraBars.BarSubItem barSubItem1;
    private DevExpress.XtraBars.BarSubItem barSubItem2;
    private DevExpress.XtraBars.BarSubItem barSubItem3;
    private DevExpress.XtraBars.BarSubItem barSubItem4;
    private DevExpress.XtraBars.BarSubItem barSubItem5;
    private DevExpress.XtraBars.BarSubItem barSubItem6;
    private DevExpress.XtraBars.BarSubItem barSubItem7;
    private DevExpress.XtraBars.BarSubItem barSubItem8;
    private DevExpress.XtraBars.BarSubItem barSubItem9;
    private DevExpress.XtraBars.BarSubItem barSubItem10;
    private DevExpress.XtraBars.BarSubItem barSubItem11;
    private DevExpress.XtraBars.BarSubItem barSubItem12;
    private DevExpress.XtraBars.BarSubItem barSubItem13;
    DevExpress.XtraEditors.ComboBoxEdit cbPriorytet;
    DevExpress.XtraEditors.CheckEdit chPotwierdz;
    public DevExpress.XtraEditors.LabelControl PriorityLabel;
    DevExpress.XtraEditors.MemoEdit eTemat;
    private DevExpress.XtraBars.BarSubItem barSubItem14;
    private DevExpress.XtraBars.BarSubItem barSubItem15;
    DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider dXValidationProvider1;
    DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider dXValidationProvider3;
    private FormMode tryb = FormMode.Dodawanie;
    private string szId = "0";
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        this.bCancel = new DevExpress.XtraEditors.SimpleButton();
        this.bOk = new DevExpress.XtraEditors.SimpleButton();
        this.TopicLabel = new DevExpress.XtraEditors.LabelControl();
        this.ContentLabel = new DevExpress.XtraEditors.LabelControl();
        this.rHtml = new Pelmeto.UsDevEditorRtf();
        this.NameLabel = new DevExpress.XtraEditors.LabelControl();
        this.eNazwaSz = new DevExpress.XtraEditors.TextEdit();
        this.TypeLabel = new DevExpress.XtraEditors.LabelControl();
        this.cTyp = new DevExpress.XtraEditors.ComboBoxEdit();
        this.chHtml = new DevExpress.XtraEditors.CheckEdit();
        this.Panel_Rtf = new DevExpress.XtraEditors.PanelControl();
        this.standaloneBarDockControl1 = new DevExpress.XtraBars.StandaloneBarDockControl();
        this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
        this.bar1 = new DevExpress.XtraBars.Bar();
        this.barEditItem1 = new DevExpress.XtraBars.BarEditItem();
        this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
        this.barSubItem9 = new DevExpress.XtraBars.BarSubItem();
        this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
        this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
        this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
        this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
        this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
        this.barSubItem2 = new DevExpress.XtraBars.BarSubItem();
        this.barSubItem3 = new DevExpress.XtraBars.BarSubItem();
        this.barSubItem4 = new DevExpress.XtraBars.BarSubItem();
        this.barSubItem5 = new DevExpress.XtraBars.BarSubItem();
        this.barSubItem6 = new DevExpress.XtraBars.BarSubItem();
        this.barSubItem7 = new DevExpress.XtraBars.BarSubItem();
        this.barSubItem8 = new DevExpress.XtraBars.BarSubItem();
        this.barSubItem10 = new DevExpress.XtraBars.BarSubItem();
        this.barSubItem11 = new DevExpress.XtraBars.BarSubItem();
        this.barSubItem12 = new DevExpress.XtraBars.BarSubItem();
        this.barSubItem13 = new DevExpress.XtraBars.BarSubItem();
        this.barSubItem14 = new DevExpress.XtraBars.BarSubItem();
        this.barSubItem15 = new DevExpress.XtraBars.BarSubItem();
        this.cbPriorytet = new DevExpress.XtraEditors.ComboBoxEdit();
        this.chPotwierdz = new DevExpress.XtraEditors.CheckEdit();
        this.PriorityLabel = new DevExpress.XtraEditors.LabelControl();
        this.eTemat = new DevExpress.XtraEditors.MemoEdit();
        this.dXValidationProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
        this.dXValidationProvider3 = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
        ((System.ComponentModel.ISupportInitialize)(this.eNazwaSz.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cTyp.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.chHtml.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.Panel_Rtf)).BeginInit();
        this.Panel_Rtf.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cbPriorytet.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.chPotwierdz.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.eTemat.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dXValidationProvider1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dXValidationProvider3)).BeginInit();
        this.SuspendLayout();
        // 
        // bCancel
        // 
        this.bCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.bCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.bCancel.Location = new System.Drawing.Point(704, 480);
        this.bCancel.Margin = new System.Windows.Forms.Padding(4);
        this.bCancel.Name = "bCancel";
        this.bCancel.Size = new System.Drawing.Size(75, 23);
        this.bCancel.TabIndex = 507;
        this.bCancel.Text = "Anuluj";
        // 
        // bOk
        // 
        this.bOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.bOk.DialogResult = System.Windows.Forms.DialogResult.OK;
        this.bOk.Location = new System.Drawing.Point(621, 480);
        this.bOk.Margin = new System.Windows.Forms.Padding(4);
        this.bOk.Name = "bOk";
        this.bOk.Size = new System.Drawing.Size(75, 23);
        this.bOk.TabIndex = 506;
        this.bOk.Text = "OK";
        // 
        // TopicLabel
        // 
        this.TopicLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.TopicLabel.Location = new System.Drawing.Point(20, 68);
        this.TopicLabel.Name = "TopicLabel";
        this.TopicLabel.Size = new System.Drawing.Size(86, 13);
        this.TopicLabel.TabIndex = 509;
        this.TopicLabel.Text = "Temat:";
        // 
        // ContentLabel
        // 
        this.ContentLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.ContentLabel.Location = new System.Drawing.Point(19, 182);
        this.ContentLabel.Name = "ContentLabel";
        this.ContentLabel.Size = new System.Drawing.Size(87, 13);
        this.ContentLabel.TabIndex = 510;
        this.ContentLabel.Text = "Treść:";
        // 
        // rHtml
        // 
        this.rHtml.Dock = System.Windows.Forms.DockStyle.Fill;
        this.rHtml.Location = new System.Drawing.Point(2, 24);
        this.rHtml.Name = "rHtml";
        this.rHtml.Size = new System.Drawing.Size(664, 331);
        this.rHtml.TabIndex = 520;
        // 
        // NameLabel
        // 
        this.NameLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.NameLabel.Location = new System.Drawing.Point(25, 42);
        this.NameLabel.Name = "NameLabel";
        this.NameLabel.Size = new System.Drawing.Size(81, 13);
        this.NameLabel.TabIndex = 522;
        this.NameLabel.Text = "Nazwa:";
        // 
        // eNazwaSz
        // 
        this.eNazwaSz.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
        this.eNazwaSz.Location = new System.Drawing.Point(112, 39);
        this.eNazwaSz.Name = "eNazwaSz";
        this.eNazwaSz.Properties.MaxLength = 100;
        this.eNazwaSz.Size = new System.Drawing.Size(668, 20);
        this.eNazwaSz.TabIndex = 521;
        // 
        // TypeLabel
        // 
        this.TypeLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.TypeLabel.Location = new System.Drawing.Point(28, 15);
        this.TypeLabel.Name = "TypeLabel";
        this.TypeLabel.Size = new System.Drawing.Size(79, 13);
        this.TypeLabel.TabIndex = 524;
        this.TypeLabel.Text = "Typ:";
        // 
        // cTyp
        // 
        this.cTyp.Location = new System.Drawing.Point(112, 12);
        this.cTyp.Name = "cTyp";
        this.cTyp.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.cTyp.Properties.Items.AddRange(new object[] {
            "E-mail",
            "SMS"});
        this.cTyp.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        this.cTyp.Size = new System.Drawing.Size(88, 20);
        this.cTyp.TabIndex = 523;
        this.cTyp.SelectedIndexChanged += new System.EventHandler(this.cTyp_SelectedIndexChanged);
        // 
        // chHtml
        // 
        this.chHtml.Location = new System.Drawing.Point(364, 12);
        this.chHtml.Name = "chHtml";
        this.chHtml.Properties.Caption = "Wiadomość w formacie HTML";
        this.chHtml.Size = new System.Drawing.Size(169, 19);
        this.chHtml.TabIndex = 525;
        this.chHtml.CheckedChanged += new System.EventHandler(this.chHtml_CheckedChanged);
        // 
        // Panel_Rtf
        // 
        this.Panel_Rtf.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
        this.Panel_Rtf.Controls.Add(this.rHtml);
        this.Panel_Rtf.Controls.Add(this.standaloneBarDockControl1);
        this.Panel_Rtf.Location = new System.Drawing.Point(112, 116);
        this.Panel_Rtf.Name = "Panel_Rtf";
        this.Panel_Rtf.Size = new System.Drawing.Size(668, 357);
        this.Panel_Rtf.TabIndex = 538;
        // 
        // standaloneBarDockControl1
        // 
        this.standaloneBarDockControl1.AutoSize = true;
        this.standaloneBarDockControl1.CausesValidation = false;
        this.standaloneBarDockControl1.Dock = System.Windows.Forms.DockStyle.Top;
        this.standaloneBarDockControl1.Location = new System.Drawing.Point(2, 2);
        this.standaloneBarDockControl1.Name = "standaloneBarDockControl1";
        this.standaloneBarDockControl1.Size = new System.Drawing.Size(664, 22);
        this.standaloneBarDockControl1.Text = "standaloneBarDockControl1";
        // 
        // barManager1
        // 
        this.barManager1.AllowCustomization = false;
        this.barManager1.AllowMoveBarOnToolbar = false;
        this.barManager1.AllowQuickCustomization = false;
        this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
        this.barManager1.DockControls.Add(this.barDockControlTop);
        this.barManager1.DockControls.Add(this.barDockControlBottom);
        this.barManager1.DockControls.Add(this.barDockControlLeft);
        this.barManager1.DockControls.Add(this.barDockControlRight);
        this.barManager1.DockControls.Add(this.standaloneBarDockControl1);
        this.barManager1.Form = this;
        this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barEditItem1,
            this.barSubItem1,
            this.barSubItem2,
            this.barSubItem3,
            this.barSubItem4,
            this.barSubItem5,
            this.barSubItem6,
            this.barSubItem7,
            this.barSubItem8,
            this.barSubItem9,
            this.barSubItem10,
            this.barSubItem11,
            this.barSubItem12,
            this.barSubItem13,
            this.barSubItem14,
            this.barSubItem15});
        this.barManager1.LayoutVersion = "1";
        this.barManager1.MainMenu = this.bar1;
        this.barManager1.MaxItemId = 28;
        this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemComboBox1});
        // 
        // bar1
        // 
        this.bar1.BarName = "Pola";
        this.bar1.DockCol = 0;
        this.bar1.DockRow = 0;
        this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
        this.bar1.FloatLocation = new System.Drawing.Point(133, 330);
        this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barEditItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem9),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem1)});
        this.bar1.OptionsBar.AllowQuickCustomization = false;
        this.bar1.OptionsBar.DisableCustomization = true;
        this.bar1.OptionsBar.DrawDragBorder = false;
        this.bar1.OptionsBar.UseWholeRow = true;
        this.bar1.StandaloneBarDockControl = this.standaloneBarDockControl1;
        this.bar1.Text = "Pola";
        // 
        // barEditItem1
        // 
        this.barEditItem1.Caption = "Wstaw do:";
        this.barEditItem1.Edit = this.repositoryItemComboBox1;
        this.barEditItem1.Id = 1;
        this.barEditItem1.Name = "barEditItem1";
        this.barEditItem1.Width = 109;
        // 
        // repositoryItemComboBox1
        // 
        this.repositoryItemComboBox1.AutoHeight = false;
        this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.repositoryItemComboBox1.Items.AddRange(new object[] {
            "Treść",
            "Temat"});
        this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
        this.repositoryItemComboBox1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        // 
        // barSubItem9
        // 
        this.barSubItem9.Caption = "Kontrahent";
        this.barSubItem9.Id = 18;
        this.barSubItem9.Name = "barSubItem9";
        // 
        // barSubItem1
        // 
        this.barSubItem1.Caption = "Zlecenie";
        this.barSubItem1.Id = 5;
        this.barSubItem1.Name = "barSubItem1";
        // 
        // barDockControlTop
        // 
        this.barDockControlTop.CausesValidation = false;
        this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
        this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
        this.barDockControlTop.Size = new System.Drawing.Size(792, 0);
        // 
        // barDockControlBottom
        // 
        this.barDockControlBottom.CausesValidation = false;
        this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.barDockControlBottom.Location = new System.Drawing.Point(0, 516);
        this.barDockControlBottom.Size = new System.Drawing.Size(792, 0);
        // 
        // barDockControlLeft
        // 
        this.barDockControlLeft.CausesValidation = false;
        this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
        this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
        this.barDockControlLeft.Size = new System.Drawing.Size(0, 516);
        // 
        // barDockControlRight
        // 
        this.barDockControlRight.CausesValidation = false;
        this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
        this.barDockControlRight.Location = new System.Drawing.Point(792, 0);
        this.barDockControlRight.Size = new System.Drawing.Size(0, 516);
        // 
        // barSubItem2
        // 
        this.barSubItem2.Caption = "Pola";
        this.barSubItem2.Id = 9;
        this.barSubItem2.Name = "barSubItem2";
        // 
        // barSubItem3
        // 
        this.barSubItem3.Caption = "Wstaw";
        this.barSubItem3.Id = 10;
        this.barSubItem3.Name = "barSubItem3";
        // 
        // barSubItem4
        // 
        this.barSubItem4.Caption = "Dane";
        this.barSubItem4.Id = 11;
        this.barSubItem4.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem5),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem6)});
        this.barSubItem4.Name = "barSubItem4";
        // 
        // barSubItem5
        // 
        this.barSubItem5.Caption = "Pola";
        this.barSubItem5.Id = 12;
        this.barSubItem5.Name = "barSubItem5";
        // 
        // barSubItem6
        // 
        this.barSubItem6.Caption = "Wstaw";
        this.barSubItem6.Id = 13;
        this.barSubItem6.Name = "barSubItem6";
        // 
        // barSubItem7
        // 
        this.barSubItem7.Caption = "Wstaw";
        this.barSubItem7.Id = 15;
        this.barSubItem7.Name = "barSubItem7";
        // 
        // barSubItem8
        // 
        this.barSubItem8.Caption = "Wstaw";
        this.barSubItem8.Id = 17;
        this.barSubItem8.Name = "barSubItem8";
        // 
        // barSubItem10
        // 
        this.barSubItem10.Caption = "Pola";
        this.barSubItem10.Id = 21;
        this.barSubItem10.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem11),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem12)});
        this.barSubItem10.Name = "barSubItem10";
        // 
        // barSubItem11
        // 
        this.barSubItem11.Caption = "Nazwa";
        this.barSubItem11.Id = 22;
        this.barSubItem11.Name = "barSubItem11";
        // 
        // barSubItem12
        // 
        this.barSubItem12.Caption = "Adres";
        this.barSubItem12.Id = 23;
        this.barSubItem12.Name = "barSubItem12";
        // 
        // barSubItem13
        // 
        this.barSubItem13.Caption = "Pola";
        this.barSubItem13.Id = 24;
        this.barSubItem13.Name = "barSubItem13";
        // 
        // barSubItem14
        // 
        this.barSubItem14.Caption = "Odbiorca";
        this.barSubItem14.Id = 25;
        this.barSubItem14.Name = "barSubItem14";
        // 
        // barSubItem15
        // 
        this.barSubItem15.Caption = "Nadawca";
        this.barSubItem15.Id = 26;
        this.barSubItem15.Name = "barSubItem15";
        // 
        // cbPriorytet
        // 
        this.cbPriorytet.Location = new System.Drawing.Point(270, 12);
        this.cbPriorytet.Name = "cbPriorytet";
        this.cbPriorytet.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.cbPriorytet.Properties.Items.AddRange(new object[] {
            "Normalny",
            "Niski",
            "Wysoki"});
        this.cbPriorytet.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        this.cbPriorytet.Size = new System.Drawing.Size(88, 20);
        this.cbPriorytet.TabIndex = 545;
        // 
        // chPotwierdz
        // 
        this.chPotwierdz.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.chPotwierdz.Location = new System.Drawing.Point(18, 241);
        this.chPotwierdz.Name = "chPotwierdz";
        this.chPotwierdz.Properties.Caption = "Potwierdzenie odczytu";
        this.chPotwierdz.Size = new System.Drawing.Size(132, 19);
        this.chPotwierdz.TabIndex = 543;
        this.chPotwierdz.Visible = false;
        // 
        // PriorityLabel
        // 
        this.PriorityLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.PriorityLabel.Location = new System.Drawing.Point(218, 15);
        this.PriorityLabel.Name = "PriorityLabel";
        this.PriorityLabel.Size = new System.Drawing.Size(46, 13);
        this.PriorityLabel.TabIndex = 544;
        this.PriorityLabel.Text = "Priorytet:";
        // 
        // eTemat
        // 
        this.eTemat.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
        this.eTemat.Location = new System.Drawing.Point(112, 65);
        this.eTemat.Name = "eTemat";
        this.eTemat.Size = new System.Drawing.Size(668, 45);
        this.eTemat.TabIndex = 508;
        // 
        // MessageTemplateEditForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.CancelButton = this.bCancel;
        this.ClientSize = new System.Drawing.Size(792, 516);
        this.Controls.Add(this.chHtml);
        this.Controls.Add(this.cbPriorytet);
        this.Controls.Add(this.PriorityLabel);
        this.Controls.Add(this.Panel_Rtf);
        this.Controls.Add(this.TypeLabel);
        this.Controls.Add(this.cTyp);
        this.Controls.Add(this.NameLabel);
        this.Controls.Add(this.eNazwaSz);
        this.Controls.Add(this.ContentLabel);
        this.Controls.Add(this.TopicLabel);
        this.Controls.Add(this.bCancel);
        this.Controls.Add(this.bOk);
        this.Controls.Add(this.eTemat);
        this.Controls.Add(this.chPotwierdz);
        this.Controls.Add(this.barDockControlLeft);
        this.Controls.Add(this.barDockControlRight);
        this.Controls.Add(this.barDockControlBottom);
        this.Controls.Add(this.barDockControlTop);
        this.MinimumSize = new System.Drawing.Size(640, 460);
        this.Name = "MessageTemplateEditForm";
        this.ShowInTaskbar = false;
        this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = "Szablon wiadomości";
        this.Load += new System.EventHandler(this.MessageTemplateEditForm_Load);
        this.Shown += new System.EventHandler(this.MessageTemplateEditForm_Shown);
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MessageTemplateEditForm_FormClosing);
        ((System.ComponentModel.ISupportInitialize)(this.eNazwaSz.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cTyp.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.chHtml.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.Panel_Rtf)).EndInit();
        this.Panel_Rtf.ResumeLayout(false);
        this.Panel_Rtf.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cbPriorytet.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.chPotwierdz.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.eTemat.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dXValidationProvider1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dXValidationProvider3)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
