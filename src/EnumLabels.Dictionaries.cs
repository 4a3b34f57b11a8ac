using System.Net.Mail;
using Pelmeto;

public sealed partial class EnumLabels
{
    /// <summary>
    /// Any value not listed here yields an empty string instead of throwing.
    /// </summary>
    public static string TextTypeLabel(eTypTekstow typTxt)
    {
        switch (typTxt)
        {
            case eTypTekstow.NieWybrano: return "Niewybrano";
            case eTypTekstow.Diagnoza: return "Diagnoza";
            case eTypTekstow.Realizacja: return "Realizacja";
            default: return string.Empty;
        }
    }

    /// <summary>
    /// Wszystkie is the filter choice that covers every declaration status.
    /// </summary>
    public static string DeclarationStatusLabel(eStatusDekl statusDekl)
    {
        switch (statusDekl)
        {
            case eStatusDekl.Wszystkie: return "Wszystkie";
            case eStatusDekl.Niewyliczona: return "Niewyliczona";
            case eStatusDekl.Wyliczona: return "Wyliczona";
            default: return string.Empty;
        }
    }

    /// <summary>
    /// Any status added to eStatusWysylki shows as an empty label until a case is added here.
    /// </summary>
    public static string DispatchStatusLabel(eStatusWysylki statusWysylki)
    {
        switch (statusWysylki)
        {
            case eStatusWysylki.Wszystkie: return "Wszystkie";
            case eStatusWysylki.Brak: return "Brak";
            case eStatusWysylki.Wygenerowano: return "Wygenerowano";
            case eStatusWysylki.Podpisano: return "Podpisano";
            case eStatusWysylki.Wyslano: return "Wysłano";
            case eStatusWysylki.PobranoUpo: return "Pobrano UPO";
            default: return string.Empty;
        }
    }

    /// <summary>
    /// NieWybrano stands for no filter in a list, so it reads "Wszystkie". Every other value takes
    /// the plain label.
    /// </summary>
    public static string TextTypeLabelOrAll(eTypTekstow typTxt)
    {
        if (typTxt == eTypTekstow.NieWybrano)
            return "Wszystkie";

        return TextTypeLabel(typTxt);
    }

    public static string DiagnosisParamLabel(eParamDiagnozy param)
    {
        switch (param)
        {
            case eParamDiagnozy.NieWybrano: return "Niewybrano";
            case eParamDiagnozy.WarunkiSprzedazy: return "Warunki sprzedaży";
            case eParamDiagnozy.WaznoscOferty: return "Ważność oferty";
            case eParamDiagnozy.TerminRealizacji: return "Termin realizacji";
            case eParamDiagnozy.WarunkiPlatnosci: return "Warunki płatności";
            case eParamDiagnozy.WarunkiGwarancji: return "Warunki gwarancji";
            case eParamDiagnozy.WarunkiSerwisu: return "Warunki serwisu";
            case eParamDiagnozy.Uwagi: return "Uwagi";
            case eParamDiagnozy.OpisNaprawy: return "Opis naprawy";
            default: return string.Empty;
        }
    }

    /// <summary>
    /// Same rule as TextTypeLabelOrAll: NieWybrano reads "Wszystkie".
    /// </summary>
    public static string DiagnosisParamLabelOrAll(eParamDiagnozy param)
    {
        if (param == eParamDiagnozy.NieWybrano)
            return "Wszystkie";

        return DiagnosisParamLabel(param);
    }

    /// <summary>
    /// The empty-string fallback sits after the switch rather than in a default branch, with the
    /// same effect.
    /// </summary>
    public static string RealizationParamLabel(eParamRealizacji param)
    {
        switch (param)
        {
            case eParamRealizacji.NieWybrano: return "Niewybrano";
            case eParamRealizacji.RezultatTestu: return "Rezultat testu";
            case eParamRealizacji.Testy: return "Testy";
            case eParamRealizacji.Zalecenia: return "Zalecenia";
        }

        return string.Empty;
    }

    /// <summary>
    /// Same rule as TextTypeLabelOrAll: NieWybrano reads "Wszystkie".
    /// </summary>
    public static string RealizationParamLabelOrAll(eParamRealizacji param)
    {
        if (param == eParamRealizacji.NieWybrano)
            return "Wszystkie";

        return RealizationParamLabel(param);
    }

    public static string PricingModeLabel(eTrybWyceny param)
    {
        switch (param)
        {
            case eTrybWyceny.Wszystkie: return "Wszystkie";
            case eTrybWyceny.Standard: return "Standard";
            case eTrybWyceny.Ekspres: return "Ekspres";
            default: return string.Empty;
        }
    }

    public static string EventLabel(eZdarzenie zdarzenie)
    {
        switch (zdarzenie)
        {
            case eZdarzenie.Brak: return "Brak";
            case eZdarzenie.PrzyjecieDoSerwisu: return "Przyjęcie w serwisie";
            case eZdarzenie.Oferta: return "Oferta";
            default: return string.Empty;
        }
    }

    /// <summary>
    /// Every table not listed falls back to "Ustawienia", including Zzzqa_Wer_Ustawienia and
    /// Zzzqa_Srw_ZlStatus. ShowView puts this label in the view title.
    /// </summary>
    public static string SourceTableLabel(Settings tInfo)
    {
        switch (tInfo)
        {
            case Settings.Zzzqa_Srw_Szablony: return "Szablony";
            case Settings.Zzzqa_Srw_SlZlStatus: return "Slownik statusów zleceń";
            case Settings.Zzzqa_Srw_SlTekstow: return "Slownik tekstów";
            case Settings.Zzzqa_Srw_Urzadzenie: return "Urządzenia";
            case Settings.Zzzqa_Srw_Zlecenie: return "Zlecenia";
            case Settings.kh__Kontrahent: return "Kontrahent";
            case Settings.Zest_NadawStatusow: return "Nadawane Statusy Zleceń";
            case Settings.Zzzqa_Srw_ZlecWstepne: return "Wstępne Ahutoryzacje Naprawy";
            case Settings.Zest_Deklaracje: return "Deklaracje Odbioru";
            default: return "Ustawienia";
        }
    }

    /// <summary>
    /// Unlisted values also read "Normalny", so this label is never empty.
    /// </summary>
    public static string MailPriorityLabel(MailPriority priorytet)
    {
        switch (priorytet)
        {
            case MailPriority.High: return "Wysoki";
            case MailPriority.Low: return "Niski";
            case MailPriority.Normal: return "Normalny";
            default: return "Normalny";
        }
    }

    /// <summary>
    /// Brak is labelled "Wszystkie", like NieWybrano in the OrAll variants. Unlisted values give an
    /// empty string.
    /// </summary>
    public static string LevelLabel(TextLevel typWiad)
    {
        switch (typWiad)
        {
            case TextLevel.Brak: return "Wszystkie";
            case TextLevel.BlokNotatek1: return "Blok Notatek Pola Numer 1";
            case TextLevel.BlokNotatek2: return "Blok Notatek Pola Numer 2";
            case TextLevel.BlokNotatek3: return "Blok Notatek Pola Numer 3";
            case TextLevel.BlokNotatek4: return "Blok Notatek Pola Numer 4";
            default: return string.Empty;
        }
    }
}
