-- tblRefeitorio: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblRefeitorio (
  `ID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `Nome` TEXT NULL,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblRefeitorio_Select(IN p_ID BIGINT) SELECT * FROM tblRefeitorio WHERE `ID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblRefeitorio_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblRefeitorio WHERE `ID` = p_ID //
CREATE PROCEDURE tblRefeitorio_SelectAll() SELECT * FROM tblRefeitorio WHERE deleted = 0 //
CREATE PROCEDURE tblRefeitorio_SelectAllIncludingDeleteds() SELECT * FROM tblRefeitorio //
CREATE PROCEDURE tblRefeitorio_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblRefeitorio WHERE 1 = 1 //
CREATE PROCEDURE tblRefeitorio_Insert(IN p_Nome TEXT, IN p_deleted INT) BEGIN INSERT INTO tblRefeitorio (`Nome`, `deleted`) VALUES (p_Nome, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblRefeitorio_InsertTable(IN p_Nome TEXT, IN p_deleted INT) BEGIN INSERT INTO tblRefeitorio (`Nome`, `deleted`) VALUES (p_Nome, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblRefeitorio_Update(IN p_ID BIGINT, IN p_Nome TEXT, IN p_deleted INT) UPDATE tblRefeitorio SET `Nome` = p_Nome, `deleted` = p_deleted WHERE `ID` = p_ID //
CREATE PROCEDURE tblRefeitorio_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblRefeitorio SET deleted = 1 WHERE `ID` = p_ID //
CREATE PROCEDURE tblRefeitorio_Purge(IN p_ID BIGINT) DELETE FROM tblRefeitorio WHERE `ID` = p_ID //
DELIMITER ;
