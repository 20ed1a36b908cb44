-- tblCAE: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblCAE (
  `CAEID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `Nome` TEXT NULL,
  `Codigo` TEXT NULL,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblCAE_Select(IN p_ID BIGINT) SELECT * FROM tblCAE WHERE `CAEID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblCAE_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblCAE WHERE `CAEID` = p_ID //
CREATE PROCEDURE tblCAE_SelectAll() SELECT * FROM tblCAE WHERE deleted = 0 //
CREATE PROCEDURE tblCAE_SelectAllIncludingDeleteds() SELECT * FROM tblCAE //
CREATE PROCEDURE tblCAE_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblCAE WHERE UPD > p_UPD //
CREATE PROCEDURE tblCAE_Insert(IN p_Nome TEXT, IN p_Codigo TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblCAE (`Nome`, `Codigo`, `PC`, `USR`, `deleted`) VALUES (p_Nome, p_Codigo, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblCAE_InsertTable(IN p_Nome TEXT, IN p_Codigo TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblCAE (`Nome`, `Codigo`, `PC`, `USR`, `deleted`) VALUES (p_Nome, p_Codigo, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblCAE_Update(IN p_ID BIGINT, IN p_Nome TEXT, IN p_Codigo TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblCAE SET `Nome` = p_Nome, `Codigo` = p_Codigo, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `CAEID` = p_ID //
CREATE PROCEDURE tblCAE_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblCAE SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `CAEID` = p_ID //
CREATE PROCEDURE tblCAE_Purge(IN p_ID BIGINT) DELETE FROM tblCAE WHERE `CAEID` = p_ID //
DELIMITER ;
