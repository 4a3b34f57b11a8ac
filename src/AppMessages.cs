/// <summary>
/// Sealed and empty, so everything it offers comes from its base class.
/// </summary>
sealed class AppMessages : Pelmeto.Utils.MsgU
{
}
