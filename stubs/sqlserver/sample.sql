-- Sample rows for trying SynoFen on the stand-in database (Subiekt GT's tables and the add-on's own).
insert into kh__Kontrahent (fId, fEmail, fTelefon1) values (1, 'jan.kowalski@example.com', '48600100200');

-- adr_Id 1: the company's own address (licence NIP check); adr_TypAdresu 1: the customer's main address
insert into adr__Ewid (adr_Id, adr_IdObiektu, adr_TypAdresu, adr_Nazwa, adr_NazwaPelna, adr_Adres, adr_Kod, adr_Miejscowosc, adr_NIP, adr_Telefon, adr_EMail, adr_NrKontaryktuTel)
values (1, 1, 11, 'Serwis Komputerowy', 'Serwis Komputerowy Sp. z o.o.', 'ul. Polna 1', '00-001', 'Warszawa', '111-222-33-44', '22 100 00 00', 'serwis@example.com', '22 100 00 00');
insert into adr__Ewid (adr_Id, adr_IdObiektu, adr_TypAdresu, adr_Nazwa, adr_NazwaPelna, adr_Adres, adr_Kod, adr_Miejscowosc, adr_NIP, adr_Telefon, adr_EMail, adr_NrKontaryktuTel)
values (2, 1, 1, 'Jan Kowalski', 'Jan Kowalski Usługi Biurowe', 'ul. Długa 5', '30-001', 'Kraków', '526-000-12-46', '12 300 40 50', 'jan.kowalski@example.com', '600 100 200');

insert into pk__Pracownik (pk_Id, pk_Imie, pk_Nazwisko, pk_Telefon, pk_Email) values (1, 'Anna', 'Nowak', '22 100 00 01', 'anna.nowak@example.com');

insert into tw__Towar (tw_Id, tw_Nazwa, tw_JednMiary) values (1, 'Diagnoza urządzenia', 'usł');
insert into tw__Towar (tw_Id, tw_Nazwa, tw_JednMiary) values (2, 'Zasilacz 24V', 'szt');

insert into Zzzqa_Srw_Urzadzenie (UzId, UzNazwa, UzProducent, UzModel, UzNrSeryjny, UzDataProdukcji)
values (1, 'Drukarka laserowa', 'HP', 'LaserJet 1020', 'CNB1234567', '2010-05-01 00:00:00');

insert into Zzzqa_Srw_Zlecenie (ZcId, ZcIdKh, ZcIdPracownika, ZcIdUrzadzenia, ZcStatus, ZcNumer, ZcNumerPelny, ZcOpisNaprawy, ZcTerminRealizacji, ZcLaczneOfert, ZcWielotemat)
values (1, 1, 1, 1, 2, 15, 'ZL-15-2012', 'Wymieniono zasilacz, wyczyszczono podajnik.', '7 dni roboczych', 0, 0);
insert into Zzzqa_Srw_Zlecenie (ZcId, ZcIdKh, ZcIdPracownika, ZcIdUrzadzenia, ZcStatus, ZcNumer, ZcNumerPelny, ZcOpisNaprawy, ZcTerminRealizacji, ZcLaczneOfert, ZcWielotemat)
values (2, 1, 1, 1, 0, 16, 'ZL-16-2012', 'Diagnoza w toku.', '14 dni', 0, 0);

insert into Zzzqa_Srw_ZlWycena (WyIdZlecenia, WyIdTowaru, WyTypWyceny, WyIlosc, WyCenaNetto) values (1, 1, 1, 1, 50);
insert into Zzzqa_Srw_ZlWycena (WyIdZlecenia, WyIdTowaru, WyTypWyceny, WyIlosc, WyCenaNetto) values (1, 2, 1, 1, 120.5);
insert into Zzzqa_Srw_ZlWycena (WyIdZlecenia, WyIdTowaru, WyTypWyceny, WyIlosc, WyCenaNetto) values (2, 1, 1, 1.5, 40);

