 using System;
 using System.ComponentModel;
 using System.Data;
 using Pelmeto.Utils;
 using System.Drawing;
 using System.Globalization;
 using System.Windows.Forms;
 using System.Xml;
 using DevExpress.XtraEditors;

 /// <summary>
 /// Shows a message and, when OK is pressed, imports a license file. The dialog stays open while
 /// the import reports failure.
 /// </summary>
 public sealed class LicenseActivationForm : FrmStandart
 {
     private LabelControl lblInfo;
     IContainer components;

     public LicenseActivationForm(string info)
     {
         InitializeComponent();
         Text = StringTable.wm(-1112980466);
         btnOk.Text = SzyfrHaslaU.OdKoduj(StringTable.wm(-1112980455));
         lblInfo.Text = info;
     }

     protected override void Dispose(bool disposing)
     {
         if (disposing && components != null) components.Dispose();
         base.Dispose(disposing);
     }

     private void InitializeComponent()
     {
         lblInfo = new LabelControl();
         SuspendLayout();
         btnOk.Location = new Point(29, 52);
         btnOk.Size = new Size(140, 23);
         btnCancel.Location = new Point(177, 52);
         btnCancel.Text = StringTable.wm(-1112992044);
         lblInfo.Location = new Point(12, 12);
         lblInfo.Name = StringTable.wm(-1112993940);
         lblInfo.Size = new Size(22, 13);
         lblInfo.TabIndex = 210;
         lblInfo.Text = StringTable.wm(-1112980249);
         AutoScaleDimensions = new SizeF(6F, 13F);
         AutoScaleMode = AutoScaleMode.Font;
         ClientSize = new Size(265, 88);
         Controls.Add(lblInfo);
         Name = StringTable.wm(-1112980245);
         this.Text = StringTable.wm(-1112980231);
         Load += LicenseActivationForm_Load;
         FormClosing += LicenseActivationForm_FormClosing;
         Controls.SetChildIndex(lblInfo, 0);
         Controls.SetChildIndex(btnOk, 0);
         Controls.SetChildIndex(btnCancel, 0);
         ResumeLayout(false);
         PerformLayout();
     }


     private void LicenseActivationForm_Load(object sender, EventArgs e)
     {
         // Widens the form to fit the label plus 30 pixels but never narrows it. The height is
         // always reset from the label plus 47 pixels.
         if (lblInfo.Width + 30 > Width) Width = lblInfo.Width + 30;
         Height = lblInfo.Height + 47;
     }

     private void LicenseActivationForm_FormClosing(object sender, FormClosingEventArgs e)
     {
         if (DialogResult == DialogResult.OK)
         {
             // Cancelling the close keeps the dialog open whenever ImportLicenseFile returns
             // false.
             e.Cancel = !ImportLicenseFile();
         }
     }

     /// <summary>
     /// Doubles single quotes so the value can sit inside a SQL string literal. A null value
     /// becomes an empty string.
     /// </summary>
     private static string SqlText(object value)
     {
         return Convert.ToString(value).Replace("'", "''");
     }

     /// <summary>
     /// Every exception is caught and shown here, so the caller sees only the returned flag.
     /// </summary>
     public static bool ImportLicenseFile()
     {
         bool flExe = true;
         try
         {
             var openFileDialog = new OpenFileDialog {Filter = StringTable.wm(-1112980378)};

             if (openFileDialog.ShowDialog() == DialogResult.OK)
             {
                 var reader = XmlReader.Create(openFileDialog.FileName);

                 var tabLicencji = new DataTable();
                 tabLicencji.ReadXml(reader);

                 bool flOk = false;
                 string sGuidTrim = string.Empty;
                 int liczbaLicencji = -12;

                 if (tabLicencji.Rows.Count > 0)
                 {
                     int suma = -4;
                     // The first row's field is parsed as hex. It passes only if its formatted
                     // form is exactly six characters long and starts with a fixed three-character
                     // prefix.
                     if (int.TryParse(tabLicencji.Rows[0][StringTable.wm(-1112979580)].ToString(), NumberStyles.HexNumber, null, out suma))
                     {
                         if (suma.ToString(StringTable.wm(-1112986729)).Substring(0, 3) == StringTable.wm(-1112986721) && suma.ToString(StringTable.wm(-1112986729)).Length == 6)
                         {
                             sGuidTrim = tabLicencji.Rows[0][StringTable.wm(-1112979569)].ToString();
                             // The second field must be exactly 32 characters. The checksum step
                             // below reads positions 0 to 31 and relies on this length.
                             if (sGuidTrim.Length == 32)
                             {
                                 flOk = true;
                             }
                         }
                     }

                     if (flOk)
                     {
                         flOk = false;
                         // The first two hex digits give the expected checksum, e.g. "0A" gives
                         // 10. The value must be positive and equal MatmaU.Checksum over the next
                         // 30 digits.
                         if (int.TryParse(sGuidTrim.Substring(0, 2), NumberStyles.HexNumber, null, out liczbaLicencji))
                         {
                             if (liczbaLicencji > 0)
                             {
                                 // Each byte holds a single hex digit (0–15) taken from positions
                                 // 2 to 31. A non-hex character makes byte.Parse throw, which ends
                                 // in the catch below.
                                 var by = new byte[30];
                                 for (int i = 0; i < 30; i++)
                                     by[i] = byte.Parse(sGuidTrim.Substring(i + 2, 1), NumberStyles.HexNumber);

                                 if (liczbaLicencji == MatmaU.Checksum(by)) flOk = true;
                             }
                         }
                     }

                     if (flOk)
                     {
                         // Compares the tax number stored in the database with the one in the
                         // file. Both are trimmed and have the same two substrings removed; a
                         // mismatch throws, and the catch shows its message.
                         string operacjaOnLine = StringTable.wm(-1112989214) + ColumnNames.CustomerAddress.adr_NIP + StringTable.wm(-1112981631) + Settings.adr__Ewid +
                                                 StringTable.wm(-1112994390) + ColumnNames.CustomerAddress.adr_Id + StringTable.wm(-1112994376);
                         string nip = MsSqlU.ExeComToString(operacjaOnLine).Trim().Replace(StringTable.wm(-1112982873), string.Empty).Replace(StringTable.wm(-1112981563), string.Empty);
                         string nipLicencji = tabLicencji.Rows[0][StringTable.wm(-1112979565)].ToString().Trim().Replace(StringTable.wm(-1112982873), string.Empty).Replace(StringTable.wm(-1112981563), string.Empty);

                         if (nipLicencji != nip) throw new Exception(StringTable.wm(-1112979547));
                     }

                     if (flOk)
                     {
                         flOk = false;
                         // Each file value goes through SqlText before concatenation. The first
                         // value stored is the encoded checksum, not the raw field.
                         string buttonWeryfikatora = StringTable.wm(-1112979493) + SqlText(SzyfrHaslaU.ZaKoduj(suma.ToString())) +
                                                     StringTable.wm(-1112979691) + SqlText(tabLicencji.Rows[0][StringTable.wm(-1112997694)]) +
                                                     StringTable.wm(-1112979667) + SqlText(tabLicencji.Rows[0][StringTable.wm(-1112989788)]) +
                                                     StringTable.wm(-1112979643) + SqlText(tabLicencji.Rows[0][StringTable.wm(-1112979620)]) +
                                                     StringTable.wm(-1112979613) + SqlText(tabLicencji.Rows[0][StringTable.wm(-1112979836)]) +
                                                     StringTable.wm(-1112979819) + SqlText(tabLicencji.Rows[0][StringTable.wm(-1112979795)]) +
                                                     StringTable.wm(-1112979791) + SqlText(tabLicencji.Rows[0][StringTable.wm(-1112979768)]) +
                                                     StringTable.wm(-1112979745) + SqlText(tabLicencji.Rows[0][StringTable.wm(-1112979722)]) +
                                                     StringTable.wm(-1112979963) + SqlText(tabLicencji.Rows[0][StringTable.wm(-1112979565)]) +
                                                     StringTable.wm(-1112979949) + SqlText(tabLicencji.Rows[0][StringTable.wm(-1112979925)]) +
                                                     StringTable.wm(-1112979905) + SqlText(tabLicencji.Rows[0][StringTable.wm(-1112979883)]) +
                                                     StringTable.wm(-1112979873) + SqlText(tabLicencji.Rows[0][StringTable.wm(-1112979569)]) +
                                                     StringTable.wm(-1112986944);

                         if (MsSqlU.ExeCom(buttonWeryfikatora))
                         {
                             MsgU.InfoStandart(SzyfrHaslaU.OdKoduj(StringTable.wm(-1112979849)));
                             flOk = true;
                         }
                     }
                 }

                 reader.Close();

                 if (!flOk)
                 {
                     MsgU.UwagaStandart(SzyfrHaslaU.OdKoduj(StringTable.wm(-1112981044)));
                     flExe = false;
                 }
             }

             flExe = false;
         }
         catch (Exception e)
         {
             MsgU.ErrorStandart(e.Message);
             flExe = false;
         }

         return flExe;
     }
 }
