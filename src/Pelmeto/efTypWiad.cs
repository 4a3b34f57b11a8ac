/*
 * Wszystkie, Email and Sms take implicit values 0, 1 and 2, so an unset field reads as Wszystkie.
 */
namespace Pelmeto
{
    public enum efTypWiad
    {
        Wszystkie,
        Email,
        Sms
    }
}
