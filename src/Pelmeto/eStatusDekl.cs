/*
 * Three members numbered 0 to 2 in order, so an unset field of this type reads as Wszystkie.
 */
namespace Pelmeto
{
    public enum eStatusDekl
    {
        Wszystkie,
        Niewyliczona,
        Wyliczona
    }
}
