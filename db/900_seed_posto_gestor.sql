-- Seed rows that start-up reads (MioApplicationBase: Info.Application and Info.Computer):
-- the Gestor application (corAplicacao, Tipo 1 = AplicacaoTipos.Gestor) and this computer as a posto
-- (corPosto, Nome = the host name, the database server being this machine), with the Gestor configured on it
-- (corPostoAplicacao). No activation or usage key is written: the licence check stays in force.
INSERT INTO corAplicacao (`Nome`, `Tipo`, `PC`, `USR`, `deleted`) VALUES ('SIGE3 Gestor', 1, 0, 0, 0);
SET @app = LAST_INSERT_ID();
INSERT INTO corPosto (`Descricao`, `IP`, `Nome`, `PC`, `USR`, `refArmazem`, `refEstablecimento`, `deleted`)
  VALUES ('Este computador', '127.0.0.1', @@hostname, 0, 0, 0, 0, 0);
SET @posto = LAST_INSERT_ID();
INSERT INTO corPostoAplicacao (`ChaveActivacao`, `ChaveUtilizacao`, `PC`, `refAplicacao`, `refPosto`, `USR`, `deleted`)
  VALUES (NULL, NULL, @posto, @app, @posto, 0, 0);
