/*
 * Wszystkie is 0, Standard 1 and Ekspres 2, so an unset field of this type reads as Wszystkie.
 */
namespace Pelmeto
{
    using System.Transactions;
    using System.Windows.Forms;

    public enum eTrybWyceny
    {
        Wszystkie = 0,
        Standard = 1,
        Ekspres = 2
    }
}
