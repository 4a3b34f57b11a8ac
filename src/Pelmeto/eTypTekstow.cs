/*
 * Three members numbered 0 to 2 in order, with NieWybrano as 0 and the default.
 */
namespace Pelmeto
{
    public enum eTypTekstow
    {
        NieWybrano,
        Diagnoza,
        Realizacja
    }
}
