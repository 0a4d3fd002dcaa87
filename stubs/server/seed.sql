-- Stand-in for the company server that reads the accounting database: the schema of the tables
-- that the terminal asks about, in SQL Server dialect, and a small sample set. The server runs this
-- file through the SqlServerCe stand-in when it creates a new database file.

CREATE TABLE sSklad (ID int IDENTITY(1,1) PRIMARY KEY, IDS nvarchar(20));
CREATE TABLE SkCeny (ID int IDENTITY(1,1) PRIMARY KEY, IDS nvarchar(40));
CREATE TABLE sSTR (ID int IDENTITY(1,1) PRIMARY KEY, IDS nvarchar(20));
CREATE TABLE sCIN (ID int IDENTITY(1,1) PRIMARY KEY, IDS nvarchar(20));
CREATE TABLE sFormUh (ID int IDENTITY(1,1) PRIMARY KEY, IDS nvarchar(40));
CREATE TABLE sUcet (ID int IDENTITY(1,1) PRIMARY KEY, IDS nvarchar(20), Ucet nvarchar(40));
CREATE TABLE sSeznam (ID int IDENTITY(1,1) PRIMARY KEY, IDS nvarchar(40));
CREATE TABLE sCompany (Firma nvarchar(100), ICO nvarchar(20), DIC nvarchar(20), Ulice nvarchar(100), PSC nvarchar(10),
    Obec nvarchar(60), Telefon nvarchar(40), Email nvarchar(100));

CREATE TABLE SKz (ID int IDENTITY(1,1) PRIMARY KEY, IDS nvarchar(40), EAN nvarchar(20), Nazev nvarchar(100),
    SText nvarchar(100), Dodavatel nvarchar(100), MJ nvarchar(10), MJ2Koef float, MJ3Koef float, DPH int,
    RefSklad int, Stavz float, ObjedP float, Rezer float, VNakup float, Popis nvarchar(255),
    Popis2 nvarchar(2000), Cleneni nvarchar(100), RefVPrclen int);
CREATE TABLE SKzCn (ID int IDENTITY(1,1) PRIMARY KEY, RefAg int, RefSkCeny int, ProdejC float);
CREATE TABLE skzpoh (ID int IDENTITY(1,1) PRIMARY KEY, RefSKz int, RelOP int, Datum datetime, PohKc float);

CREATE TABLE AD (ID int IDENTITY(1,1) PRIMARY KEY, ICO nvarchar(20), DIC nvarchar(20), Firma nvarchar(100),
    Jmeno nvarchar(100), Ulice nvarchar(100), PSC nvarchar(10), Obec nvarchar(60), Firma2 nvarchar(100),
    Jmeno2 nvarchar(100), Ulice2 nvarchar(100), PSC2 nvarchar(10), Obec2 nvarchar(60), RefCeny int,
    Splatnost int, Telefon nvarchar(40), GSM nvarchar(40), Email nvarchar(100), Pozn nvarchar(1000),
    RelFormUh int, Sleva float, ADKredit float);
CREATE TABLE ADcn (ID int IDENTITY(1,1) PRIMARY KEY, RefAD int, RefSKz int, Sleva float);
CREATE TABLE OBJ (ID int IDENTITY(1,1) PRIMARY KEY, Cislo nvarchar(32), Datum datetime, DatSplat datetime,
    RefAD int, Firma nvarchar(100), Ulice nvarchar(100), PSC nvarchar(10), Obec nvarchar(60), Firma2 nvarchar(100),
    Jmeno2 nvarchar(100), Ulice2 nvarchar(100), PSC2 nvarchar(10), Obec2 nvarchar(60), RefSTR int, RefCIN int,
    RelFormUh int, Pozn nvarchar(1000), Kc0 float, KcCelkem float, Uzivatel nvarchar(64), DatStorn datetime NULL);
CREATE TABLE OBJpol (ID int IDENTITY(1,1) PRIMARY KEY, RefAg int, RefSKz int, IDS nvarchar(40), Nazev nvarchar(100),
    SText nvarchar(100), MJ nvarchar(10), Mnozstvi float, Dodano float, Cena float, Sleva float, DPH int,
    Kc0 float, KcCelkem float);
