// Small global enums and the form-title pieces.
public enum StatusCode
{
    brTypPlikuNieokreslony,
    brWydruk2WersjeKpUczest,
    brWydrukKsiegaPrzychodow,
    brWydrukKsiegaRozchodow,
    brWydrukKsiegaPrzychRozch,
    Szablon
}

public enum DisplayMode
{
    br0stron,
    br1stronaFakt,
    br1stronaZObciagnieciem
}

/// <summary>
/// Brak is the first member and so has the value 0.
/// </summary>
public enum TextLevel
{
    Brak,
    BlokNotatek1,
    BlokNotatek2,
    BlokNotatek3,
    BlokNotatek4
}

// Kolumny tabeli kh__Kontrahent.
public enum fKontrahent
{
    /// <summary>
    /// Member names are spliced into SQL by LoadRecipientAddress, so they must match the
    /// kh__Kontrahent column names exactly.
    /// </summary>
    fId,
    fEmail,
    fTelefon1
}

public static class FormTitle
{
    public const string Status_F = " - ";
    public const string Nowy_F = "Nowy";
    public const string Edycja_F = "Edycja";
    public const string Kopia_F = "Kopia";
}
