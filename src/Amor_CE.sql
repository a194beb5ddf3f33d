-- Schema of the database Amor_CE.sdf: the sheet (ArkInwWspolny), the count records
-- (ArkInwSpisane) and the plants (SZaklWspolny).
CREATE TABLE ArkInwWspolny (
    Rok int NOT NULL DEFAULT 0,
    KodKreskowy nvarchar(40) NOT NULL DEFAULT '',
    KodInwMob nvarchar(3) NOT NULL DEFAULT '',
    KRST int NOT NULL DEFAULT 0,
    NrInw nvarchar(10) NOT NULL DEFAULT '',
    Nazwa nvarchar(40) NOT NULL DEFAULT '',
    ZakOld int NOT NULL DEFAULT 0,
    ZakNew int NOT NULL DEFAULT 0,
    Uwagi nvarchar(60) NOT NULL DEFAULT '',
    WskEdycji bit NOT NULL DEFAULT 0,
    SyMod int NOT NULL DEFAULT 0,
    Lokalizacja int NOT NULL DEFAULT 0,
    LokalizacjaOld int NOT NULL DEFAULT 0,
    LP int NOT NULL DEFAULT 0,
    Ilosc int NOT NULL DEFAULT 0
);

CREATE TABLE ArkInwSpisane (
    KodKreskowy nvarchar(40) NOT NULL DEFAULT '',
    Nazwa nvarchar(40) NOT NULL DEFAULT '',
    ZakNew int NOT NULL DEFAULT 0,
    Uwagi nvarchar(60) NOT NULL DEFAULT '',
    DataSpis datetime NOT NULL DEFAULT CURRENT_TIMESTAMP
);

CREATE TABLE SZaklWspolny (
    SZaklWspolny int NOT NULL DEFAULT 0,
    Nazwa nvarchar(40) NOT NULL DEFAULT ''
);
