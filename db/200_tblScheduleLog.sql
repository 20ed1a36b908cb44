-- tblScheduleLog: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblScheduleLog (
  `ScheduleLogID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `refScheduleTasks` BIGINT NOT NULL DEFAULT 0,
  `Tipo` INT NOT NULL DEFAULT 0,
  `Titulo` TEXT NULL,
  `Mensagem` TEXT NULL,
  `Data` DATETIME(3) NOT NULL DEFAULT '1900-01-01',
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblScheduleLog_Select(IN p_ID BIGINT) SELECT * FROM tblScheduleLog WHERE `ScheduleLogID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblScheduleLog_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblScheduleLog WHERE `ScheduleLogID` = p_ID //
CREATE PROCEDURE tblScheduleLog_SelectAll() SELECT * FROM tblScheduleLog WHERE deleted = 0 //
CREATE PROCEDURE tblScheduleLog_SelectAllIncludingDeleteds() SELECT * FROM tblScheduleLog //
CREATE PROCEDURE tblScheduleLog_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblScheduleLog WHERE UPD > p_UPD //
CREATE PROCEDURE tblScheduleLog_Insert(IN p_refScheduleTasks BIGINT, IN p_Tipo INT, IN p_Titulo TEXT, IN p_Mensagem TEXT, IN p_Data DATETIME(3), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblScheduleLog (`refScheduleTasks`, `Tipo`, `Titulo`, `Mensagem`, `Data`, `PC`, `USR`, `deleted`) VALUES (p_refScheduleTasks, p_Tipo, p_Titulo, p_Mensagem, p_Data, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblScheduleLog_InsertTable(IN p_refScheduleTasks BIGINT, IN p_Tipo INT, IN p_Titulo TEXT, IN p_Mensagem TEXT, IN p_Data DATETIME(3), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblScheduleLog (`refScheduleTasks`, `Tipo`, `Titulo`, `Mensagem`, `Data`, `PC`, `USR`, `deleted`) VALUES (p_refScheduleTasks, p_Tipo, p_Titulo, p_Mensagem, p_Data, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblScheduleLog_Update(IN p_ID BIGINT, IN p_refScheduleTasks BIGINT, IN p_Tipo INT, IN p_Titulo TEXT, IN p_Mensagem TEXT, IN p_Data DATETIME(3), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblScheduleLog SET `refScheduleTasks` = p_refScheduleTasks, `Tipo` = p_Tipo, `Titulo` = p_Titulo, `Mensagem` = p_Mensagem, `Data` = p_Data, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `ScheduleLogID` = p_ID //
CREATE PROCEDURE tblScheduleLog_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblScheduleLog SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `ScheduleLogID` = p_ID //
CREATE PROCEDURE tblScheduleLog_Purge(IN p_ID BIGINT) DELETE FROM tblScheduleLog WHERE `ScheduleLogID` = p_ID //
CREATE PROCEDURE tblScheduleLog_SelectByTaskOrderByDataDesc(IN p_refScheduleTasks BIGINT) SELECT * FROM tblScheduleLog WHERE `refScheduleTasks` = p_refScheduleTasks AND deleted = 0 ORDER BY `Data` DESC //
DELIMITER ;
