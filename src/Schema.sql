-- SynoFen: the add-on's own tables (Zzzqa_*) in the Subiekt GT database.
-- Identity columns are "int primary key" filled by AFTER INSERT triggers (SQLite stand-in; on SQL Server use "int identity primary key" instead).

create table Zzzqa_Srw_Zlecenie (
    ZcId int primary key,
    ZcIdKh int,
    ZcIdPracownika int,
    ZcIdUrzadzenia int,
    ZcStatus int,
    ZcNumer int,
    ZcNumerPelny nvarchar(30),
    ZcOpisNaprawy ntext,
    ZcTerminRealizacji nvarchar(100),
    ZcLaczneOfert bit,
    ZcWielotemat bit
);
create trigger Zzzqa_Srw_Zlecenie_Id after insert on Zzzqa_Srw_Zlecenie when NEW.ZcId is null
begin update Zzzqa_Srw_Zlecenie set ZcId = NEW.rowid where rowid = NEW.rowid; end;

create table Zzzqa_Srw_ZlStatus (
    StIdZlecenia int,
    StIdStatus int,
    StData datetime,
    StUwagi nvarchar(255),
    StWidocznyWww bit
);

create table Zzzqa_Srw_SlZlStatus (
    SsId int primary key,
    SsNazwa nvarchar(100),
    SsWysylajEmail bit,
    SsWysylajSms bit,
    SsIdSzablEmail int null,
    SsIdSzablSms int null,
    SsZdarzenie int
);
create trigger Zzzqa_Srw_SlZlStatus_Id after insert on Zzzqa_Srw_SlZlStatus when NEW.SsId is null
begin update Zzzqa_Srw_SlZlStatus set SsId = NEW.rowid where rowid = NEW.rowid; end;

create table Zzzqa_Srw_Szablony (
    SzId int primary key,
    SzNazwa nvarchar(100),
    SzTypWiad int,
    SzTemat ntext,
    SzTresc ntext,
    SzPriorytet int,
    SzPotwOdcz bit,
    SzIsHtml bit
);
create trigger Zzzqa_Srw_Szablony_Id after insert on Zzzqa_Srw_Szablony when NEW.SzId is null
begin update Zzzqa_Srw_Szablony set SzId = NEW.rowid where rowid = NEW.rowid; end;

create table Zzzqa_Srw_SlTekstow (
    TsId int primary key,
    TsTyp int,
    TsIdPola int,
    TsOpis nvarchar(255)
);
create trigger Zzzqa_Srw_SlTekstow_Id after insert on Zzzqa_Srw_SlTekstow when NEW.TsId is null
begin update Zzzqa_Srw_SlTekstow set TsId = NEW.rowid where rowid = NEW.rowid; end;

create table Zzzqa_Srw_Urzadzenie (
    UzId int primary key,
    UzNazwa nvarchar(255),
    UzProducent nvarchar(100),
    UzModel nvarchar(100),
    UzNrSeryjny nvarchar(100),
    UzDataProdukcji datetime
);
create trigger Zzzqa_Srw_Urzadzenie_Id after insert on Zzzqa_Srw_Urzadzenie when NEW.UzId is null
begin update Zzzqa_Srw_Urzadzenie set UzId = NEW.rowid where rowid = NEW.rowid; end;

create table Zzzqa_Srw_Teksty (
    TeIdZlecenia int,
    TeIdPola int,
    TeTyp int,
    TeOpis ntext
);

create table Zzzqa_Srw_ZlWycena (
    WyIdZlecenia int,
    WyIdTowaru int,
    WyTypWyceny int,
    WyIlosc decimal(18,4),
    WyCenaNetto decimal(18,4)
);

create table Zzzqa_Wer_Ustawienia (
    UsId int primary key,
    UsSprOstatnie datetime,
    UsMailSMTP nvarchar(100),
    UsMailPort int,
    UsMailUser nvarchar(100),
    UsMailPass nvarchar(255),
    UsMailEmail nvarchar(100),
    UsMailName nvarchar(100),
    UsMailCopyUkr nvarchar(100),
    UsLicNr nvarchar(255),
    UsLicNazwa nvarchar(255),
    UsLicUlica nvarchar(100),
    UsLicNrDomu nvarchar(20),
    UsLicNrLokalu nvarchar(20),
    UsLicKodPt nvarchar(10),
    UsLicMiejsc nvarchar(100),
    UsLicPoczta nvarchar(100),
    UsLicNip nvarchar(20),
    UsLicRegon nvarchar(20),
    UsLicTel nvarchar(50),
    UsLicKlucz nvarchar(255),
    PelmeToId int,
    PelmeToIdBazy nvarchar(100),
    PelmeToProgram nvarchar(255),
    PelmeToConnectionString ntext,
    PelmeToWerBD nvarchar(50),
    PelmeToProYYYY nvarchar(4),
    PelmeToProMM nvarchar(2),
    PelmeToProNr nvarchar(20),
    PelmeToPrwMM nvarchar(2),
    PelmeToPrwDD nvarchar(2),
    PelmeToKLNaz1 nvarchar(255),
    PelmeToKLNaz2 nvarchar(255),
    PelmeToKLNaz3 nvarchar(255),
    PelmeToOpisBDPrgDat nvarchar(255),
    PelmeToOpisDlaProg nvarchar(255)
);
create trigger Zzzqa_Wer_Ustawienia_Id after insert on Zzzqa_Wer_Ustawienia when NEW.UsId is null
begin update Zzzqa_Wer_Ustawienia set UsId = NEW.rowid where rowid = NEW.rowid; end;
