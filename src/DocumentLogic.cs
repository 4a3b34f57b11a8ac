using Pelmeto.Utils;

/// <summary>
/// Adds no members; all behavior comes from LogiU, and sealing prevents subclassing.
/// </summary>
sealed class DocumentLogic : LogiU
{
}