CREATE TABLE FA (ID int IDENTITY(1,1) PRIMARY KEY, Cislo nvarchar(32), Datum datetime, DatSplat datetime,
    RefAD int, Firma nvarchar(100), Ulice nvarchar(100), PSC nvarchar(10), Obec nvarchar(60), Firma2 nvarchar(100),
    Jmeno2 nvarchar(100), Ulice2 nvarchar(100), PSC2 nvarchar(10), Obec2 nvarchar(60), RefSTR int, RefCIN int,
    RelFormUh int, Pozn nvarchar(1000), Kc0 float, KcCelkem float, Uzivatel nvarchar(64), DatStorn datetime NULL, KcLikv float, RelTpFak int);
CREATE TABLE FApol (ID int IDENTITY(1,1) PRIMARY KEY, RefAg int, RefSKz int, IDS nvarchar(40), Nazev nvarchar(100),
    SText nvarchar(100), MJ nvarchar(10), Mnozstvi float, Dodano float, Cena float, Sleva float, DPH int,
    Kc0 float, KcCelkem float);

-- The server numbers the documents sent without a number: orders 261nnnnn, invoices 262nnnnn.
CREATE TRIGGER objcislo AFTER INSERT ON OBJ WHEN NEW.Cislo IS NULL OR NEW.Cislo = ''
BEGIN
    UPDATE OBJ SET Cislo = '261' || substr('00000' || NEW.ID, -5) WHERE ID = NEW.ID;
END;
CREATE TRIGGER facislo AFTER INSERT ON FA WHEN NEW.Cislo IS NULL OR NEW.Cislo = ''
BEGIN
    UPDATE FA SET Cislo = '262' || substr('00000' || NEW.ID, -5) WHERE ID = NEW.ID;
END;

