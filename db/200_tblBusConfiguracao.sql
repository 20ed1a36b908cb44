-- tblBusConfiguracao: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblBusConfiguracao (
  `ID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `ConfigName` TEXT NULL,
  `ConfigValue` TEXT NULL,
  `Obs` TEXT NULL,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblBusConfiguracao_Select(IN p_ID BIGINT) SELECT * FROM tblBusConfiguracao WHERE `ID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblBusConfiguracao_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblBusConfiguracao WHERE `ID` = p_ID //
CREATE PROCEDURE tblBusConfiguracao_SelectAll() SELECT * FROM tblBusConfiguracao WHERE deleted = 0 //
CREATE PROCEDURE tblBusConfiguracao_SelectAllIncludingDeleteds() SELECT * FROM tblBusConfiguracao //
CREATE PROCEDURE tblBusConfiguracao_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblBusConfiguracao WHERE 1 = 1 //
CREATE PROCEDURE tblBusConfiguracao_Insert(IN p_ConfigName TEXT, IN p_ConfigValue TEXT, IN p_Obs TEXT, IN p_deleted INT) BEGIN INSERT INTO tblBusConfiguracao (`ConfigName`, `ConfigValue`, `Obs`, `deleted`) VALUES (p_ConfigName, p_ConfigValue, p_Obs, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblBusConfiguracao_InsertTable(IN p_ConfigName TEXT, IN p_ConfigValue TEXT, IN p_Obs TEXT, IN p_deleted INT) BEGIN INSERT INTO tblBusConfiguracao (`ConfigName`, `ConfigValue`, `Obs`, `deleted`) VALUES (p_ConfigName, p_ConfigValue, p_Obs, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblBusConfiguracao_Update(IN p_ID BIGINT, IN p_ConfigName TEXT, IN p_ConfigValue TEXT, IN p_Obs TEXT, IN p_deleted INT) UPDATE tblBusConfiguracao SET `ConfigName` = p_ConfigName, `ConfigValue` = p_ConfigValue, `Obs` = p_Obs, `deleted` = p_deleted WHERE `ID` = p_ID //
CREATE PROCEDURE tblBusConfiguracao_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblBusConfiguracao SET deleted = 1 WHERE `ID` = p_ID //
CREATE PROCEDURE tblBusConfiguracao_Purge(IN p_ID BIGINT) DELETE FROM tblBusConfiguracao WHERE `ID` = p_ID //
DELIMITER ;
