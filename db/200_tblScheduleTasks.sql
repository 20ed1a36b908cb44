-- tblScheduleTasks: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblScheduleTasks (
  `ScheduleTasksID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `Nome` TEXT NULL,
  `Chave` TEXT NULL,
  `Ativo` TINYINT(1) NOT NULL DEFAULT 0,
  `AtivoSIGEweb` TINYINT(1) NOT NULL DEFAULT 0,
  `LastRun` DATETIME(3) NOT NULL DEFAULT '1900-01-01',
  `Message` TEXT NULL,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblScheduleTasks_Select(IN p_ID BIGINT) SELECT * FROM tblScheduleTasks WHERE `ScheduleTasksID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblScheduleTasks_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblScheduleTasks WHERE `ScheduleTasksID` = p_ID //
CREATE PROCEDURE tblScheduleTasks_SelectAll() SELECT * FROM tblScheduleTasks WHERE deleted = 0 //
CREATE PROCEDURE tblScheduleTasks_SelectAllIncludingDeleteds() SELECT * FROM tblScheduleTasks //
CREATE PROCEDURE tblScheduleTasks_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblScheduleTasks WHERE UPD > p_UPD //
CREATE PROCEDURE tblScheduleTasks_Insert(IN p_Nome TEXT, IN p_Chave TEXT, IN p_Ativo TINYINT(1), IN p_AtivoSIGEweb TINYINT(1), IN p_LastRun DATETIME(3), IN p_Message TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblScheduleTasks (`Nome`, `Chave`, `Ativo`, `AtivoSIGEweb`, `LastRun`, `Message`, `PC`, `USR`, `deleted`) VALUES (p_Nome, p_Chave, p_Ativo, p_AtivoSIGEweb, p_LastRun, p_Message, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblScheduleTasks_InsertTable(IN p_Nome TEXT, IN p_Chave TEXT, IN p_Ativo TINYINT(1), IN p_AtivoSIGEweb TINYINT(1), IN p_LastRun DATETIME(3), IN p_Message TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblScheduleTasks (`Nome`, `Chave`, `Ativo`, `AtivoSIGEweb`, `LastRun`, `Message`, `PC`, `USR`, `deleted`) VALUES (p_Nome, p_Chave, p_Ativo, p_AtivoSIGEweb, p_LastRun, p_Message, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblScheduleTasks_Update(IN p_ID BIGINT, IN p_Nome TEXT, IN p_Chave TEXT, IN p_Ativo TINYINT(1), IN p_AtivoSIGEweb TINYINT(1), IN p_LastRun DATETIME(3), IN p_Message TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblScheduleTasks SET `Nome` = p_Nome, `Chave` = p_Chave, `Ativo` = p_Ativo, `AtivoSIGEweb` = p_AtivoSIGEweb, `LastRun` = p_LastRun, `Message` = p_Message, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `ScheduleTasksID` = p_ID //
CREATE PROCEDURE tblScheduleTasks_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblScheduleTasks SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `ScheduleTasksID` = p_ID //
CREATE PROCEDURE tblScheduleTasks_Purge(IN p_ID BIGINT) DELETE FROM tblScheduleTasks WHERE `ScheduleTasksID` = p_ID //
CREATE PROCEDURE tblScheduleTasks_SelectRowByChave(IN p_Chave TEXT) SELECT * FROM tblScheduleTasks WHERE `Chave` = p_Chave AND deleted = 0 //
DELIMITER ;
