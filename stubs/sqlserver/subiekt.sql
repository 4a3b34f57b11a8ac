-- Stand-in for Subiekt GT's own tables (SQL Server), only the columns SynoFen reads.
create table kh__Kontrahent (
    fId int primary key,
    fEmail nvarchar(255),
    fTelefon1 nvarchar(35)
);

create table adr__Ewid (
    adr_Id int primary key,
    adr_IdObiektu int,
    adr_TypAdresu int,
    adr_Nazwa nvarchar(50),
    adr_NazwaPelna nvarchar(255),
    adr_Adres nvarchar(60),
    adr_Kod nvarchar(8),
    adr_Miejscowosc nvarchar(40),
    adr_NIP nvarchar(20),
    adr_Telefon nvarchar(35),
    adr_EMail nvarchar(255),
    adr_NrKontaryktuTel nvarchar(35)
);

create table pk__Pracownik (
    pk_Id int primary key,
    pk_Imie nvarchar(20),
    pk_Nazwisko nvarchar(51),
    pk_Telefon nvarchar(35),
    pk_Email nvarchar(255)
);

create table tw__Towar (
    tw_Id int primary key,
    tw_Nazwa nvarchar(50),
    tw_JednMiary nvarchar(10)
);
