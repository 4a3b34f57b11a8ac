/// <summary>
/// Seals the base class into an internal type that adds only a public parameterless constructor.
/// </summary>
internal sealed class UtilsHost : Pelmeto.Utils.ugt
{
    /// <summary>
    /// The empty body means only the base class's parameterless constructor runs.
    /// </summary>
    public UtilsHost()
    {
    }
}
