/*
 * Names fifteen members with implicit values 0 through 14 in declaration order, so inserting or
 * reordering members shifts every later number.
 */
namespace Pelmeto
{
    public enum eFaktury
    {
        PoczLista,
        KonecLista,
        SaldoBiezace,
        SumaPierwotna,
        SumaPozostala,
        SumaOdsetekUst,
        SumaOdsetekUmow,
        Nr,
        Data,
        Termin,
        Spoznienie,
        KwotaPierwotna,
        KwotaPozostala,
        OdsetkiUstawowe,
        OdsetkiUmowne
    }
}
