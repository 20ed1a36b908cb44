-- corLicenca: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE corLicenca (
  `ID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `Nome` TEXT NULL,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `SYSID` TEXT NULL,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `Regiao` INT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE corLicenca_Select(IN p_ID BIGINT) SELECT * FROM corLicenca WHERE `ID` = p_ID AND deleted = 0 //
CREATE PROCEDURE corLicenca_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM corLicenca WHERE `ID` = p_ID //
CREATE PROCEDURE corLicenca_SelectAll() SELECT * FROM corLicenca WHERE deleted = 0 //
CREATE PROCEDURE corLicenca_SelectAllIncludingDeleteds() SELECT * FROM corLicenca //
CREATE PROCEDURE corLicenca_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM corLicenca WHERE UPD > p_UPD //
CREATE PROCEDURE corLicenca_Insert(IN p_Nome TEXT, IN p_PC BIGINT, IN p_SYSID TEXT, IN p_USR BIGINT, IN p_Regiao INT, IN p_deleted INT) BEGIN INSERT INTO corLicenca (`Nome`, `PC`, `SYSID`, `USR`, `Regiao`, `deleted`) VALUES (p_Nome, p_PC, p_SYSID, p_USR, p_Regiao, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE corLicenca_InsertTable(IN p_Nome TEXT, IN p_PC BIGINT, IN p_SYSID TEXT, IN p_USR BIGINT, IN p_Regiao INT, IN p_deleted INT) BEGIN INSERT INTO corLicenca (`Nome`, `PC`, `SYSID`, `USR`, `Regiao`, `deleted`) VALUES (p_Nome, p_PC, p_SYSID, p_USR, p_Regiao, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE corLicenca_Update(IN p_ID BIGINT, IN p_Nome TEXT, IN p_PC BIGINT, IN p_SYSID TEXT, IN p_USR BIGINT, IN p_Regiao INT, IN p_deleted INT) UPDATE corLicenca SET `Nome` = p_Nome, `PC` = p_PC, `SYSID` = p_SYSID, `USR` = p_USR, `Regiao` = p_Regiao, `deleted` = p_deleted WHERE `ID` = p_ID //
CREATE PROCEDURE corLicenca_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE corLicenca SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `ID` = p_ID //
CREATE PROCEDURE corLicenca_Purge(IN p_ID BIGINT) DELETE FROM corLicenca WHERE `ID` = p_ID //
DELIMITER ;
