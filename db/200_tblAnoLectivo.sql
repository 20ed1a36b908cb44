-- tblAnoLectivo: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblAnoLectivo (
  `DataFim` DATETIME(3) NOT NULL DEFAULT '1900-01-01',
  `DataInicio` DATETIME(3) NOT NULL DEFAULT '1900-01-01',
  `ID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblAnoLectivo_Select(IN p_ID BIGINT) SELECT * FROM tblAnoLectivo WHERE `ID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblAnoLectivo_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblAnoLectivo WHERE `ID` = p_ID //
CREATE PROCEDURE tblAnoLectivo_SelectAll() SELECT * FROM tblAnoLectivo WHERE deleted = 0 //
CREATE PROCEDURE tblAnoLectivo_SelectAllIncludingDeleteds() SELECT * FROM tblAnoLectivo //
CREATE PROCEDURE tblAnoLectivo_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblAnoLectivo WHERE UPD > p_UPD //
CREATE PROCEDURE tblAnoLectivo_Insert(IN p_DataFim DATETIME(3), IN p_DataInicio DATETIME(3), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblAnoLectivo (`DataFim`, `DataInicio`, `PC`, `USR`, `deleted`) VALUES (p_DataFim, p_DataInicio, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblAnoLectivo_InsertTable(IN p_DataFim DATETIME(3), IN p_DataInicio DATETIME(3), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblAnoLectivo (`DataFim`, `DataInicio`, `PC`, `USR`, `deleted`) VALUES (p_DataFim, p_DataInicio, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblAnoLectivo_Update(IN p_ID BIGINT, IN p_DataFim DATETIME(3), IN p_DataInicio DATETIME(3), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblAnoLectivo SET `DataFim` = p_DataFim, `DataInicio` = p_DataInicio, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `ID` = p_ID //
CREATE PROCEDURE tblAnoLectivo_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblAnoLectivo SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `ID` = p_ID //
CREATE PROCEDURE tblAnoLectivo_Purge(IN p_ID BIGINT) DELETE FROM tblAnoLectivo WHERE `ID` = p_ID //
DELIMITER ;
