-- tblNotasPeriodo: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblNotasPeriodo (
  `NotasPeriodoID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `Nome` TEXT NULL,
  `Numero` TEXT NULL,
  `Tipo` INT NOT NULL DEFAULT 0,
  `refNotasPerfilPeriodo` BIGINT NOT NULL DEFAULT 0,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `USR` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblNotasPeriodo_Select(IN p_NotasPeriodoID BIGINT) SELECT * FROM tblNotasPeriodo WHERE `NotasPeriodoID` = p_NotasPeriodoID AND deleted = 0 //
CREATE PROCEDURE tblNotasPeriodo_SelectIncludingDeleteds(IN p_NotasPeriodoID BIGINT) SELECT * FROM tblNotasPeriodo WHERE `NotasPeriodoID` = p_NotasPeriodoID //
CREATE PROCEDURE tblNotasPeriodo_SelectAll() SELECT * FROM tblNotasPeriodo WHERE deleted = 0 //
CREATE PROCEDURE tblNotasPeriodo_SelectAllIncludingDeleteds() SELECT * FROM tblNotasPeriodo //
CREATE PROCEDURE tblNotasPeriodo_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblNotasPeriodo WHERE UPD > p_UPD //
CREATE PROCEDURE tblNotasPeriodo_Insert(IN p_Nome TEXT, IN p_Numero TEXT, IN p_Tipo INT, IN p_refNotasPerfilPeriodo BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblNotasPeriodo (`Nome`, `Numero`, `Tipo`, `refNotasPerfilPeriodo`, `PC`, `USR`, `deleted`) VALUES (p_Nome, p_Numero, p_Tipo, p_refNotasPerfilPeriodo, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblNotasPeriodo_InsertTable(IN p_Nome TEXT, IN p_Numero TEXT, IN p_Tipo INT, IN p_refNotasPerfilPeriodo BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblNotasPeriodo (`Nome`, `Numero`, `Tipo`, `refNotasPerfilPeriodo`, `PC`, `USR`, `deleted`) VALUES (p_Nome, p_Numero, p_Tipo, p_refNotasPerfilPeriodo, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblNotasPeriodo_Update(IN p_NotasPeriodoID BIGINT, IN p_Nome TEXT, IN p_Numero TEXT, IN p_Tipo INT, IN p_refNotasPerfilPeriodo BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblNotasPeriodo SET `Nome` = p_Nome, `Numero` = p_Numero, `Tipo` = p_Tipo, `refNotasPerfilPeriodo` = p_refNotasPerfilPeriodo, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `NotasPeriodoID` = p_NotasPeriodoID //
CREATE PROCEDURE tblNotasPeriodo_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_NotasPeriodoID BIGINT) UPDATE tblNotasPeriodo SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `NotasPeriodoID` = p_NotasPeriodoID //
CREATE PROCEDURE tblNotasPeriodo_Purge(IN p_NotasPeriodoID BIGINT) DELETE FROM tblNotasPeriodo WHERE `NotasPeriodoID` = p_NotasPeriodoID //
CREATE PROCEDURE tblNotasPeriodo_SelectByPerfil(IN p_refNotasPerfilPeriodo BIGINT) SELECT * FROM tblNotasPeriodo WHERE deleted = 0 AND refNotasPerfilPeriodo = p_refNotasPerfilPeriodo ORDER BY Numero, Nome //
CREATE PROCEDURE tblNotasPeriodo_SelectByTipoNumero(IN p_Tipo INT, IN p_Numero TEXT) SELECT * FROM tblNotasPeriodo WHERE deleted = 0 AND Tipo = p_Tipo AND Numero = p_Numero //
CREATE PROCEDURE tblNotasPeriodo_SelectByTipoNome(IN p_Tipo INT, IN p_Nome TEXT) SELECT * FROM tblNotasPeriodo WHERE deleted = 0 AND Tipo = p_Tipo AND Nome = p_Nome //
DELIMITER ;
