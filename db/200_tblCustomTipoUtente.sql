-- tblCustomTipoUtente: user kinds a user can be marked with (custom data); table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblCustomTipoUtente (
  `CustomTipoUtenteID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `Nome` TEXT NULL,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblCustomTipoUtente_Select(IN p_ID BIGINT) SELECT * FROM tblCustomTipoUtente WHERE `CustomTipoUtenteID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblCustomTipoUtente_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblCustomTipoUtente WHERE `CustomTipoUtenteID` = p_ID //
CREATE PROCEDURE tblCustomTipoUtente_SelectAll() SELECT * FROM tblCustomTipoUtente WHERE deleted = 0 //
CREATE PROCEDURE tblCustomTipoUtente_SelectAllIncludingDeleteds() SELECT * FROM tblCustomTipoUtente //
CREATE PROCEDURE tblCustomTipoUtente_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblCustomTipoUtente WHERE UPD > p_UPD //
CREATE PROCEDURE tblCustomTipoUtente_Insert(IN p_Nome TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblCustomTipoUtente (`Nome`, `PC`, `USR`, `deleted`) VALUES (p_Nome, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblCustomTipoUtente_InsertTable(IN p_Nome TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblCustomTipoUtente (`Nome`, `PC`, `USR`, `deleted`) VALUES (p_Nome, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblCustomTipoUtente_Update(IN p_ID BIGINT, IN p_Nome TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblCustomTipoUtente SET `Nome` = p_Nome, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `CustomTipoUtenteID` = p_ID //
CREATE PROCEDURE tblCustomTipoUtente_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblCustomTipoUtente SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `CustomTipoUtenteID` = p_ID //
CREATE PROCEDURE tblCustomTipoUtente_Purge(IN p_ID BIGINT) DELETE FROM tblCustomTipoUtente WHERE `CustomTipoUtenteID` = p_ID //
DELIMITER ;
