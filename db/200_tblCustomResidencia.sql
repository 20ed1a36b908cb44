-- tblCustomResidencia: residences a user can be marked with (custom data); table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblCustomResidencia (
  `CustomResidenciaID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `Nome` TEXT NULL,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblCustomResidencia_Select(IN p_ID BIGINT) SELECT * FROM tblCustomResidencia WHERE `CustomResidenciaID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblCustomResidencia_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblCustomResidencia WHERE `CustomResidenciaID` = p_ID //
CREATE PROCEDURE tblCustomResidencia_SelectAll() SELECT * FROM tblCustomResidencia WHERE deleted = 0 //
CREATE PROCEDURE tblCustomResidencia_SelectAllIncludingDeleteds() SELECT * FROM tblCustomResidencia //
CREATE PROCEDURE tblCustomResidencia_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblCustomResidencia WHERE UPD > p_UPD //
CREATE PROCEDURE tblCustomResidencia_Insert(IN p_Nome TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblCustomResidencia (`Nome`, `PC`, `USR`, `deleted`) VALUES (p_Nome, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblCustomResidencia_InsertTable(IN p_Nome TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblCustomResidencia (`Nome`, `PC`, `USR`, `deleted`) VALUES (p_Nome, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblCustomResidencia_Update(IN p_ID BIGINT, IN p_Nome TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblCustomResidencia SET `Nome` = p_Nome, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `CustomResidenciaID` = p_ID //
CREATE PROCEDURE tblCustomResidencia_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblCustomResidencia SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `CustomResidenciaID` = p_ID //
CREATE PROCEDURE tblCustomResidencia_Purge(IN p_ID BIGINT) DELETE FROM tblCustomResidencia WHERE `CustomResidenciaID` = p_ID //
DELIMITER ;