-- TeTyp 1 (diagnosis): TeIdPola 1 = damage description, others eParamDiagnozy; TeTyp 2 (realization): 101..103 = eParamRealizacji
insert into Zzzqa_Srw_Teksty (TeIdZlecenia, TeIdPola, TeTyp, TeOpis) values (1, 1, 1, 'Drukarka nie włącza się.');
insert into Zzzqa_Srw_Teksty (TeIdZlecenia, TeIdPola, TeTyp, TeOpis) values (1, 3, 1, 'Oferta ważna 14 dni.');
insert into Zzzqa_Srw_Teksty (TeIdZlecenia, TeIdPola, TeTyp, TeOpis) values (1, 6, 1, 'Gwarancja 3 miesiące na wymienione części.');
insert into Zzzqa_Srw_Teksty (TeIdZlecenia, TeIdPola, TeTyp, TeOpis) values (1, 101, 2, 'Urządzenie sprawne.');
insert into Zzzqa_Srw_Teksty (TeIdZlecenia, TeIdPola, TeTyp, TeOpis) values (1, 102, 2, 'Wydruk testowy 50 stron.');
insert into Zzzqa_Srw_Teksty (TeIdZlecenia, TeIdPola, TeTyp, TeOpis) values (1, 103, 2, 'Używać oryginalnych tonerów.');
insert into Zzzqa_Srw_Teksty (TeIdZlecenia, TeIdPola, TeTyp, TeOpis) values (2, 1, 1, 'Zacina papier.');
insert into Zzzqa_Srw_Teksty (TeIdZlecenia, TeIdPola, TeTyp, TeOpis) values (2, 101, 2, 'W trakcie testów.');
insert into Zzzqa_Srw_Teksty (TeIdZlecenia, TeIdPola, TeTyp, TeOpis) values (2, 102, 2, 'Test podajnika.');
insert into Zzzqa_Srw_Teksty (TeIdZlecenia, TeIdPola, TeTyp, TeOpis) values (2, 103, 2, 'Brak.');

insert into Zzzqa_Srw_SlTekstow (TsId, TsTyp, TsIdPola, TsOpis) values (1, 1, 1, 'Urządzenie nie włącza się.');
insert into Zzzqa_Srw_SlTekstow (TsId, TsTyp, TsIdPola, TsOpis) values (2, 2, 103, 'Używać oryginalnych materiałów eksploatacyjnych.');

insert into Zzzqa_Srw_Szablony (SzId, SzNazwa, SzTypWiad, SzTemat, SzTresc, SzPriorytet, SzPotwOdcz, SzIsHtml)
values (1, 'Zmiana statusu', 1, 'Zlecenie <Zlecenia - Numer pelny>: zmiana statusu',
'Szanowni Państwo,
<Kontrahent - Nazwa pelna> (NIP <Kontrahent - NIP>), zlecenie <Zlecenia - Numer pelny> zmieniło status.
Opis naprawy: <Zlecenia - Opis naprawy>
Termin realizacji: <Zlecenia - Termin realizacji>', 0, 0, 0);

-- SsZdarzenie: 1 = PrzyjecieDoSerwisu, 2 = Oferta (its date heads the offer report)
insert into Zzzqa_Srw_SlZlStatus (SsId, SsNazwa, SsWysylajEmail, SsWysylajSms, SsIdSzablEmail, SsIdSzablSms, SsZdarzenie) values (1, 'Przyjęte do serwisu', 1, 0, 1, null, 1);
insert into Zzzqa_Srw_SlZlStatus (SsId, SsNazwa, SsWysylajEmail, SsWysylajSms, SsIdSzablEmail, SsIdSzablSms, SsZdarzenie) values (2, 'Oferta wysłana', 0, 0, null, null, 2);

insert into Zzzqa_Srw_ZlStatus (StIdZlecenia, StIdStatus, StData, StUwagi, StWidocznyWww) values (2, 1, '2012-03-01 09:30:00', '', 1);
insert into Zzzqa_Srw_ZlStatus (StIdZlecenia, StIdStatus, StData, StUwagi, StWidocznyWww) values (1, 2, '2012-03-02 14:00:00', '', 1);

-- UsMailPass = SzyfrHaslaU.ZaKoduj("haslo123"), UsLicNr = SzyfrHaslaU.ZaKoduj("1712128") (hex 1A2000: a test licence)
insert into Zzzqa_Wer_Ustawienia (UsId, UsSprOstatnie, UsMailSMTP, UsMailPort, UsMailUser, UsMailPass, UsMailEmail, UsMailName, UsMailCopyUkr, UsLicNr)
values (1, '2012-03-01 08:00:00', '127.0.0.1', 2525, '', 'OAQfAQpFXR0=', 'serwis@example.com', 'Serwis Komputerowy', 'archiwum@example.com', 'YVJdX1RGVw==');
