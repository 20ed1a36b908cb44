-- tblRelogioRegisto: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblRelogioRegisto (
  `RelogioRegistoID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `refUtilizador` BIGINT NOT NULL DEFAULT 0,
  `refRelogioMotivo` BIGINT NOT NULL DEFAULT 0,
  `refPontoAcesso` BIGINT NOT NULL DEFAULT 0,
  `Data` DATETIME(3) NOT NULL DEFAULT '1900-01-01',
  `InOut` INT NOT NULL DEFAULT 0,
  `Tipo` INT NOT NULL DEFAULT 0,
  `Operador` TEXT NULL,
  `Evento` TEXT NULL,
  `Obs` TEXT NULL,
  `ContaHorario` TINYINT(1) NOT NULL DEFAULT 0,
  `Valido` TINYINT(1) NOT NULL DEFAULT 0,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
CREATE TABLE tblRelogioRegistoHistorico AS SELECT * FROM tblRelogioRegisto WHERE 1 = 0;
ALTER TABLE tblRelogioRegistoHistorico MODIFY `RelogioRegistoID` BIGINT NOT NULL, ADD `HistoricoData` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3);
DELIMITER //
CREATE PROCEDURE tblRelogioRegisto_Select(IN p_ID BIGINT) SELECT * FROM tblRelogioRegisto WHERE `RelogioRegistoID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblRelogioRegisto_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblRelogioRegisto WHERE `RelogioRegistoID` = p_ID //
CREATE PROCEDURE tblRelogioRegisto_SelectAll() SELECT * FROM tblRelogioRegisto WHERE deleted = 0 //
CREATE PROCEDURE tblRelogioRegisto_SelectAllIncludingDeleteds() SELECT * FROM tblRelogioRegisto //
CREATE PROCEDURE tblRelogioRegisto_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblRelogioRegisto WHERE UPD > p_UPD //
CREATE PROCEDURE tblRelogioRegisto_Insert(IN p_refUtilizador BIGINT, IN p_refRelogioMotivo BIGINT, IN p_refPontoAcesso BIGINT, IN p_Data DATETIME(3), IN p_InOut INT, IN p_Tipo INT, IN p_Operador TEXT, IN p_Evento TEXT, IN p_Obs TEXT, IN p_ContaHorario TINYINT(1), IN p_Valido TINYINT(1), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblRelogioRegisto (`refUtilizador`, `refRelogioMotivo`, `refPontoAcesso`, `Data`, `InOut`, `Tipo`, `Operador`, `Evento`, `Obs`, `ContaHorario`, `Valido`, `PC`, `USR`, `deleted`) VALUES (p_refUtilizador, p_refRelogioMotivo, p_refPontoAcesso, p_Data, p_InOut, p_Tipo, p_Operador, p_Evento, p_Obs, p_ContaHorario, p_Valido, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblRelogioRegisto_InsertTable(IN p_refUtilizador BIGINT, IN p_refRelogioMotivo BIGINT, IN p_refPontoAcesso BIGINT, IN p_Data DATETIME(3), IN p_InOut INT, IN p_Tipo INT, IN p_Operador TEXT, IN p_Evento TEXT, IN p_Obs TEXT, IN p_ContaHorario TINYINT(1), IN p_Valido TINYINT(1), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblRelogioRegisto (`refUtilizador`, `refRelogioMotivo`, `refPontoAcesso`, `Data`, `InOut`, `Tipo`, `Operador`, `Evento`, `Obs`, `ContaHorario`, `Valido`, `PC`, `USR`, `deleted`) VALUES (p_refUtilizador, p_refRelogioMotivo, p_refPontoAcesso, p_Data, p_InOut, p_Tipo, p_Operador, p_Evento, p_Obs, p_ContaHorario, p_Valido, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblRelogioRegisto_Update(IN p_ID BIGINT, IN p_refUtilizador BIGINT, IN p_refRelogioMotivo BIGINT, IN p_refPontoAcesso BIGINT, IN p_Data DATETIME(3), IN p_InOut INT, IN p_Tipo INT, IN p_Operador TEXT, IN p_Evento TEXT, IN p_Obs TEXT, IN p_ContaHorario TINYINT(1), IN p_Valido TINYINT(1), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblRelogioRegisto SET `refUtilizador` = p_refUtilizador, `refRelogioMotivo` = p_refRelogioMotivo, `refPontoAcesso` = p_refPontoAcesso, `Data` = p_Data, `InOut` = p_InOut, `Tipo` = p_Tipo, `Operador` = p_Operador, `Evento` = p_Evento, `Obs` = p_Obs, `ContaHorario` = p_ContaHorario, `Valido` = p_Valido, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `RelogioRegistoID` = p_ID //
CREATE PROCEDURE tblRelogioRegisto_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblRelogioRegisto SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `RelogioRegistoID` = p_ID //
CREATE PROCEDURE tblRelogioRegisto_Purge(IN p_ID BIGINT) DELETE FROM tblRelogioRegisto WHERE `RelogioRegistoID` = p_ID //
CREATE PROCEDURE tblRelogioRegisto_SelectByUtilizadorPeriodo(IN p_refUtilizador BIGINT, IN p_inicio DATETIME(3), IN p_fim DATETIME(3)) SELECT * FROM tblRelogioRegisto WHERE `refUtilizador` = p_refUtilizador AND `Data` >= DATE(p_inicio) AND `Data` < DATE(p_fim) + INTERVAL 1 DAY AND deleted = 0 ORDER BY `Data` //
CREATE PROCEDURE GetDataMin() SELECT COALESCE(MIN(`Data`), NOW(3)) FROM tblRelogioRegisto WHERE deleted = 0 //
CREATE PROCEDURE tblRelogioRegisto_Historico(IN p_ID BIGINT) BEGIN INSERT INTO tblRelogioRegistoHistorico SELECT r.*, NOW(3) FROM tblRelogioRegisto r WHERE r.`RelogioRegistoID` = p_ID; SELECT ROW_COUNT(); END //
DELIMITER ;
