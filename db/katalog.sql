/* Schemat bazy EVLEVIAKatalog (Firebird 3, WIN1250). */
SET TERM ^ ;
SET TERM ; ^

/* === 004 katshow === */
CREATE TABLE KONFIG (
  KLUCZ VARCHAR(40) NOT NULL PRIMARY KEY,
  WARTOSC VARCHAR(250)
);
INSERT INTO KONFIG (KLUCZ, WARTOSC) VALUES ('WERSJA_BAZY', '1');
COMMIT;

/* === 001 prisanex === */

/* === 002 sellarex core === */

/* === 002 web service === */

/* === 002 receivables === */

/* === 002 invoices === */

/* === 002 imports === */
/* Stany magazynowe (sellarex.OpenStan): ilość towaru TOWKOD w oddziale/magazynie FIRKOD. */
CREATE TABLE STANY (
  TOWKOD VARCHAR(25) NOT NULL,
  FIRKOD VARCHAR(60) NOT NULL,
  ILOSC NUMERIC(15,3),
  DATA_AKT DATE,
  PRIMARY KEY (TOWKOD, FIRKOD)
);
/* Import stanów (frmImpStany): IMP - wiersze pliku o stałej szerokości (tworzona od nowa przy każdym
   imporcie), IMPN - nagłówek bieżącego importu, STANY_ARCHIW - historia importów z datami. */
CREATE TABLE IMP (LINIA_STANU_MAG VARCHAR(1000), DATA_IMPORTU TIMESTAMP DEFAULT CURRENT_TIMESTAMP);
CREATE TABLE IMPN (GRUPA VARCHAR(60), DATA_AKT DATE);
INSERT INTO IMPN (GRUPA, DATA_AKT) VALUES ('', NULL);
CREATE TABLE STANY_ARCHIW (GRUPA VARCHAR(60), DATA_AKT DATE);
COMMIT;
SET TERM ^ ;
/* Wiersz pozycji: kolumny 1-25 kod towaru, 26-40 ilość. IMP czytana przez EXECUTE STATEMENT,
   bo import usuwa i tworzy ją od nowa (zależność procedury zablokowałaby DROP TABLE). */
CREATE PROCEDURE PP_STANY_Z_IMPORTU
AS
DECLARE VARIABLE G VARCHAR(60);
DECLARE VARIABLE D DATE;
DECLARE VARIABLE L VARCHAR(1000);
BEGIN
  SELECT FIRST 1 TRIM(GRUPA), DATA_AKT FROM IMPN INTO :G, :D;
  DELETE FROM STANY WHERE FIRKOD = :G;
  FOR EXECUTE STATEMENT 'SELECT LINIA_STANU_MAG FROM IMP' INTO :L DO
    IF (TRIM(SUBSTRING(L FROM 1 FOR 25)) <> '') THEN
      UPDATE OR INSERT INTO STANY (TOWKOD, FIRKOD, ILOSC, DATA_AKT)
        VALUES (TRIM(SUBSTRING(:L FROM 1 FOR 25)), :G, CAST(TRIM(SUBSTRING(:L FROM 26 FOR 15)) AS NUMERIC(15,3)), :D);
END^
SET TERM ; ^
COMMIT;

/* === 005 basket === */

/* === 005 sending === */
