-- tblCartaoTipo: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblCartaoTipo (
  `CartaoTipoID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `Nome` TEXT NULL,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `Tipo` INT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblCartaoTipo_Select(IN p_ID BIGINT) SELECT * FROM tblCartaoTipo WHERE `CartaoTipoID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblCartaoTipo_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblCartaoTipo WHERE `CartaoTipoID` = p_ID //
CREATE PROCEDURE tblCartaoTipo_SelectAll() SELECT * FROM tblCartaoTipo WHERE deleted = 0 //
CREATE PROCEDURE tblCartaoTipo_SelectAllIncludingDeleteds() SELECT * FROM tblCartaoTipo //
CREATE PROCEDURE tblCartaoTipo_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblCartaoTipo WHERE UPD > p_UPD //
CREATE PROCEDURE tblCartaoTipo_Insert(IN p_Nome TEXT, IN p_PC BIGINT, IN p_Tipo INT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblCartaoTipo (`Nome`, `PC`, `Tipo`, `USR`, `deleted`) VALUES (p_Nome, p_PC, p_Tipo, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblCartaoTipo_InsertTable(IN p_Nome TEXT, IN p_PC BIGINT, IN p_Tipo INT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblCartaoTipo (`Nome`, `PC`, `Tipo`, `USR`, `deleted`) VALUES (p_Nome, p_PC, p_Tipo, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblCartaoTipo_Update(IN p_ID BIGINT, IN p_Nome TEXT, IN p_PC BIGINT, IN p_Tipo INT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblCartaoTipo SET `Nome` = p_Nome, `PC` = p_PC, `Tipo` = p_Tipo, `USR` = p_USR, `deleted` = p_deleted WHERE `CartaoTipoID` = p_ID //
CREATE PROCEDURE tblCartaoTipo_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblCartaoTipo SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `CartaoTipoID` = p_ID //
CREATE PROCEDURE tblCartaoTipo_Purge(IN p_ID BIGINT) DELETE FROM tblCartaoTipo WHERE `CartaoTipoID` = p_ID //
DELIMITER ;
