-- tblLicencaHardware: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblLicencaHardware (
  `LicencaHardwareID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `Chave` TEXT NULL,
  `HardwareTipo` INT NOT NULL DEFAULT 0,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblLicencaHardware_Select(IN p_ID BIGINT) SELECT * FROM tblLicencaHardware WHERE `LicencaHardwareID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblLicencaHardware_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblLicencaHardware WHERE `LicencaHardwareID` = p_ID //
CREATE PROCEDURE tblLicencaHardware_SelectAll() SELECT * FROM tblLicencaHardware WHERE deleted = 0 //
CREATE PROCEDURE tblLicencaHardware_SelectAllIncludingDeleteds() SELECT * FROM tblLicencaHardware //
CREATE PROCEDURE tblLicencaHardware_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblLicencaHardware WHERE UPD > p_UPD //
CREATE PROCEDURE tblLicencaHardware_Insert(IN p_Chave TEXT, IN p_HardwareTipo INT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblLicencaHardware (`Chave`, `HardwareTipo`, `PC`, `USR`, `deleted`) VALUES (p_Chave, p_HardwareTipo, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblLicencaHardware_InsertTable(IN p_Chave TEXT, IN p_HardwareTipo INT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblLicencaHardware (`Chave`, `HardwareTipo`, `PC`, `USR`, `deleted`) VALUES (p_Chave, p_HardwareTipo, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblLicencaHardware_Update(IN p_ID BIGINT, IN p_Chave TEXT, IN p_HardwareTipo INT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblLicencaHardware SET `Chave` = p_Chave, `HardwareTipo` = p_HardwareTipo, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `LicencaHardwareID` = p_ID //
CREATE PROCEDURE tblLicencaHardware_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblLicencaHardware SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `LicencaHardwareID` = p_ID //
CREATE PROCEDURE tblLicencaHardware_Purge(IN p_ID BIGINT) DELETE FROM tblLicencaHardware WHERE `LicencaHardwareID` = p_ID //
DELIMITER ;
