/// <summary>
/// Three public mutable fields start as Index -1, Offset 0, Buffer empty.
/// </summary>
internal sealed class ScanState
{
    public int Index = -1;
    public int Offset = 0;
    public string Buffer = string.Empty;

    public ScanState()
    {
    }
}
