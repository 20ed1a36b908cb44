-- tblFaltasTipo: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblFaltasTipo (
  `FaltasTipoID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `Nome` TEXT NULL,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `USR` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblFaltasTipo_Select(IN p_FaltasTipoID BIGINT) SELECT * FROM tblFaltasTipo WHERE `FaltasTipoID` = p_FaltasTipoID AND deleted = 0 //
CREATE PROCEDURE tblFaltasTipo_SelectIncludingDeleteds(IN p_FaltasTipoID BIGINT) SELECT * FROM tblFaltasTipo WHERE `FaltasTipoID` = p_FaltasTipoID //
CREATE PROCEDURE tblFaltasTipo_SelectAll() SELECT * FROM tblFaltasTipo WHERE deleted = 0 //
CREATE PROCEDURE tblFaltasTipo_SelectAllIncludingDeleteds() SELECT * FROM tblFaltasTipo //
CREATE PROCEDURE tblFaltasTipo_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblFaltasTipo WHERE UPD > p_UPD //
CREATE PROCEDURE tblFaltasTipo_Insert(IN p_Nome TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblFaltasTipo (`Nome`, `PC`, `USR`, `deleted`) VALUES (p_Nome, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblFaltasTipo_InsertTable(IN p_Nome TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblFaltasTipo (`Nome`, `PC`, `USR`, `deleted`) VALUES (p_Nome, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblFaltasTipo_Update(IN p_FaltasTipoID BIGINT, IN p_Nome TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblFaltasTipo SET `Nome` = p_Nome, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `FaltasTipoID` = p_FaltasTipoID //
CREATE PROCEDURE tblFaltasTipo_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_FaltasTipoID BIGINT) UPDATE tblFaltasTipo SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `FaltasTipoID` = p_FaltasTipoID //
CREATE PROCEDURE tblFaltasTipo_Purge(IN p_FaltasTipoID BIGINT) DELETE FROM tblFaltasTipo WHERE `FaltasTipoID` = p_FaltasTipoID //
DELIMITER ;
