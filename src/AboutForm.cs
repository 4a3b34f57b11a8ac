using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;
using System.Text.RegularExpressions;
using DevExpress.XtraEditors;
using Pelmeto.Utils;
using System.Reflection;

namespace SynoFen
{
    #region Klasa AboutForm
    /// <summary>
    /// Dialog built on FrmStandart; it moves the inherited btnOk and btnCancel and hides Cancel, so
    /// OK is the only button.
    /// </summary>
    public sealed class AboutForm : FrmStandart
    {
        private LabelControl lblWersja;
        private HyperLinkEdit hleWlasciciel;
        private LabelControl lblOpis;
        private LabelControl lblInfo;
        private LabelControl lapNazwaProgramu;
        private PictureBox picLogo;
        /// <summary>
        /// Group box holding the licence labels filled in the Load handler.
        /// </summary>
        private GroupControl grpLicencja;
        private LabelControl lblNazwa;
        private LabelControl lblFirma;
        private LabelControl labNazwa1;
        private LabelControl lapKluczLisencji;
        private LabelControl lapWersjaLisencji;
        private LabelControl labData1;
        /// <summary>
        /// Group box with the producer labels and three links.
        /// </summary>
        private GroupControl grpProducent;
        private LabelControl lblSeparator;
        private LabelControl lblProducent;
        private HyperLinkEdit hleGdzieKupilem;
        private LabelControl lblProducent2;
        private LabelControl lblStrona;
        private HyperLinkEdit hle167;
        private LabelControl lblProducent3;
        private HyperLinkEdit hlMionszlanstronqa;
        private LabelControl lblUwagi;
        private IContainer components = null;

        #region Obsługa zdarzeń i inicjalizacja okidna

        //Konstruktor
        public AboutForm()
        {
            InitializeComponent();
        }

//ZWOLNIJ ZASOBY
//-------------------------------
protected override void Dispose( bool disposing )
{
 // Managed resources are released only on an explicit Dispose, not from the finaliser; the base
 // call then disposes the form and its child controls.
 if( disposing && (components != null) )
 {
 components.Dispose();
 }
 base.Dispose( disposing );
}

