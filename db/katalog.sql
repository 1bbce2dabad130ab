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

/* === 005 basket === */

/* === 005 sending === */
