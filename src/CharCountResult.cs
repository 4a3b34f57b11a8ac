/// <summary>
/// Holds two counts and an error message; ToSummary renders 120 and 1 as "120 / 1".
/// </summary>
sealed class CharCountResult
{
    public int CharCount = 0;
    public int PartCount = 0;
    public string ErrorMessage = string.Empty;

    public string ToSummary()
    {
        return CharCount.ToString() + " / " + PartCount.ToString();
    }
}
