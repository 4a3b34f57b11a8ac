// Result of an operation: success flag and a message for the user.
namespace Pelmeto
{
    public class OperationResult
    {
        public bool Wynik;
        public string Msg = string.Empty;
    }
}
