/*
 * Declares nine members numbered 0 to 8 in order, with NieWybrano as 0 and the default.
 */
namespace Pelmeto
{
    public enum eParamDiagnozy
    {
        NieWybrano,
        OpisNaprawy,
        WarunkiSprzedazy,
        WaznoscOferty,
        TerminRealizacji,
        WarunkiPlatnosci,
        WarunkiGwarancji,
        WarunkiSerwisu,
        Uwagi
    }
}
