-- tblMotivoTipo: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblMotivoTipo (
  `MotivoTipoID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `Nome` TEXT NULL,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblMotivoTipo_Select(IN p_ID BIGINT) SELECT * FROM tblMotivoTipo WHERE `MotivoTipoID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblMotivoTipo_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblMotivoTipo WHERE `MotivoTipoID` = p_ID //
CREATE PROCEDURE tblMotivoTipo_SelectAll() SELECT * FROM tblMotivoTipo WHERE deleted = 0 //
CREATE PROCEDURE tblMotivoTipo_SelectAllIncludingDeleteds() SELECT * FROM tblMotivoTipo //
CREATE PROCEDURE tblMotivoTipo_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblMotivoTipo WHERE UPD > p_UPD //
CREATE PROCEDURE tblMotivoTipo_Insert(IN p_Nome TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblMotivoTipo (`Nome`, `PC`, `USR`, `deleted`) VALUES (p_Nome, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblMotivoTipo_InsertTable(IN p_Nome TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblMotivoTipo (`Nome`, `PC`, `USR`, `deleted`) VALUES (p_Nome, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblMotivoTipo_Update(IN p_ID BIGINT, IN p_Nome TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblMotivoTipo SET `Nome` = p_Nome, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `MotivoTipoID` = p_ID //
CREATE PROCEDURE tblMotivoTipo_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblMotivoTipo SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `MotivoTipoID` = p_ID //
CREATE PROCEDURE tblMotivoTipo_Purge(IN p_ID BIGINT) DELETE FROM tblMotivoTipo WHERE `MotivoTipoID` = p_ID //
DELIMITER ;