INSERT INTO sSklad (IDS) VALUES
('HL'),
('PRODEJNA'),
('VELKO');
INSERT INTO SkCeny (IDS) VALUES
('Prodej'),
('Velkoobchod'),
('Akce');
INSERT INTO sSTR (IDS) VALUES
('LIBEREC'),
('JABLONEC'),
('TURNOV');
INSERT INTO sCIN (IDS) VALUES
('MALOOBCHOD'),
('VELKOOBCHOD'),
('SERVIS');
INSERT INTO sFormUh (IDS) VALUES
('Hotově'),
('Převodem'),
('Dobírka');
INSERT INTO sUcet (IDS, Ucet) VALUES
('KB', '107-4528790217/0100'),
('FIO', '2401865533/2010');
INSERT INTO sSeznam (IDS) VALUES
('Akce'),
('Novinky'),
('Výprodej'),
('Doporučujeme');
INSERT INTO sCompany (Firma, ICO, DIC, Ulice, PSC, Obec, Telefon, Email) VALUES
('Železářství Horák s.r.o.', '27543218', 'CZ27543218', 'Náměstí Míru 12', '460 01', 'Liberec', '+420 485 123 456', 'obchod@zelezarstvi-horak.cz');
-- one SKz row per item and store; the same IDS in two stores for several items
INSERT INTO SKz (IDS, EAN, Nazev, SText, Dodavatel, MJ, MJ2Koef, MJ3Koef, DPH, RefSklad, Stavz, ObjedP, Rezer, VNakup, Popis, Popis2, Cleneni, RefVPrclen) VALUES
('KLD500', '8594012340015', 'Kladivo zámečnické 500 g', 'násada z jasanu', 'Kovo Tábor s.r.o.', 'ks', 6, 24, 21, 1, 35, 10, 2, 148.5, 'Kované kladivo s jasanovou násadou.', 'Zámečnické kladivo z kované oceli, hlava kalená a popouštěná, násada z jasanového dřeva zajištěná klínem. Hmotnost hlavy 500 g, délka 320 mm.', 'Nářadí\Ruční', 1),
('KLD500', '8594012340015', 'Kladivo zámečnické 500 g', 'násada z jasanu', 'Kovo Tábor s.r.o.', 'ks', 6, 24, 21, 2, 8, 0, 1, 148.5, 'Kované kladivo s jasanovou násadou.', 'Zámečnické kladivo z kované oceli, hlava kalená a popouštěná, násada z jasanového dřeva zajištěná klínem. Hmotnost hlavy 500 g, délka 320 mm.', 'Nářadí\Ruční', 1),
('SRB-SADA6', '8594012340022', 'Sada šroubováků 6 dílů', 'ploché a křížové PH', 'Kovo Tábor s.r.o.', 'ks', 6, 36, 21, 1, 14, 0, 0, 219, 'Šroubováky s dvousložkovou rukojetí.', NULL, 'Nářadí\Ruční', NULL),
('SRB-SADA6', '8594012340022', 'Sada šroubováků 6 dílů', 'ploché a křížové PH', 'Kovo Tábor s.r.o.', 'ks', 6, 36, 21, 2, 5, 6, 0, 219, 'Šroubováky s dvousložkovou rukojetí.', NULL, 'Nářadí\Ruční', NULL),
('VRT-AKU18', '8594012340039', 'Aku vrtačka 18 V', '2× baterie 2 Ah, kufr', 'Elektro Kolín s.r.o.', 'ks', 1, 4, 21, 1, 6, 4, 1, 2390, 'Příklepová aku vrtačka 18 V se dvěma bateriemi.', 'Dvourychlostní převodovka, 21 stupňů momentu, LED osvětlení, rychlosklíčidlo 13 mm. Balení: 2 baterie 2 Ah, nabíječka, plastový kufr.', 'Nářadí\Elektrické', 2),
('VRT-AKU18', '8594012340039', 'Aku vrtačka 18 V', '2× baterie 2 Ah, kufr', 'Elektro Kolín s.r.o.', 'ks', 1, 4, 21, 3, 12, 0, 5, 2390, 'Příklepová aku vrtačka 18 V se dvěma bateriemi.', 'Dvourychlostní převodovka, 21 stupňů momentu, LED osvětlení, rychlosklíčidlo 13 mm. Balení: 2 baterie 2 Ah, nabíječka, plastový kufr.', 'Nářadí\Elektrické', 2),
('BRU-125', '8594012340046', 'Úhlová bruska 125 mm', '900 W', 'Elektro Kolín s.r.o.', 'ks', 1, 6, 21, 1, 9, 0, 0, 1150, 'Úhlová bruska 125 mm, 900 W.', NULL, 'Nářadí\Elektrické', NULL),
('VRUT-4X40', '8594012340053', 'Vrut zápustný 4×40 mm', 'pozink, balení 200 ks', 'Spojka Zlín s.r.o.', 'bal', 10, 50, 21, 1, 120, 0, 15, 89.9, NULL, NULL, 'Spojovací materiál\Vruty', NULL),
('VRUT-4X40', '8594012340053', 'Vrut zápustný 4×40 mm', 'pozink, balení 200 ks', 'Spojka Zlín s.r.o.', 'bal', 10, 50, 21, 2, 40, 20, 0, 89.9, NULL, NULL, 'Spojovací materiál\Vruty', NULL),
('HMZ-8', '8594012340060', 'Hmoždinka nylonová 8 mm', 'balení 100 ks', 'Spojka Zlín s.r.o.', 'bal', 10, 100, 21, 1, 85, 0, 0, 64, 'Univerzální hmoždinka do plných i dutých materiálů.', NULL, 'Spojovací materiál\Hmoždinky', 3),
('HMZ-8', '8594012340060', 'Hmoždinka nylonová 8 mm', 'balení 100 ks', 'Spojka Zlín s.r.o.', 'bal', 10, 100, 21, 3, 300, 100, 20, 64, 'Univerzální hmoždinka do plných i dutých materiálů.', NULL, 'Spojovací materiál\Hmoždinky', 3),
('MAT-M12', '8594012340077', 'Matice M12 DIN 934', 'pozink', 'Spojka Zlín s.r.o.', 'ks', 50, 500, 21, 1, 1450, 0, 200, 2.4, NULL, NULL, 'Spojovací materiál\Šrouby a matice', NULL),
('BAR-BILA4', '8594012340084', 'Barva interiérová bílá 4 kg', 'otěruvzdorná, matná', 'Barvy Šumava a.s.', 'ks', 4, 24, 21, 1, 60, 48, 12, 239, 'Malířská barva s vysokou krycí schopností.', 'Otěruvzdorná interiérová barva pro stěny a stropy, vydatnost až 7 m² z 1 kg, ředitelná vodou.', 'Barvy\Interiérové', 1),
('BAR-BILA4', '8594012340084', 'Barva interiérová bílá 4 kg', 'otěruvzdorná, matná', 'Barvy Šumava a.s.', 'ks', 4, 24, 21, 2, 18, 0, 4, 239, 'Malířská barva s vysokou krycí schopností.', 'Otěruvzdorná interiérová barva pro stěny a stropy, vydatnost až 7 m² z 1 kg, ředitelná vodou.', 'Barvy\Interiérové', 1),
('BAR-FAS10', '8594012340091', 'Fasádní barva 10 l', 'silikonová, bílá', 'Barvy Šumava a.s.', 'ks', 1, 24, 21, 1, 11, 0, 3, 1290, NULL, NULL, 'Barvy\Fasádní', NULL),
('LAK-DUB075', '8594012340107', 'Lak na dřevo dub 0,75 l', 'lazura', 'Barvy Šumava a.s.', 'ks', 6, 24, 21, 2, 22, 0, 0, 189, 'Tenkovrstvá lazura v odstínu dub.', NULL, 'Barvy\Laky', 2),
('HAD-12', '8594012340114', 'Zahradní hadice 1/2"', 'čtyřvrstvá, role 50 m', 'Zahrada Hanák s.r.o.', 'm', 25, 50, 21, 1, 250, 0, 50, 19.5, 'Hadice prodávaná na metry.', NULL, 'Zahrada\Hadice', NULL),
('HAD-12', '8594012340114', 'Zahradní hadice 1/2"', 'čtyřvrstvá, role 50 m', 'Zahrada Hanák s.r.o.', 'm', 25, 50, 21, 3, 1000, 0, 0, 19.5, 'Hadice prodávaná na metry.', NULL, 'Zahrada\Hadice', NULL),
('OSV-PARK1', '8594012340121', 'Travní směs parková 1 kg', 'osivo', 'Zahrada Hanák s.r.o.', 'bal', 10, 40, 12, 1, 48, 0, 6, 119, 'Travní směs pro okrasné trávníky.', NULL, 'Zahrada\Osivo', 2),
('SUB-UNI50', '8594012340138', 'Substrát univerzální 50 l', 'rašelinový', 'Zahrada Hanák s.r.o.', 'bal', 1, 39, 12, 2, 30, 39, 0, 99, NULL, NULL, 'Zahrada\Substráty', 3),
('PIL-OCAS', '8594012340145', 'Pila ocaska 450 mm', 'kalené zuby', 'Kovo Tábor s.r.o.', 'ks', 6, 24, 21, 1, 0, 12, 0, 259, NULL, NULL, 'Nářadí\Ruční', NULL);
INSERT INTO SKzCn (RefAg, RefSkCeny, ProdejC) VALUES
(1, 1, 204.9),
(1, 2, 171.9),
(1, 3, 180.9),
(2, 1, 204.9),
(2, 2, 171.9),
(2, 3, 180.9),
(3, 1, 301.9),
(3, 2, 253.9),
(4, 1, 301.9),
(4, 2, 253.9),
(5, 1, 3297.9),
(5, 2, 2771.9),
(6, 1, 3297.9),
(6, 2, 2771.9),
(7, 1, 1586.9),
(7, 2, 1333.9),
(7, 3, 1402.9),
(8, 1, 123.9),
(8, 2, 103.9),
(9, 1, 123.9),
(9, 2, 103.9),
(10, 1, 87.9),
(10, 2, 73.9),
(11, 1, 87.9),
(11, 2, 73.9),
(12, 1, 3.31),
(12, 2, 2.78),
(13, 1, 329.9),
(13, 2, 276.9),
(13, 3, 291.9),
(14, 1, 329.9),
(14, 2, 276.9),
(14, 3, 291.9),
(15, 1, 1779.9),
(15, 2, 1495.9),
(16, 1, 260.9),
(16, 2, 218.9),
(17, 1, 27),
(17, 2, 23),
(17, 3, 24),
(18, 1, 27),
(18, 2, 23),
(18, 3, 24),
(19, 1, 163.9),
(19, 2, 137.9),
(20, 1, 136.9),
(20, 2, 114.9),
(20, 3, 120.9),
(21, 1, 356.9),
(21, 2, 299.9);
INSERT INTO skzpoh (RefSKz, RelOP, Datum, PohKc) VALUES
(1, 1, '2026-03-10 08:30:00', 139.9),
(1, 1, '2026-09-02 10:15:00', 145),
(1, 1, '2026-11-20 07:45:00', 148.5),
(1, 2, '2026-12-05 14:20:00', 204.9),
(2, 1, '2026-11-20 07:45:00', 148.5),
(5, 1, '2026-06-18 09:00:00', 2290),
(5, 1, '2026-10-07 11:30:00', 2390),
(8, 1, '2026-05-04 08:00:00', 84.5),
(8, 1, '2026-11-02 08:10:00', 89.9),
(8, 2, '2026-12-09 16:00:00', 124),
(13, 1, '2026-10-21 09:40:00', 235),
(13, 1, '2026-12-01 09:40:00', 239),
(17, 1, '2026-04-14 13:00:00', 18.9);
INSERT INTO AD (ICO, DIC, Firma, Jmeno, Ulice, PSC, Obec, Firma2, Jmeno2, Ulice2, PSC2, Obec2, RefCeny, Splatnost, Telefon, GSM, Email, Pozn, RelFormUh, Sleva, ADKredit) VALUES
('25896314', 'CZ25896314', 'Stavby Novotný s.r.o.', 'Petr Novotný', 'Husova 15', '460 01', 'Liberec', 'Stavby Novotný s.r.o. – sklad', 'Jan Kříž', 'Průmyslová 8', '463 11', 'Liberec 30', 2, 14, '+420 485 111 222', '+420 603 111 222', 'novotny@stavby-novotny.cz', 'Zboží přebírá jen p. Kříž na skladě.
Fakturovat vždy s číslem zakázky.', 2, 5, 50000),
('', '', 'Truhlářství Dvořák', 'Josef Dvořák', 'Lesní 3', '468 41', 'Tanvald', NULL, NULL, NULL, NULL, NULL, 0, 0, NULL, '+420 724 555 010', NULL, NULL, 1, 0, 0),
('64123587', 'CZ64123587', 'Malíři Svoboda v.o.s.', 'Karel Svoboda', 'Jablonecká 221', '460 05', 'Liberec', NULL, NULL, NULL, NULL, NULL, 3, 21, '+420 485 222 333', '+420 777 222 333', 'info@malirisvoboda.cz', 'Stálý odběratel barev.', 2, 3, 20000),
('28745612', 'CZ28745612', 'Zahradnictví U Lípy s.r.o.', 'Hana Lipová', 'Zahradní 45', '466 01', 'Jablonec nad Nisou', 'Zahradnictví U Lípy – prodejna', 'Hana Lipová', 'Podhorská 12', '466 01', 'Jablonec nad Nisou', 1, 30, '+420 483 444 555', '+420 608 444 555', 'objednavky@ulipy.cz', NULL, 2, 0, 30000),
('00262978', '', 'Obec Horní Kamenice', 'Marek Hrubý', 'Obecní 1', '463 43', 'Horní Kamenice', NULL, NULL, NULL, NULL, NULL, 2, 30, '+420 482 777 100', NULL, 'podatelna@hornikamenice.cz', 'Objednávky přijímat jen s číslem objednávky obce.', 2, 2, 100000),
('', '', 'Marie Černá', 'Marie Černá', 'Na Výsluní 7', '460 15', 'Liberec', NULL, NULL, NULL, NULL, NULL, 0, 0, NULL, '+420 731 987 654', 'marie.cerna@example.cz', NULL, 1, 0, 0),
('47896521', 'CZ47896521', 'Elektro Procházka s.r.o.', 'Tomáš Procházka', 'Tovární 560', '511 01', 'Turnov', NULL, NULL, NULL, NULL, NULL, 2, 14, '+420 481 321 654', '+420 602 321 654', 'prochazka@elektro-prochazka.cz', NULL, 3, 4, 15000),
('70125634', 'CZ70125634', 'Bytové družstvo Jaro', 'Ing. Alena Malá', 'Ruprechtická 1020', '460 14', 'Liberec', 'Bytové družstvo Jaro – údržba', 'Václav Beneš', 'Ruprechtická 1022', '460 14', 'Liberec', 0, 21, '+420 485 654 987', NULL, 'udrzba@bdjaro.cz', NULL, 2, 0, 25000),
('87456123', 'CZ7705124567', 'Pokrývačství Veselý', 'Jiří Veselý', 'Horská 88', '468 22', 'Železný Brod', NULL, NULL, NULL, NULL, NULL, 1, 7, NULL, '+420 739 112 233', 'vesely.strechy@example.cz', 'Platí vždy v hotovosti při odběru.', 1, 0, 0),
('26987451', 'CZ26987451', 'Hotel Pod Ještědem s.r.o.', 'Lucie Horká', 'Ještědská 150', '460 08', 'Liberec', NULL, NULL, NULL, NULL, NULL, 3, 14, '+420 485 369 258', '+420 605 369 258', 'provoz@hotelpodjestedem.cz', NULL, 2, 7, 40000);
INSERT INTO ADcn (RefAD, RefSKz, Sleva) VALUES
(1, 1, 10),
(1, 8, 15),
(3, 13, 8),
(4, 17, 12),
(5, 5, 5);

-- documents without Cislo: the triggers number them
INSERT INTO OBJ (Datum, DatSplat, RefAD, Firma, Ulice, PSC, Obec, Firma2, Jmeno2, Ulice2, PSC2, Obec2, RefSTR, RefCIN, RelFormUh, Pozn, Kc0, KcCelkem, Uzivatel, DatStorn) VALUES
('2026-11-20 09:15:00', '2026-12-04 00:00:00', 1, 'Stavby Novotný s.r.o.', 'Husova 15', '460 01', 'Liberec', 'Stavby Novotný s.r.o. – sklad', 'Jan Kříž', 'Průmyslová 8', '463 11', 'Liberec 30', 1, 1, 2, 'Dodat na sklad Průmyslová.', 5981.2, 7237.25, 'Novák', NULL),
('2026-12-03 10:40:00', '2027-01-02 00:00:00', 4, 'Zahradnictví U Lípy s.r.o.', 'Zahradní 45', '466 01', 'Jablonec nad Nisou', 'Zahradnictví U Lípy – prodejna', 'Hana Lipová', 'Podhorská 12', '466 01', 'Jablonec nad Nisou', 1, 1, 2, NULL, 14091.2, 15818.59, 'Novák', NULL),
('2026-12-11 13:05:00', '2027-01-01 00:00:00', 3, 'Malíři Svoboda v.o.s.', 'Jablonecká 221', '460 05', 'Liberec', NULL, NULL, NULL, NULL, NULL, 1, 1, 2, 'Odběr osobně.', 4787.98, 5793.45, 'Novák', NULL),
('2026-12-12 08:20:00', '2026-12-12 00:00:00', 2, 'Truhlářství Dvořák', 'Lesní 3', '468 41', 'Tanvald', NULL, NULL, NULL, NULL, NULL, 1, 1, 1, 'Zákazník objednávku zrušil.', 301.9, 365.3, 'Novák', '2026-12-12 15:30:00'),
('2026-12-10 11:00:00', '2027-01-09 00:00:00', 5, 'Obec Horní Kamenice', 'Obecní 1', '463 43', 'Horní Kamenice', NULL, NULL, NULL, NULL, NULL, 1, 2, 2, 'Obj. obce č. 41/2026', 3086.21, 3734.32, 'Svobodová', NULL);
INSERT INTO OBJpol (RefAg, RefSKz, IDS, Nazev, SText, MJ, Mnozstvi, Dodano, Cena, Sleva, DPH, Kc0, KcCelkem) VALUES
(1, 1, 'KLD500', 'Kladivo zámečnické 500 g', 'násada z jasanu', 'ks', 10, 10, 171.9, 10, 21, 1547.1, 1871.99),
(1, 8, 'VRUT-4X40', 'Vrut zápustný 4×40 mm', 'pozink, balení 200 ks', 'bal', 20, 20, 103.9, 15, 21, 1766.3, 2137.22),
(1, 7, 'BRU-125', 'Úhlová bruska 125 mm', '900 W', 'ks', 2, 2, 1333.9, 0, 21, 2667.8, 3228.04),
(2, 20, 'SUB-UNI50', 'Substrát univerzální 50 l', 'rašelinový', 'bal', 100, 60, 136.9, 12, 12, 12047.2, 13492.86),
(2, 17, 'HAD-12', 'Zahradní hadice 1/2"', 'čtyřvrstvá, role 50 m', 'm', 15, 15, 27, 0, 21, 405, 490.05),
(2, 19, 'OSV-PARK1', 'Travní směs parková 1 kg', 'osivo', 'bal', 10, 0, 163.9, 0, 12, 1639, 1835.68),
(3, 13, 'BAR-BILA4', 'Barva interiérová bílá 4 kg', 'otěruvzdorná, matná', 'ks', 12, 0, 291.9, 8, 21, 3222.58, 3899.32),
(3, 16, 'LAK-DUB075', 'Lak na dřevo dub 0,75 l', 'lazura', 'ks', 6, 0, 260.9, 0, 21, 1565.4, 1894.13),
(4, 3, 'SRB-SADA6', 'Sada šroubováků 6 dílů', 'ploché a křížové PH', 'ks', 1, 0, 301.9, 0, 21, 301.9, 365.3),
(5, 5, 'VRT-AKU18', 'Aku vrtačka 18 V', '2× baterie 2 Ah, kufr', 'ks', 1, 0, 2771.9, 5, 21, 2633.31, 3186.31),
(5, 11, 'HMZ-8', 'Hmoždinka nylonová 8 mm', 'balení 100 ks', 'bal', 5, 0, 73.9, 0, 21, 369.5, 447.1),
(5, 12, 'MAT-M12', 'Matice M12 DIN 934', 'pozink', 'ks', 30, 0, 2.78, 0, 21, 83.4, 100.91);
INSERT INTO FA (Datum, DatSplat, RefAD, Firma, Ulice, PSC, Obec, Firma2, Jmeno2, Ulice2, PSC2, Obec2, RefSTR, RefCIN, RelFormUh, Pozn, Kc0, KcCelkem, Uzivatel, DatStorn, KcLikv, RelTpFak) VALUES
('2026-10-15 10:20:00', '2026-10-29 00:00:00', 1, 'Stavby Novotný s.r.o.', 'Husova 15', '460 01', 'Liberec', 'Stavby Novotný s.r.o. – sklad', 'Jan Kříž', 'Průmyslová 8', '463 11', 'Liberec 30', 1, 2, 2, NULL, 4040.4, 4888.89, 'Svobodová', NULL, 4888.89, 1),
('2026-11-10 09:00:00', '2026-11-24 00:00:00', 1, 'Stavby Novotný s.r.o.', 'Husova 15', '460 01', 'Liberec', 'Stavby Novotný s.r.o. – sklad', 'Jan Kříž', 'Průmyslová 8', '463 11', 'Liberec 30', 1, 2, 2, 'Částečně uhrazeno.', 5543.8, 6708, 'Svobodová', NULL, 2000, 1),
('2026-09-01 14:10:00', '2026-09-15 00:00:00', 1, 'Stavby Novotný s.r.o.', 'Husova 15', '460 01', 'Liberec', 'Stavby Novotný s.r.o. – sklad', 'Jan Kříž', 'Průmyslová 8', '463 11', 'Liberec 30', 1, 2, 2, NULL, 739, 894.19, 'Svobodová', NULL, 0, 1),
('2026-12-11 12:00:00', '2026-12-25 00:00:00', 1, 'Stavby Novotný s.r.o.', 'Husova 15', '460 01', 'Liberec', 'Stavby Novotný s.r.o. – sklad', 'Jan Kříž', 'Průmyslová 8', '463 11', 'Liberec 30', 1, 1, 2, 'K objednávce 26100001.', 5981.2, 7237.25, 'Novák', NULL, 7237.25, 1),
('2026-12-10 15:30:00', '2026-12-31 00:00:00', 3, 'Malíři Svoboda v.o.s.', 'Jablonecká 221', '460 05', 'Liberec', NULL, NULL, NULL, NULL, NULL, 1, 1, 2, NULL, 11723, 14184.83, 'Svobodová', NULL, 14184.83, 1),
('2026-11-05 10:00:00', '2026-11-30 00:00:00', 4, 'Zahradnictví U Lípy s.r.o.', 'Zahradní 45', '466 01', 'Jablonec nad Nisou', 'Zahradnictví U Lípy – prodejna', 'Hana Lipová', 'Podhorská 12', '466 01', 'Jablonec nad Nisou', 2, 1, 2, NULL, 6023.6, 6746.43, 'Dvořáková', NULL, 6746.43, 1),
('2026-12-12 16:45:00', '2026-12-12 00:00:00', 2, 'Truhlářství Dvořák', 'Lesní 3', '468 41', 'Tanvald', NULL, NULL, NULL, NULL, NULL, 1, 1, 1, NULL, 505.7, 611.9, 'Svobodová', NULL, 0, 1),
('2026-12-13 09:30:00', '2027-01-12 00:00:00', 5, 'Obec Horní Kamenice', 'Obecní 1', '463 43', 'Horní Kamenice', NULL, NULL, NULL, NULL, NULL, 1, 2, 2, NULL, 1199.6, 1451.52, 'Svobodová', NULL, 1451.52, 1),
('2026-12-10 08:00:00', '2026-12-24 00:00:00', 3, 'Malíři Svoboda v.o.s.', 'Jablonecká 221', '460 05', 'Liberec', NULL, NULL, NULL, NULL, NULL, 1, 1, 2, 'Stornováno, vystavena znovu.', 10679.4, 12922.07, 'Svobodová', '2026-12-10 09:00:00', 12922.07, 1);
INSERT INTO FApol (RefAg, RefSKz, IDS, Nazev, SText, MJ, Mnozstvi, Dodano, Cena, Sleva, DPH, Kc0, KcCelkem) VALUES
(1, 8, 'VRUT-4X40', 'Vrut zápustný 4×40 mm', 'pozink, balení 200 ks', 'bal', 40, 40, 103.9, 15, 21, 3532.6, 4274.45),
(1, 3, 'SRB-SADA6', 'Sada šroubováků 6 dílů', 'ploché a křížové PH', 'ks', 2, 2, 253.9, 0, 21, 507.8, 614.44),
(2, 5, 'VRT-AKU18', 'Aku vrtačka 18 V', '2× baterie 2 Ah, kufr', 'ks', 2, 2, 2771.9, 0, 21, 5543.8, 6708),
(3, 10, 'HMZ-8', 'Hmoždinka nylonová 8 mm', 'balení 100 ks', 'bal', 10, 10, 73.9, 0, 21, 739, 894.19),
(4, 1, 'KLD500', 'Kladivo zámečnické 500 g', 'násada z jasanu', 'ks', 10, 10, 171.9, 10, 21, 1547.1, 1871.99),
(4, 8, 'VRUT-4X40', 'Vrut zápustný 4×40 mm', 'pozink, balení 200 ks', 'bal', 20, 20, 103.9, 15, 21, 1766.3, 2137.22),
(4, 7, 'BRU-125', 'Úhlová bruska 125 mm', '900 W', 'ks', 2, 2, 1333.9, 0, 21, 2667.8, 3228.04),
(5, 15, 'BAR-FAS10', 'Fasádní barva 10 l', 'silikonová, bílá', 'ks', 6, 6, 1779.9, 0, 21, 10679.4, 12922.07),
(5, 16, 'LAK-DUB075', 'Lak na dřevo dub 0,75 l', 'lazura', 'ks', 4, 4, 260.9, 0, 21, 1043.6, 1262.76),
(6, 20, 'SUB-UNI50', 'Substrát univerzální 50 l', 'rašelinový', 'bal', 50, 50, 136.9, 12, 12, 6023.6, 6746.43),
(7, 14, 'BAR-BILA4', 'Barva interiérová bílá 4 kg', 'otěruvzdorná, matná', 'ks', 1, 1, 329.9, 0, 21, 329.9, 399.18),
(7, 10, 'HMZ-8', 'Hmoždinka nylonová 8 mm', 'balení 100 ks', 'bal', 2, 2, 87.9, 0, 21, 175.8, 212.72),
(8, 21, 'PIL-OCAS', 'Pila ocaska 450 mm', 'kalené zuby', 'ks', 4, 4, 299.9, 0, 21, 1199.6, 1451.52),
(9, 15, 'BAR-FAS10', 'Fasádní barva 10 l', 'silikonová, bílá', 'ks', 6, 6, 1779.9, 0, 21, 10679.4, 12922.07);
