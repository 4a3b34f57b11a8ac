/*
 * Explicit values run from Brak at 0 to PobranoUpo at 4, with Wszystkie outside them at -1.
 */
namespace Pelmeto
{
    public enum eStatusWysylki
    {
        /// <summary>
        /// Because Wszystkie is -1, default(eStatusWysylki) is Brak.
        /// </summary>
        Wszystkie = -1,
        Brak = 0,
        Wygenerowano = 1,
        Podpisano = 2,
        Wyslano = 3,
        PobranoUpo = 4
    }
}
