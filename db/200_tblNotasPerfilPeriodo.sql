-- tblNotasPerfilPeriodo: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblNotasPerfilPeriodo (
  `NotasPerfilPeriodoID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `Nome` TEXT NULL,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `USR` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblNotasPerfilPeriodo_Select(IN p_NotasPerfilPeriodoID BIGINT) SELECT * FROM tblNotasPerfilPeriodo WHERE `NotasPerfilPeriodoID` = p_NotasPerfilPeriodoID AND deleted = 0 //
CREATE PROCEDURE tblNotasPerfilPeriodo_SelectIncludingDeleteds(IN p_NotasPerfilPeriodoID BIGINT) SELECT * FROM tblNotasPerfilPeriodo WHERE `NotasPerfilPeriodoID` = p_NotasPerfilPeriodoID //
CREATE PROCEDURE tblNotasPerfilPeriodo_SelectAll() SELECT * FROM tblNotasPerfilPeriodo WHERE deleted = 0 //
CREATE PROCEDURE tblNotasPerfilPeriodo_SelectAllIncludingDeleteds() SELECT * FROM tblNotasPerfilPeriodo //
CREATE PROCEDURE tblNotasPerfilPeriodo_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblNotasPerfilPeriodo WHERE UPD > p_UPD //
CREATE PROCEDURE tblNotasPerfilPeriodo_Insert(IN p_Nome TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblNotasPerfilPeriodo (`Nome`, `PC`, `USR`, `deleted`) VALUES (p_Nome, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblNotasPerfilPeriodo_InsertTable(IN p_Nome TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblNotasPerfilPeriodo (`Nome`, `PC`, `USR`, `deleted`) VALUES (p_Nome, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblNotasPerfilPeriodo_Update(IN p_NotasPerfilPeriodoID BIGINT, IN p_Nome TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblNotasPerfilPeriodo SET `Nome` = p_Nome, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `NotasPerfilPeriodoID` = p_NotasPerfilPeriodoID //
CREATE PROCEDURE tblNotasPerfilPeriodo_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_NotasPerfilPeriodoID BIGINT) UPDATE tblNotasPerfilPeriodo SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `NotasPerfilPeriodoID` = p_NotasPerfilPeriodoID //
CREATE PROCEDURE tblNotasPerfilPeriodo_Purge(IN p_NotasPerfilPeriodoID BIGINT) DELETE FROM tblNotasPerfilPeriodo WHERE `NotasPerfilPeriodoID` = p_NotasPerfilPeriodoID //
DELIMITER ;
