-- tblAcessoTimeUtilizador: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblAcessoTimeUtilizador (
  `AcessoTimeUtilizadorID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `refutilizador` BIGINT NOT NULL DEFAULT 0,
  `refAcessoRegra` BIGINT NOT NULL DEFAULT 0,
  `Tipo` INT NOT NULL DEFAULT 0,
  `Quantidade` INT NOT NULL DEFAULT 0,
  `QuantidadeActual` INT NOT NULL DEFAULT 0,
  `DI` DATETIME(3) NOT NULL DEFAULT '1900-01-01',
  `DF` DATETIME(3) NOT NULL DEFAULT '1900-01-01',
  `HI` DATETIME(3) NOT NULL DEFAULT '1900-01-01',
  `HF` DATETIME(3) NOT NULL DEFAULT '1900-01-01',
  `Ordem` INT NOT NULL DEFAULT 0,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblAcessoTimeUtilizador_Select(IN p_ID BIGINT) SELECT * FROM tblAcessoTimeUtilizador WHERE `AcessoTimeUtilizadorID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblAcessoTimeUtilizador_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblAcessoTimeUtilizador WHERE `AcessoTimeUtilizadorID` = p_ID //
CREATE PROCEDURE tblAcessoTimeUtilizador_SelectAll() SELECT * FROM tblAcessoTimeUtilizador WHERE deleted = 0 //
CREATE PROCEDURE tblAcessoTimeUtilizador_SelectAllIncludingDeleteds() SELECT * FROM tblAcessoTimeUtilizador //
CREATE PROCEDURE tblAcessoTimeUtilizador_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblAcessoTimeUtilizador WHERE UPD > p_UPD //
CREATE PROCEDURE tblAcessoTimeUtilizador_Insert(IN p_refutilizador BIGINT, IN p_refAcessoRegra BIGINT, IN p_Tipo INT, IN p_Quantidade INT, IN p_QuantidadeActual INT, IN p_DI DATETIME(3), IN p_DF DATETIME(3), IN p_HI DATETIME(3), IN p_HF DATETIME(3), IN p_Ordem INT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblAcessoTimeUtilizador (`refutilizador`, `refAcessoRegra`, `Tipo`, `Quantidade`, `QuantidadeActual`, `DI`, `DF`, `HI`, `HF`, `Ordem`, `PC`, `USR`, `deleted`) VALUES (p_refutilizador, p_refAcessoRegra, p_Tipo, p_Quantidade, p_QuantidadeActual, p_DI, p_DF, p_HI, p_HF, p_Ordem, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblAcessoTimeUtilizador_InsertTable(IN p_refutilizador BIGINT, IN p_refAcessoRegra BIGINT, IN p_Tipo INT, IN p_Quantidade INT, IN p_QuantidadeActual INT, IN p_DI DATETIME(3), IN p_DF DATETIME(3), IN p_HI DATETIME(3), IN p_HF DATETIME(3), IN p_Ordem INT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblAcessoTimeUtilizador (`refutilizador`, `refAcessoRegra`, `Tipo`, `Quantidade`, `QuantidadeActual`, `DI`, `DF`, `HI`, `HF`, `Ordem`, `PC`, `USR`, `deleted`) VALUES (p_refutilizador, p_refAcessoRegra, p_Tipo, p_Quantidade, p_QuantidadeActual, p_DI, p_DF, p_HI, p_HF, p_Ordem, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblAcessoTimeUtilizador_Update(IN p_ID BIGINT, IN p_refutilizador BIGINT, IN p_refAcessoRegra BIGINT, IN p_Tipo INT, IN p_Quantidade INT, IN p_QuantidadeActual INT, IN p_DI DATETIME(3), IN p_DF DATETIME(3), IN p_HI DATETIME(3), IN p_HF DATETIME(3), IN p_Ordem INT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblAcessoTimeUtilizador SET `refutilizador` = p_refutilizador, `refAcessoRegra` = p_refAcessoRegra, `Tipo` = p_Tipo, `Quantidade` = p_Quantidade, `QuantidadeActual` = p_QuantidadeActual, `DI` = p_DI, `DF` = p_DF, `HI` = p_HI, `HF` = p_HF, `Ordem` = p_Ordem, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `AcessoTimeUtilizadorID` = p_ID //
CREATE PROCEDURE tblAcessoTimeUtilizador_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblAcessoTimeUtilizador SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `AcessoTimeUtilizadorID` = p_ID //
CREATE PROCEDURE tblAcessoTimeUtilizador_Purge(IN p_ID BIGINT) DELETE FROM tblAcessoTimeUtilizador WHERE `AcessoTimeUtilizadorID` = p_ID //
CREATE PROCEDURE tblAcessoTimeUtilizador_SelectByUtilizador(IN p_refutilizador BIGINT) SELECT * FROM tblAcessoTimeUtilizador WHERE `refutilizador` = p_refutilizador AND deleted = 0 ORDER BY `Ordem` //
CREATE PROCEDURE tblAcessoTimeUtilizador_SelectRowByAcessoRegra(IN p_AcessoRegraID BIGINT) SELECT * FROM tblAcessoTimeUtilizador WHERE `refAcessoRegra` = p_AcessoRegraID AND deleted = 0 //
DELIMITER ;
