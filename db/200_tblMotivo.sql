-- tblMotivo: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblMotivo (
  `MotivoID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `Nome` TEXT NULL,
  `refTipo` BIGINT NOT NULL DEFAULT 0,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblMotivo_Select(IN p_ID BIGINT) SELECT * FROM tblMotivo WHERE `MotivoID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblMotivo_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblMotivo WHERE `MotivoID` = p_ID //
CREATE PROCEDURE tblMotivo_SelectAll() SELECT * FROM tblMotivo WHERE deleted = 0 //
CREATE PROCEDURE tblMotivo_SelectAllIncludingDeleteds() SELECT * FROM tblMotivo //
CREATE PROCEDURE tblMotivo_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblMotivo WHERE UPD > p_UPD //
CREATE PROCEDURE tblMotivo_Insert(IN p_Nome TEXT, IN p_refTipo BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblMotivo (`Nome`, `refTipo`, `PC`, `USR`, `deleted`) VALUES (p_Nome, p_refTipo, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblMotivo_InsertTable(IN p_Nome TEXT, IN p_refTipo BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblMotivo (`Nome`, `refTipo`, `PC`, `USR`, `deleted`) VALUES (p_Nome, p_refTipo, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblMotivo_Update(IN p_ID BIGINT, IN p_Nome TEXT, IN p_refTipo BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblMotivo SET `Nome` = p_Nome, `refTipo` = p_refTipo, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `MotivoID` = p_ID //
CREATE PROCEDURE tblMotivo_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblMotivo SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `MotivoID` = p_ID //
CREATE PROCEDURE tblMotivo_Purge(IN p_ID BIGINT) DELETE FROM tblMotivo WHERE `MotivoID` = p_ID //
DELIMITER ;
