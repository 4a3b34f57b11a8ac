/*
 * NieWybrano is 0 and the other three take hex values 0x65 to 0x67, that is 101 to 103.
 */
namespace Pelmeto
{
    public enum eParamRealizacji
    {
        NieWybrano = 0,
        RezultatTestu = 0x65,
        Testy = 0x66,
        Zalecenia = 0x67
    }
}
