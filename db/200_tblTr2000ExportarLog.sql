-- tblTr2000ExportarLog: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblTr2000ExportarLog (
  `Tr2000ExportarLogID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `DataInicio` DATETIME(3) NOT NULL DEFAULT '1900-01-01',
  `DataFim` DATETIME(3) NOT NULL DEFAULT '1900-01-01',
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblTr2000ExportarLog_Select(IN p_ID BIGINT) SELECT * FROM tblTr2000ExportarLog WHERE `Tr2000ExportarLogID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblTr2000ExportarLog_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblTr2000ExportarLog WHERE `Tr2000ExportarLogID` = p_ID //
CREATE PROCEDURE tblTr2000ExportarLog_SelectAll() SELECT * FROM tblTr2000ExportarLog WHERE deleted = 0 //
CREATE PROCEDURE tblTr2000ExportarLog_SelectAllIncludingDeleteds() SELECT * FROM tblTr2000ExportarLog //
CREATE PROCEDURE tblTr2000ExportarLog_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblTr2000ExportarLog WHERE UPD > p_UPD //
CREATE PROCEDURE tblTr2000ExportarLog_Insert(IN p_DataInicio DATETIME(3), IN p_DataFim DATETIME(3), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblTr2000ExportarLog (`DataInicio`, `DataFim`, `PC`, `USR`, `deleted`) VALUES (p_DataInicio, p_DataFim, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblTr2000ExportarLog_InsertTable(IN p_DataInicio DATETIME(3), IN p_DataFim DATETIME(3), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblTr2000ExportarLog (`DataInicio`, `DataFim`, `PC`, `USR`, `deleted`) VALUES (p_DataInicio, p_DataFim, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblTr2000ExportarLog_Update(IN p_ID BIGINT, IN p_DataInicio DATETIME(3), IN p_DataFim DATETIME(3), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblTr2000ExportarLog SET `DataInicio` = p_DataInicio, `DataFim` = p_DataFim, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `Tr2000ExportarLogID` = p_ID //
CREATE PROCEDURE tblTr2000ExportarLog_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblTr2000ExportarLog SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `Tr2000ExportarLogID` = p_ID //
CREATE PROCEDURE tblTr2000ExportarLog_Purge(IN p_ID BIGINT) DELETE FROM tblTr2000ExportarLog WHERE `Tr2000ExportarLogID` = p_ID //
DELIMITER ;
