// Names of the database tables and views the program uses (the member name is the table name).
public enum Settings
{
    Zzzqa_Srw_Szablony,
    Zzzqa_Srw_SlZlStatus,
    Zzzqa_Srw_SlTekstow,
    Zzzqa_Srw_Urzadzenie,
    Zzzqa_Srw_Zlecenie,
    Zzzqa_Srw_ZlStatus,
    Zzzqa_Srw_ZlWycena,
    Zzzqa_Srw_Teksty,
    Zzzqa_Srw_ZlecWstepne,
    Zzzqa_Wer_Ustawienia,
    Zest_NadawStatusow,
    Zest_Deklaracje,
    kh__Kontrahent,
    adr__Ewid
}
