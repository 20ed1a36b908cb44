-- tblFeriasPerfil: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblFeriasPerfil (
  `FeriasPerfilID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `Nome` TEXT NULL,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblFeriasPerfil_Select(IN p_ID BIGINT) SELECT * FROM tblFeriasPerfil WHERE `FeriasPerfilID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblFeriasPerfil_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblFeriasPerfil WHERE `FeriasPerfilID` = p_ID //
CREATE PROCEDURE tblFeriasPerfil_SelectAll() SELECT * FROM tblFeriasPerfil WHERE deleted = 0 //
CREATE PROCEDURE tblFeriasPerfil_SelectAllIncludingDeleteds() SELECT * FROM tblFeriasPerfil //
CREATE PROCEDURE tblFeriasPerfil_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblFeriasPerfil WHERE UPD > p_UPD //
CREATE PROCEDURE tblFeriasPerfil_Insert(IN p_Nome TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblFeriasPerfil (`Nome`, `PC`, `USR`, `deleted`) VALUES (p_Nome, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblFeriasPerfil_InsertTable(IN p_Nome TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblFeriasPerfil (`Nome`, `PC`, `USR`, `deleted`) VALUES (p_Nome, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblFeriasPerfil_Update(IN p_ID BIGINT, IN p_Nome TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblFeriasPerfil SET `Nome` = p_Nome, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `FeriasPerfilID` = p_ID //
CREATE PROCEDURE tblFeriasPerfil_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblFeriasPerfil SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `FeriasPerfilID` = p_ID //
CREATE PROCEDURE tblFeriasPerfil_Purge(IN p_ID BIGINT) DELETE FROM tblFeriasPerfil WHERE `FeriasPerfilID` = p_ID //
DELIMITER ;
