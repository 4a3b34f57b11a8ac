// Pelmeto.Utils: messages, program info, constants, ciphers and small maths of the maker's library.
using System;
using System.Globalization;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Pelmeto.Utils
{
    public class MsgU
    {
        public static void ErrorStandart(string tekst)
        {
            XtraMessageBox.Show(tekst, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static void UwagaStandart(string tekst)
        {
            XtraMessageBox.Show(tekst, "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        public static void InfoStandart(string tekst)
        {
            XtraMessageBox.Show(tekst, "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }

    public class GloU
    {
        /// <summary>
        /// Joins the assembly's product attribute text, a space and the first three version parts,
        /// so a version a.b.c.d gives a.b.c.
        /// </summary>
        public static string NazwaWersjaProg()
        {
            Assembly program = typeof(GloU).Assembly;
            AssemblyProductAttribute product = (AssemblyProductAttribute)Attribute.GetCustomAttribute(program, typeof(AssemblyProductAttribute));
            return product.Product + " " + program.GetName().Version.ToString(3);
        }

        public static DateTime StrToData(string tekst)
        {
            // Parses with the pl-PL culture; text it cannot parse throws FormatException.
            return DateTime.Parse(tekst, CultureInfo.GetCultureInfo("pl-PL"));
        }
    }

    public class ConstU
    {
        public static string NieWybrCombo()
        {
            return "(nie wybrano)";
        }
    }

    public class LogiU
    {
    }

    public class ugt
    {
        public const string NieUstNaz = "Nie ustawiono poprawnej wartości.";

        /// <summary>
        /// Each member is the name of an enum below (adr, pk, tw), then a double underscore and a
        /// name, and that enum's members carry the same prefix with a single underscore.
        /// </summary>
        public enum na
        {
            adr__Ewid,
            pk__Pracownik,
            tw__Towar
        }

        public enum adr
        {
            adr_IdObiektu,
            adr_TypAdresu,
            adr_Nazwa,
            adr_NazwaPelna,
            adr_NIP,
            adr_Adres,
            adr_Kod,
            adr_Miejscowosc,
            adr_Telefon,
            adr_EMail
        }

        public enum pk
        {
            pk_Id,
            pk_Imie,
            pk_Nazwisko,
            pk_Telefon,
            pk_Email
        }

        public enum tw
        {
            tw_Id,
            tw_Nazwa,
            tw_JednMiary
        }
    }

    public static class SzyfrHaslaU
    {
        private static readonly byte[] klucz = Encoding.UTF8.GetBytes("Pelmeto.Utils");

        /// <summary>
        /// Works in place on the array; XOR with the same repeating key twice restores the bytes,
        /// so ZaKoduj and OdKoduj share it.
        /// </summary>
        private static byte[] Xor(byte[] dane)
        {
            for (int i = 0; i < dane.Length; i++)
                dane[i] ^= klucz[i % klucz.Length];
            return dane;
        }

        public static string ZaKoduj(string tekst)
        {
            return Convert.ToBase64String(Xor(Encoding.UTF8.GetBytes(tekst)));
        }

        public static string OdKoduj(string tekst)
        {
            // Reverses ZaKoduj: it turns Base64 back into bytes, applies the XOR again, then reads
            // UTF-8; input that is not Base64 throws FormatException.
            return Encoding.UTF8.GetString(Xor(Convert.FromBase64String(tekst)));
        }
    }

    public static class MatmaU
    {
        public static int Potega2(int n)
        {
            // Shifts 1 left by n, so n = 10 gives 1024; C# uses only the low five bits of n, so 31
            // gives int.MinValue and 32 gives 1.
            return 1 << n;
        }

        public static int Checksum(byte[] dane)
        {
            int suma = 0;
            foreach (byte b in dane)
                suma += b;
            // Gives the sum of all bytes modulo 256, so 200 and 100 sum to 300 and give 44; an
            // empty array gives 0.
            return suma % 256;
        }

        public static byte[] StrToByte(string tekst, string alfabet)
        {
            byte[] wynik = new byte[tekst.Length];
            // A character missing from the alphabet gives IndexOf -1, which the byte cast turns
            // into 255.
            for (int i = 0; i < tekst.Length; i++)
                wynik[i] = (byte)alfabet.IndexOf(tekst[i]);
            return wynik;
        }

        public static byte[] ConvertFrom4To8(byte[] polbajty)
        {
            // Packs pairs of 4-bit values with the first in the high half, so 0x0A and 0x03 give
            // 0xA3. The byte cast drops any bits of the first value above its low nibble, and an
            // odd trailing value is ignored.
            byte[] wynik = new byte[polbajty.Length / 2];
            for (int i = 0; i < wynik.Length; i++)
                wynik[i] = (byte)((polbajty[2 * i] << 4) | (polbajty[2 * i + 1] & 15));
            return wynik;
        }

        public static bool TestSum(byte[] dane)
        {
            int suma = 0;
            for (int i = 1; i < dane.Length; i++)
                suma += dane[i];
            // Byte 0 must equal the sum of the remaining bytes modulo 256, so 44, 200, 100 passes;
            // an empty array throws IndexOutOfRangeException.
            return dane[0] == suma % 256;
        }
    }

    public static class SferaU
    {
        public delegate void StatusChangeDelegate(string status);

        public static event StatusChangeDelegate OnStatusChangeSub;
    }
}
