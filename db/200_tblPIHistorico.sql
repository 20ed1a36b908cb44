-- tblPIHistorico: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblPIHistorico (
  `PIHistoricoID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `refPIUtilizador` BIGINT NOT NULL DEFAULT 0,
  `refAnoLectivo` BIGINT NOT NULL DEFAULT 0,
  `refAnoEscolar` BIGINT NOT NULL DEFAULT 0,
  `Estado` INT NOT NULL DEFAULT 0,
  `Data` DATETIME(3) NOT NULL DEFAULT '1900-01-01',
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblPIHistorico_Select(IN p_ID BIGINT) SELECT * FROM tblPIHistorico WHERE `PIHistoricoID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblPIHistorico_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblPIHistorico WHERE `PIHistoricoID` = p_ID //
CREATE PROCEDURE tblPIHistorico_SelectAll() SELECT * FROM tblPIHistorico WHERE deleted = 0 //
CREATE PROCEDURE tblPIHistorico_SelectAllIncludingDeleteds() SELECT * FROM tblPIHistorico //
CREATE PROCEDURE tblPIHistorico_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblPIHistorico WHERE UPD > p_UPD //
CREATE PROCEDURE tblPIHistorico_Insert(IN p_refPIUtilizador BIGINT, IN p_refAnoLectivo BIGINT, IN p_refAnoEscolar BIGINT, IN p_Estado INT, IN p_Data DATETIME(3), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblPIHistorico (`refPIUtilizador`, `refAnoLectivo`, `refAnoEscolar`, `Estado`, `Data`, `PC`, `USR`, `deleted`) VALUES (p_refPIUtilizador, p_refAnoLectivo, p_refAnoEscolar, p_Estado, p_Data, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblPIHistorico_InsertTable(IN p_refPIUtilizador BIGINT, IN p_refAnoLectivo BIGINT, IN p_refAnoEscolar BIGINT, IN p_Estado INT, IN p_Data DATETIME(3), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblPIHistorico (`refPIUtilizador`, `refAnoLectivo`, `refAnoEscolar`, `Estado`, `Data`, `PC`, `USR`, `deleted`) VALUES (p_refPIUtilizador, p_refAnoLectivo, p_refAnoEscolar, p_Estado, p_Data, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblPIHistorico_Update(IN p_ID BIGINT, IN p_refPIUtilizador BIGINT, IN p_refAnoLectivo BIGINT, IN p_refAnoEscolar BIGINT, IN p_Estado INT, IN p_Data DATETIME(3), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblPIHistorico SET `refPIUtilizador` = p_refPIUtilizador, `refAnoLectivo` = p_refAnoLectivo, `refAnoEscolar` = p_refAnoEscolar, `Estado` = p_Estado, `Data` = p_Data, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `PIHistoricoID` = p_ID //
CREATE PROCEDURE tblPIHistorico_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblPIHistorico SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `PIHistoricoID` = p_ID //
CREATE PROCEDURE tblPIHistorico_Purge(IN p_ID BIGINT) DELETE FROM tblPIHistorico WHERE `PIHistoricoID` = p_ID //
CREATE PROCEDURE tblPIHistorico_SelectRowByPIUtilizador(IN p_refPIUtilizador BIGINT) SELECT * FROM tblPIHistorico WHERE `refPIUtilizador` = p_refPIUtilizador AND deleted = 0 //
DELIMITER ;
