/*
 * Brak, PrzyjecieDoSerwisu and Oferta take implicit values 0, 1 and 2, and Brak is the default.
 */
namespace Pelmeto
{
    using System.Transactions;
    using System.Windows.Forms;

    public enum eZdarzenie
    {
        Brak,
        PrzyjecieDoSerwisu,
        Oferta
    }
}
