-- tblSchedulePeriodicity: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblSchedulePeriodicity (
  `SchedulePeriodicityID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `refScheduleTask` BIGINT NOT NULL DEFAULT 0,
  `Name` TEXT NULL,
  `Tipo` INT NOT NULL DEFAULT 0,
  `Valor` INT NOT NULL DEFAULT 0,
  `Inicio` DATETIME(3) NOT NULL DEFAULT '1900-01-01',
  `LastRun` DATETIME(3) NOT NULL DEFAULT '1900-01-01',
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblSchedulePeriodicity_Select(IN p_ID BIGINT) SELECT * FROM tblSchedulePeriodicity WHERE `SchedulePeriodicityID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblSchedulePeriodicity_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblSchedulePeriodicity WHERE `SchedulePeriodicityID` = p_ID //
CREATE PROCEDURE tblSchedulePeriodicity_SelectAll() SELECT * FROM tblSchedulePeriodicity WHERE deleted = 0 //
CREATE PROCEDURE tblSchedulePeriodicity_SelectAllIncludingDeleteds() SELECT * FROM tblSchedulePeriodicity //
CREATE PROCEDURE tblSchedulePeriodicity_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblSchedulePeriodicity WHERE UPD > p_UPD //
CREATE PROCEDURE tblSchedulePeriodicity_Insert(IN p_refScheduleTask BIGINT, IN p_Name TEXT, IN p_Tipo INT, IN p_Valor INT, IN p_Inicio DATETIME(3), IN p_LastRun DATETIME(3), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblSchedulePeriodicity (`refScheduleTask`, `Name`, `Tipo`, `Valor`, `Inicio`, `LastRun`, `PC`, `USR`, `deleted`) VALUES (p_refScheduleTask, p_Name, p_Tipo, p_Valor, p_Inicio, p_LastRun, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblSchedulePeriodicity_InsertTable(IN p_refScheduleTask BIGINT, IN p_Name TEXT, IN p_Tipo INT, IN p_Valor INT, IN p_Inicio DATETIME(3), IN p_LastRun DATETIME(3), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblSchedulePeriodicity (`refScheduleTask`, `Name`, `Tipo`, `Valor`, `Inicio`, `LastRun`, `PC`, `USR`, `deleted`) VALUES (p_refScheduleTask, p_Name, p_Tipo, p_Valor, p_Inicio, p_LastRun, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblSchedulePeriodicity_Update(IN p_ID BIGINT, IN p_refScheduleTask BIGINT, IN p_Name TEXT, IN p_Tipo INT, IN p_Valor INT, IN p_Inicio DATETIME(3), IN p_LastRun DATETIME(3), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblSchedulePeriodicity SET `refScheduleTask` = p_refScheduleTask, `Name` = p_Name, `Tipo` = p_Tipo, `Valor` = p_Valor, `Inicio` = p_Inicio, `LastRun` = p_LastRun, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `SchedulePeriodicityID` = p_ID //
CREATE PROCEDURE tblSchedulePeriodicity_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblSchedulePeriodicity SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `SchedulePeriodicityID` = p_ID //
CREATE PROCEDURE tblSchedulePeriodicity_Purge(IN p_ID BIGINT) DELETE FROM tblSchedulePeriodicity WHERE `SchedulePeriodicityID` = p_ID //
CREATE PROCEDURE tblSchedulePeriodicity_SelectByTask(IN p_refScheduleTask BIGINT) SELECT * FROM tblSchedulePeriodicity WHERE `refScheduleTask` = p_refScheduleTask AND deleted = 0 //
DELIMITER ;