        //INICJALIZACJA KONTROLEK
        //-------------------------------
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(AboutForm));
            this.lblWersja = new LabelControl();
            this.hleWlasciciel = new HyperLinkEdit();
            this.lblOpis = new LabelControl();
            this.lblInfo = new LabelControl();
            this.lapNazwaProgramu = new LabelControl();
            this.picLogo = new PictureBox();
            this.grpLicencja = new GroupControl();
            this.lblNazwa = new LabelControl();
            this.lblFirma = new LabelControl();
            this.labNazwa1 = new LabelControl();
            this.lapKluczLisencji = new LabelControl();
            this.lapWersjaLisencji = new LabelControl();
            this.labData1 = new LabelControl();
            this.grpProducent = new GroupControl();
            this.lblSeparator = new LabelControl();
            this.lblProducent = new LabelControl();
            this.hleGdzieKupilem = new HyperLinkEdit();
            this.lblProducent2 = new LabelControl();
            this.lblStrona = new LabelControl();
            this.hle167 = new HyperLinkEdit();
            this.lblProducent3 = new LabelControl();
            this.hlMionszlanstronqa = new HyperLinkEdit();
            this.lblUwagi = new LabelControl();
            ((ISupportInitialize)(this.hleWlasciciel.Properties)).BeginInit();
            ((ISupportInitialize)(this.picLogo)).BeginInit();
            ((ISupportInitialize)(this.grpLicencja)).BeginInit();
            this.grpLicencja.SuspendLayout();
            ((ISupportInitialize)(this.grpProducent)).BeginInit();
            this.grpProducent.SuspendLayout();
            ((ISupportInitialize)(this.hleGdzieKupilem.Properties)).BeginInit();
            ((ISupportInitialize)(this.hle167.Properties)).BeginInit();
            ((ISupportInitialize)(this.hlMionszlanstronqa.Properties)).BeginInit();
            this.SuspendLayout();
            //
            // btnOk
            //
            this.btnOk.Location = new Point(357, 471);
            //
            // btnCancel
            //
            this.btnCancel.Location = new Point(274, 471);
            this.btnCancel.Visible = false;
            //
            // lblWersja
            //
            this.lblWersja.Location = new Point(232, 46);
            this.lblWersja.Name = StringTable.wm(-1112973508);
            this.lblWersja.Size = new Size(90, 13);
            this.lblWersja.TabIndex = 718;
            this.lblWersja.Text = StringTable.wm(-1112973489);
            //
            // hleWlasciciel
            //
            this.hleWlasciciel.EditValue = StringTable.wm(-1112973465);
            this.hleWlasciciel.Location = new Point(14, 384);
            this.hleWlasciciel.Name = StringTable.wm(-1112973444);
            this.hleWlasciciel.Properties.Appearance.BackColor = Color.Transparent;
            this.hleWlasciciel.Properties.Appearance.Options.UseBackColor = true;
            this.hleWlasciciel.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.hleWlasciciel.Size = new Size(92, 18);
            this.hleWlasciciel.TabIndex = 717;
            this.hleWlasciciel.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.hleWlasciciel_OpenLink);
            //
            // lblOpis
            //
            this.lblOpis.AllowDrop = true;
            this.lblOpis.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblOpis.AutoSizeMode = LabelAutoSizeMode.None;
            this.lblOpis.Location = new Point(16, 400);
            this.lblOpis.Name = StringTable.wm(-1112994108);
            this.lblOpis.Size = new Size(445, 46);
            this.lblOpis.TabIndex = 716;
            this.lblOpis.Text = resources.GetString(StringTable.wm(-1112973684));
            //
            // lblInfo
            //
            this.lblInfo.Location = new Point(16, 446);
            this.lblInfo.Name = StringTable.wm(-1112973666);
            this.lblInfo.Size = new Size(47, 13);
            this.lblInfo.TabIndex = 715;
            this.lblInfo.Text = StringTable.wm(-1112973653);
            //
            // lapNazwaProgramu
            //
            this.lapNazwaProgramu.Appearance.Font = new Font(StringTable.wm(-1112986138), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.lapNazwaProgramu.Location = new Point(232, 27);
            this.lapNazwaProgramu.Name = StringTable.wm(-1112973637);
            this.lapNazwaProgramu.Size = new Size(183, 13);
            this.lapNazwaProgramu.TabIndex = 714;
            this.lapNazwaProgramu.Text = StringTable.wm(-1112973616);
            //
            // picLogo
            //
            this.picLogo.Image = ((Image)(resources.GetObject(StringTable.wm(-1112973570))));
            this.picLogo.Location = new Point(12, 12);
            this.picLogo.Name = StringTable.wm(-1112973802);
            this.picLogo.Size = new Size(202, 67);
            this.picLogo.TabIndex = 713;
            this.picLogo.TabStop = false;
            //
            // grpLicencja
            //
            this.grpLicencja.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.grpLicencja.Controls.Add(this.lblNazwa);
            this.grpLicencja.Controls.Add(this.lblFirma);
            this.grpLicencja.Controls.Add(this.labNazwa1);
            this.grpLicencja.Controls.Add(this.lapKluczLisencji);
            this.grpLicencja.Controls.Add(this.lapWersjaLisencji);
            this.grpLicencja.Controls.Add(this.labData1);
            this.grpLicencja.Location = new Point(14, 238);
            this.grpLicencja.Name = StringTable.wm(-1112973792);
            this.grpLicencja.Size = new Size(421, 140);
            this.grpLicencja.TabIndex = 722;
            this.grpLicencja.Text = StringTable.wm(-1112973776);
            //
            // lblNazwa
            //
            this.lblNazwa.Location = new Point(6, 101);
            this.lblNazwa.Name = StringTable.wm(-1112973737);
            this.lblNazwa.Size = new Size(35, 13);
            this.lblNazwa.TabIndex = 713;
            this.lblNazwa.Text = StringTable.wm(-1112973724);
            //
            // lblFirma
            //
            this.lblFirma.Location = new Point(6, 82);
            this.lblFirma.Name = StringTable.wm(-1112973707);
            this.lblFirma.Size = new Size(25, 13);
            this.lblFirma.TabIndex = 712;
            this.lblFirma.Text = StringTable.wm(-1112973704);
            //
            // labNazwa1
            //
            this.labNazwa1.Location = new Point(6, 63);
            this.labNazwa1.Name = StringTable.wm(-1112974961);
            this.labNazwa1.Size = new Size(24, 13);
            this.labNazwa1.TabIndex = 711;
            this.labNazwa1.Text = StringTable.wm(-1112974958);
            //
            // lapKluczLisencji
            //
            this.lapKluczLisencji.Location = new Point(6, 44);
            this.lapKluczLisencji.Name = StringTable.wm(-1112974938);
            this.lapKluczLisencji.Size = new Size(28, 13);
            this.lapKluczLisencji.TabIndex = 710;
            this.lapKluczLisencji.Text = StringTable.wm(-1112997674);
            //
            // lapWersjaLisencji
            //
            this.lapWersjaLisencji.Location = new Point(6, 25);
            this.lapWersjaLisencji.Name = StringTable.wm(-1112974920);
            this.lapWersjaLisencji.Size = new Size(32, 13);
            this.lapWersjaLisencji.TabIndex = 709;
            this.lapWersjaLisencji.Text = StringTable.wm(-1112997694);
            //
            // labData1
            //
            this.labData1.Location = new Point(6, 120);
            this.labData1.Name = StringTable.wm(-1112974903);
            this.labData1.Size = new Size(52, 13);
            this.labData1.TabIndex = 702;
            this.labData1.Text = StringTable.wm(-1112974882);
            //
            // grpProducent
            //
            this.grpProducent.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.grpProducent.Controls.Add(this.hlMionszlanstronqa);
            this.grpProducent.Controls.Add(this.lblUwagi);
            this.grpProducent.Controls.Add(this.lblSeparator);
            this.grpProducent.Controls.Add(this.lblProducent);
            this.grpProducent.Controls.Add(this.hleGdzieKupilem);
            this.grpProducent.Controls.Add(this.lblProducent2);
            this.grpProducent.Controls.Add(this.lblStrona);
            this.grpProducent.Controls.Add(this.hle167);
            this.grpProducent.Controls.Add(this.lblProducent3);
            this.grpProducent.Location = new Point(14, 85);
            this.grpProducent.Name = StringTable.wm(-1112974870);
            this.grpProducent.Size = new Size(421, 147);
            this.grpProducent.TabIndex = 723;
            this.grpProducent.Text = StringTable.wm(-1112974854);
            //
            // lblSeparator
            //
            this.lblSeparator.Location = new Point(124, 82);
            this.lblSeparator.Name = StringTable.wm(-1112993940);
            this.lblSeparator.Size = new Size(4, 13);
            this.lblSeparator.TabIndex = 712;
            this.lblSeparator.Text = StringTable.wm(-1112975083);
            //
            // lblProducent
            //
            this.lblProducent.Location = new Point(6, 25);
            this.lblProducent.Name = StringTable.wm(-1112975075);
            this.lblProducent.Size = new Size(125, 13);
            this.lblProducent.TabIndex = 708;
            this.lblProducent.Text = StringTable.wm(-1112975059);
            //
            // hleGdzieKupilem
            //
            this.hleGdzieKupilem.EditValue = StringTable.wm(-1112975027);
            this.hleGdzieKupilem.Location = new Point(40, 80);
            this.hleGdzieKupilem.Name = StringTable.wm(-1112975014);
            this.hleGdzieKupilem.Properties.Appearance.BackColor = Color.Transparent;
            this.hleGdzieKupilem.Properties.Appearance.Options.UseBackColor = true;
            this.hleGdzieKupilem.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.hleGdzieKupilem.Size = new Size(88, 18);
            this.hleGdzieKupilem.TabIndex = 711;
            //
            // lblProducent2
            //
            this.lblProducent2.Location = new Point(6, 44);
            this.lblProducent2.Name = StringTable.wm(-1112974987);
            this.lblProducent2.Size = new Size(173, 13);
            this.lblProducent2.TabIndex = 3;
            this.lblProducent2.Text = StringTable.wm(-1112975227);
            //
            // lblStrona
            //
            this.lblStrona.Location = new Point(6, 82);
            this.lblStrona.Name = StringTable.wm(-1112975154);
            this.lblStrona.Size = new Size(32, 13);
            this.lblStrona.TabIndex = 710;
            this.lblStrona.Text = StringTable.wm(-1112994082);
            //
            // hle167
            //
            this.hle167.EditValue = StringTable.wm(-1112975138);
            this.hle167.Location = new Point(132, 80);
            this.hle167.Name = StringTable.wm(-1112975107);
            this.hle167.Properties.Appearance.BackColor = Color.Transparent;
            this.hle167.Properties.Appearance.Options.UseBackColor = true;
            this.hle167.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.hle167.Size = new Size(118, 18);
            this.hle167.TabIndex = 5;
            //
            // lblProducent3
            //
            this.lblProducent3.Location = new Point(6, 63);
            this.lblProducent3.Name = StringTable.wm(-1112975348);
            this.lblProducent3.Size = new Size(214, 13);
            this.lblProducent3.TabIndex = 709;
            this.lblProducent3.Text = StringTable.wm(-1112975342);
            //
            // hlMionszlanstronqa
            //
            this.hlMionszlanstronqa.EditValue = StringTable.wm(-1112975283);
            this.hlMionszlanstronqa.Location = new Point(151, 118);
            this.hlMionszlanstronqa.Name = StringTable.wm(-1112975270);
            this.hlMionszlanstronqa.Properties.Appearance.BackColor = Color.Transparent;
            this.hlMionszlanstronqa.Properties.Appearance.Options.UseBackColor = true;
            this.hlMionszlanstronqa.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.hlMionszlanstronqa.Size = new Size(94, 18);
            this.hlMionszlanstronqa.TabIndex = 718;
            this.hlMionszlanstronqa.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.hlMionszlanstronqa_OpenLink);
            //
            // lblUwagi
            //
            this.lblUwagi.Location = new Point(6, 120);
            this.lblUwagi.Name = StringTable.wm(-1112995704);
            this.lblUwagi.Size = new Size(142, 13);
            this.lblUwagi.TabIndex = 717;
            this.lblUwagi.Text = StringTable.wm(-1112975247);
            //
            // AboutForm
            //
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(445, 507);
            this.Controls.Add(this.grpProducent);
            this.Controls.Add(this.grpLicencja);
            this.Controls.Add(this.lblWersja);
            this.Controls.Add(this.hleWlasciciel);
            this.Controls.Add(this.lblOpis);
            this.Controls.Add(this.lblInfo);
            this.Controls.Add(this.lapNazwaProgramu);
            this.Controls.Add(this.picLogo);
            this.Name = StringTable.wm(-1112974410);
            this.Text = StringTable.wm(-1112974398);
            this.Load += new EventHandler(this.WersjaOProgramie_Load);
            this.Controls.SetChildIndex(this.btnOk, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.picLogo, 0);
            this.Controls.SetChildIndex(this.lapNazwaProgramu, 0);
            this.Controls.SetChildIndex(this.lblInfo, 0);
            this.Controls.SetChildIndex(this.lblOpis, 0);
            this.Controls.SetChildIndex(this.hleWlasciciel, 0);
            this.Controls.SetChildIndex(this.lblWersja, 0);
            this.Controls.SetChildIndex(this.grpLicencja, 0);
            this.Controls.SetChildIndex(this.grpProducent, 0);
            ((ISupportInitialize)(this.hleWlasciciel.Properties)).EndInit();
            ((ISupportInitialize)(this.picLogo)).EndInit();
            ((ISupportInitialize)(this.grpLicencja)).EndInit();
            this.grpLicencja.ResumeLayout(false);
            this.grpLicencja.PerformLayout();
            ((ISupportInitialize)(this.grpProducent)).EndInit();
            this.grpProducent.ResumeLayout(false);
            this.grpProducent.PerformLayout();
            ((ISupportInitialize)(this.hleGdzieKupilem.Properties)).EndInit();
            ((ISupportInitialize)(this.hle167.Properties)).EndInit();
            ((ISupportInitialize)(this.hlMionszlanstronqa.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

//ZDARZENIE - FORMULARZ ZOSTAŁ WCZYTANY
//-------------------------------------
private void WersjaOProgramie_Load( object sender, EventArgs e )
{
 //Wstaw wersję programu
 lblWersja.Text += Assembly.GetExecutingAssembly().GetName().Version.ToString( 3 );

 //Wstaw prawa autorskie
 lblInfo.Text = (( AssemblyCopyrightAttribute ) Assembly.GetExecutingAssembly().GetCustomAttributes( typeof( AssemblyCopyrightAttribute ), false )[0]).Copyright;

 //Wstaw nazwę produktu
 lapNazwaProgramu.Text = Application.ProductName;

 string s;
 DataRow r;

 // The query text is built by concatenating fixed parts with Settings.Zzzqa_Wer_Ustawienia; the
 // returned row supplies every licence field read below.
 s = StringTable.wm( -1112994401 ) + Settings.Zzzqa_Wer_Ustawienia + StringTable.wm( -1112986069 );
 r = MsSqlU.ExeComToDataRow( s );

 //Wstaw wersję lisencji i klucz licencji
 lapWersjaLisencji.Text = r[ "PelmeToWerBD" ].ToString();

 // Key layout: year, "-", month, then the third part with its separator only when that column is
 // non-empty, then a separator only when year, month and that part together are non-empty, then
 // the next column, "-" and the day.
 lapKluczLisencji.Text = r[ "PelmeToProYYYY" ].ToString() + "-" 
                         + r[ "PelmeToProMM" ].ToString()
                         + ( r[ StringTable.wm( -1112987359 ) ].ToString() == string.Empty ? string.Empty : StringTable.wm( -1112994409 ) + r[ StringTable.wm( -1112987359 ) ] )
                         + ( r[ "PelmeToProYYYY" ].ToString() + r[ "PelmeToProMM" ].ToString() + r[ StringTable.wm( -1112987359 ) ].ToString() == string.Empty ? string.Empty : StringTable.wm( -1112994948 ) )
                         + r[ StringTable.wm( -1112987222 ) ] + "-" 
                         + r[ "PelmeToPrwDD" ];

 //Uzupełnij licencjobiorce
 if( r[ "PelmeToKLNaz1" ].ToString().Length > 0 )
  lblFirma.Text += r[ "PelmeToKLNaz1" ].ToString();
 else
  lblFirma.Visible = false;

 // Each licensee name follows the same rule: a non-empty value is appended to the caption set at
 // design time; an empty one hides the label.
 if( r[ "PelmeToKLNaz2" ].ToString().Length > 0 )
  lblNazwa.Text += r[ "PelmeToKLNaz2" ].ToString();
 else
  lblNazwa.Visible = false;

 if( r[ "PelmeToKLNaz3" ].ToString().Length > 0 )
  labNazwa1.Text += r[ "PelmeToKLNaz3" ].ToString();
 else
  labNazwa1.Visible = false;

 //Wyświetl datę wygaśnięcia
 try
 {
  //Zdekoduj inf.
  System.Int32 i = -1;
  // A stored value that cannot be decoded to an integer goes to the else branch, which throws and
  // so ends the program.
  if (Int32.TryParse(  SzyfrHaslaU.OdKoduj( r[ "PelmeToOpisBDPrgDat" ].ToString()),out  i))
   {
    // The digit pattern fills from the right with zero padding, so 1234567 becomes "01-23-4567".
    labData1.Text += i.ToString( "00-00-0000" );

      //Jeżeli pole opisu programu nie jest puste - sprawdź zapisaną datę
    string s1 = r[ "PelmeToOpisDlaProg" ].ToString();

     if( s1.Length > 0)
    {
     // A filled field whose length differs from MatmaU.Potega2(5) throws straight to the outer
     // catch.
     if( s1.Length != MatmaU.Potega2( 5 ) )
      throw new Exception(  SzyfrHaslaU.OdKoduj( "FJKDShhFRW4=" ));

     // Keeps only the 12 characters at indices 2 to 13 for byte conversion.
     s1 = s1.Substring( 2, 12 );  
     Byte[] z = MatmaU.StrToByte( s1, SzyfrHaslaU.OdKoduj( "fjkghfdgj,dfsgh" ));

     z = MatmaU.ConvertFrom4To8( z );

     //Sprawdź crc i wyjmij dane
                        if (MatmaU.TestSum(z))
                        {
                            // Rebuilds the number from byte 5 (high), byte 3 (middle) and byte 4
                            // (low). For example, bytes 1, 2 and 3 give 65536 + 512 + 3 = 66051.
                            Int32 d = (z[5] * 65536) + (z[3] * 256) + z[4];

                            //Porównaj daty z lokalną i serwerową
                            if (i != d)
                                throw new Exception(StringTable.wm(-1112974538));
                        }
                        else
                            throw new Exception(SzyfrHaslaU.OdKoduj("FJKDShhFRW4="));
                    }
                    else//Prwdopodobnie lokalna ochrona
                    {
                        //Sprawdź licencję na serwerze bazy danych
                        try
                        {
                            // The encoded entry assembly name passes through EscapeSql before it
                            // goes into the query text.
                            s = StringTable.wm(-1112987083) + EscapeSql(SzyfrHaslaU.ZaKoduj(Assembly.GetEntryAssembly().GetName().Name)) + StringTable.wm(-1112986944);
                            DataTable data = MsSqlU.ExeComToDataTable(s);

                            s = StringTable.wm(-1112987017);
                            Object id = MsSqlU.ExeComToObject(s);

                            // No matching server record also ends in the catch below.
                            if (data.Rows.Count > 0)
                            {
                                // The scalar id is inserted into the pattern as text; the named
                                // group dataNaProgram carries the date read next.
                                MatchCollection mat = Regex.Matches(SzyfrHaslaU.OdKoduj(data.Rows[0]["PelmeToConnectionString"].ToString()), StringTable.wm(-1112988236) + id + StringTable.wm(-1112988229));
                                // Both sides are compared as year*100+month integers, so only the
                                // month counts and the day is ignored.
                                int dn = int.Parse(DateTime.Today.ToString("yyyyMM"));
                                // If the pattern did not match, mat[0] throws, and the catch below
                                // turns that into its fixed message.
                                DateTime dx = GloU.StrToData(mat[0].Groups["dataNaProgram"].Value);

                                if (dn > int.Parse(dx.ToString("yyyyMM")))
                                {
                                    //Wyjmij licencje z bazy danych
                                    s = StringTable.wm(-1112988172) + EscapeSql(SzyfrHaslaU.ZaKoduj(id + StringTable.wm(-1112988385)))
                                    + StringTable.wm(-1112988383) + EscapeSql(data.Rows[0][StringTable.wm(-1112988359)]);
                                    // The record is removed on the server before the empty
                                    // exception that ends the program.
                                    MsSqlU.ExeCom(s);

                                    throw new Exception();
                                }
                                else
                                    labData1.Text += StringTable.wm(-1112974481) + dx.ToString(StringTable.wm(-1112987638));
                            }
                            else
                                throw new Exception();
                        }
                        catch
                        {
                            // Any exception in this block, including query errors, is replaced by
                            // one fixed message for the outer catch.
                            throw new Exception(SzyfrHaslaU.OdKoduj("FL0sICsjeSsk"));
                        }
                    }
                }
                else//Stop
                {
                    throw new Exception(SzyfrHaslaU.OdKoduj("EjI2JSY0DzE0KA=="));
                }
            }
            catch (Exception ex)
            {
                // Every failure path in the check ends here: the message box shows first, then
                // Environment.Exit ends the whole process, not only the form.
                XtraMessageBox.Show(ex.Message, StringTable.wm(-1112984034), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                Environment.Exit(0);
            }

        }

        //ZDARZENIE - KLIKNIĘTO NA ODNOŚNIK
        //--------------------------------------------------------
        private void hleWlasciciel_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            try
            {
                // A failure to start the process is reported through MsgU.ErrorStandart instead of
                // leaving the event handler.
                Process.Start(StringTable.wm(-1112974728));
            }
            catch (Exception ex)
            {
                MsgU.ErrorStandart(ex.Message);
            }
        }

        //ZDARZENIE - KLIKNIĘTO NA ODNOŚNIK
        //----------------------------------------------------------------------
        private void hlMionszlanstronqa_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            try
            {
                // Same pattern as the other link handler, with a different target string.
                Process.Start(StringTable.wm(-1112975982));
            }
            catch (Exception ex)
            {
                MsgU.ErrorStandart(ex.Message);
            }
        }

        //PODWÓJ APOSTROFY W WARTOŚCI WSTAWIANEJ DO ZAPYTANIA
        //----------------------------------------------------------------------
        private static string EscapeSql(object value)
        {
            // Doubles each apostrophe so the value stays inside a quoted SQL literal, for example
            // a'b becomes a''b; a null value becomes an empty string.
            return Convert.ToString(value).Replace("'", "''");
        }
        #endregion #Obsługa zdarzeń i inicjalizacja kodu
    }
    #endregion #Klasa AboutForm
}
