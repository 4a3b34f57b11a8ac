public sealed partial class EnumLabels
{
  /// <summary>
  /// Returns the label for a DisplayMode by looking up a fixed id in StringTable; any value not
  /// listed, including an integer cast to the enum, gets the same label as br0stron.
  /// </summary>
  public static string GetModeText(DisplayMode b)
  {
    switch (b)
    {
      case DisplayMode.br0stron:
        return StringTable.Get(-1112965844);
      case DisplayMode.br1stronaFakt:
        return StringTable.Get(-1112965828);
      case DisplayMode.br1stronaZObciagnieciem:
        return StringTable.Get(-1112980466);
      default:
        return StringTable.Get(-1112965844);
    }
  }
  /// <summary>
  /// Maps each StatusCode to its StringTable label; unlisted values fall back to the
  /// brTypPlikuNieokreslony label.
  /// </summary>
  public static string GetStatusText(StatusCode b)
  {
    switch (b)
    {
      case StatusCode.brTypPlikuNieokreslony:
        // This id is also used for Wszystkie in GetChannelText, so both show one shared label.
        return StringTable.Get(-1112995118);
      case StatusCode.brWydruk2WersjeKpUczest:
        return StringTable.Get(-1112965809);
      case StatusCode.brWydrukKsiegaPrzychodow:
        return StringTable.Get(-1112965769);
      case StatusCode.brWydrukKsiegaRozchodow:
        return StringTable.Get(-1112966007);
      case StatusCode.brWydrukKsiegaPrzychRozch:
        return StringTable.Get(-1112965924);
      default:
        return StringTable.Get(-1112995118);
    }
  }
  /// <summary>
  /// Email and Sms get their own ids, while Wszystkie and any other value share the fallback id.
  /// </summary>
  public static string GetChannelText(Pelmeto.efTypWiad b)
  {
    switch (b)
    {
      case Pelmeto.efTypWiad.Wszystkie:
        return StringTable.Get(-1112995118);
      case Pelmeto.efTypWiad.Email:
        return StringTable.Get(-1112994005);
      case Pelmeto.efTypWiad.Sms:
        return StringTable.Get(-1112985132);
      default:
        return StringTable.Get(-1112995118);
    }
  }
}
