-- tblRestaurante: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblRestaurante (
  `ID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `Nome` TEXT NULL,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `USR` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblRestaurante_Select(IN p_ID BIGINT) SELECT * FROM tblRestaurante WHERE `ID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblRestaurante_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblRestaurante WHERE `ID` = p_ID //
CREATE PROCEDURE tblRestaurante_SelectAll() SELECT * FROM tblRestaurante WHERE deleted = 0 //
CREATE PROCEDURE tblRestaurante_SelectAllIncludingDeleteds() SELECT * FROM tblRestaurante //
CREATE PROCEDURE tblRestaurante_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblRestaurante WHERE UPD > p_UPD //
CREATE PROCEDURE tblRestaurante_Insert(IN p_Nome TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblRestaurante (`Nome`, `PC`, `USR`, `deleted`) VALUES (p_Nome, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblRestaurante_InsertTable(IN p_Nome TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblRestaurante (`Nome`, `PC`, `USR`, `deleted`) VALUES (p_Nome, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblRestaurante_Update(IN p_ID BIGINT, IN p_Nome TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblRestaurante SET `Nome` = p_Nome, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `ID` = p_ID //
CREATE PROCEDURE tblRestaurante_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblRestaurante SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `ID` = p_ID //
CREATE PROCEDURE tblRestaurante_Purge(IN p_ID BIGINT) DELETE FROM tblRestaurante WHERE `ID` = p_ID //
DELIMITER ;
