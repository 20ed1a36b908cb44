-- tblPostoHardwareExtra: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblPostoHardwareExtra (
  `PostoHardwareExtraID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `refPostoHardware` BIGINT NOT NULL DEFAULT 0,
  `IP` TEXT NULL,
  `UserVendas` TEXT NULL,
  `PasswordVendas` TEXT NULL,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblPostoHardwareExtra_Select(IN p_ID BIGINT) SELECT * FROM tblPostoHardwareExtra WHERE `PostoHardwareExtraID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblPostoHardwareExtra_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblPostoHardwareExtra WHERE `PostoHardwareExtraID` = p_ID //
CREATE PROCEDURE tblPostoHardwareExtra_SelectAll() SELECT * FROM tblPostoHardwareExtra WHERE deleted = 0 //
CREATE PROCEDURE tblPostoHardwareExtra_SelectAllIncludingDeleteds() SELECT * FROM tblPostoHardwareExtra //
CREATE PROCEDURE tblPostoHardwareExtra_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblPostoHardwareExtra WHERE UPD > p_UPD //
CREATE PROCEDURE tblPostoHardwareExtra_Insert(IN p_refPostoHardware BIGINT, IN p_IP TEXT, IN p_UserVendas TEXT, IN p_PasswordVendas TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblPostoHardwareExtra (`refPostoHardware`, `IP`, `UserVendas`, `PasswordVendas`, `PC`, `USR`, `deleted`) VALUES (p_refPostoHardware, p_IP, p_UserVendas, p_PasswordVendas, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblPostoHardwareExtra_InsertTable(IN p_refPostoHardware BIGINT, IN p_IP TEXT, IN p_UserVendas TEXT, IN p_PasswordVendas TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblPostoHardwareExtra (`refPostoHardware`, `IP`, `UserVendas`, `PasswordVendas`, `PC`, `USR`, `deleted`) VALUES (p_refPostoHardware, p_IP, p_UserVendas, p_PasswordVendas, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblPostoHardwareExtra_Update(IN p_ID BIGINT, IN p_refPostoHardware BIGINT, IN p_IP TEXT, IN p_UserVendas TEXT, IN p_PasswordVendas TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblPostoHardwareExtra SET `refPostoHardware` = p_refPostoHardware, `IP` = p_IP, `UserVendas` = p_UserVendas, `PasswordVendas` = p_PasswordVendas, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `PostoHardwareExtraID` = p_ID //
CREATE PROCEDURE tblPostoHardwareExtra_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblPostoHardwareExtra SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `PostoHardwareExtraID` = p_ID //
CREATE PROCEDURE tblPostoHardwareExtra_Purge(IN p_ID BIGINT) DELETE FROM tblPostoHardwareExtra WHERE `PostoHardwareExtraID` = p_ID //
CREATE PROCEDURE tblPostoHardwareExtra_SelectRowByPostoHardware(IN p_refPostoHardware BIGINT) SELECT * FROM tblPostoHardwareExtra WHERE `refPostoHardware` = p_refPostoHardware AND deleted = 0 //
DELIMITER ;
