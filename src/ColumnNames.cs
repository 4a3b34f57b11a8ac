// Column names of the program's tables (the member name is the column name) and their labels.
using System;

/// <summary>
/// Member names double as SQL column names through ToString(), so renaming a member also renames
/// the column every query uses.
/// </summary>
public static class ColumnNames
{
    /// <summary>
    /// The Ts* columns are plain string constants rather than enum members; KolumnaId returns TsId
    /// as the key column of the text dictionary.
    /// </summary>
    public const string TsId = "TsId";
    public const string TsTyp = "TsTyp";
    public const string TsIdPola = "TsIdPola";
    public const string TsOpis = "TsOpis";

    #region Tabele

    public enum OrderColumns
    {
        ZcId,
        ZcIdKh,
        ZcIdPracownika,
        ZcIdUrzadzenia,
        ZcStatus,
        // pola szablonów wiadomości: od ZcNumer do ZcWielotemat
        ZcNumer,
        ZcNumerPelny,
        ZcOpisNaprawy,
        ZcTerminRealizacji,
        ZcLaczneOfert,
        ZcWielotemat
    }

    public enum StatusColumns
    {
        StIdZlecenia,
        StIdStatus,
        StData,
        StUwagi,
        StWidocznyWww
    }

    public enum StatusEventColumns
    {
        SsId,
        SsNazwa,
        SsWysylajEmail,
        SsWysylajSms,
        SsIdSzablEmail,
        SsIdSzablSms,
        SsZdarzenie
    }

    public enum ListColumns
    {
        SzId,
        SzNazwa,
        SzTypWiad,
        SzTemat,
        SzTresc,
        SzPriorytet,
        SzPotwOdcz,
        SzIsHtml
    }

    public enum DeviceColumns
    {
        UzId,
        UzNazwa,
        UzProducent,
        UzModel,
        UzNrSeryjny,
        UzDataProdukcji
    }

    public enum DescriptionColumns
    {
        TeIdZlecenia,
        TeIdPola,
        TeTyp,
        TeOpis
    }

    public enum EstimateColumns
    {
        WyIdZlecenia,
        WyIdTowaru,
        WyTypWyceny,
        WyIlosc,
        WyCenaNetto
    }

    public enum UserColumns
    {
        UsId,
        UsSprOstatnie,
        UsLicNr,
        UsLicNazwa,
        UsLicNip,
        UsLicUlica,
        UsLicNrDomu,
        UsLicNrLokalu,
        UsLicKodPt,
        UsLicMiejsc,
        UsMailSMTP,
        UsMailPort,
        UsMailUser,
        UsMailPass,
        UsMailEmail,
        UsMailName,
        UsMailCopyUkr
    }

    public enum CustomerAddress
    {
        adr_Id,
        // pola szablonów wiadomości: od adr_NazwaPelna do adr_NrKontaryktuTel
        adr_NazwaPelna,
        adr_NIP,
        adr_NrKontaryktuTel
    }

    #endregion

    // Etykiety pól szablonów są w samym ASCII: RTF zapisuje inne litery jako sekwencje.
    public static string FieldLabel(Enum kolumna)
    {
        // Matches on the member name, not on the enum type, so equal names in different enums get
        // the same label. Unlisted names come back unchanged, e.g. DeviceColumns.UzModel gives
        // "UzModel".
        switch (kolumna.ToString())
        {
            case "adr_NazwaPelna": return "Nazwa pelna";
            case "adr_NIP": return "NIP";
            case "adr_NrKontaryktuTel": return "Telefon kontaktowy";
            case "ZcNumer": return "Numer";
            case "ZcNumerPelny": return "Numer pelny";
            case "ZcOpisNaprawy": return "Opis naprawy";
            case "ZcTerminRealizacji": return "Termin realizacji";
            case "ZcLaczneOfert": return "Laczne oferty";
            case "ZcWielotemat": return "Wielotematowe";
            case "WyIlosc": return "Ilość";
            case "WyCenaNetto": return "Cena netto";
            default: return kolumna.ToString();
        }
    }
}
