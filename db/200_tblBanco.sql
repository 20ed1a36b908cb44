-- tblBanco: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblBanco (
  `BancoID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `Nome` TEXT NULL,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblBanco_Select(IN p_ID BIGINT) SELECT * FROM tblBanco WHERE `BancoID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblBanco_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblBanco WHERE `BancoID` = p_ID //
CREATE PROCEDURE tblBanco_SelectAll() SELECT * FROM tblBanco WHERE deleted = 0 //
CREATE PROCEDURE tblBanco_SelectAllIncludingDeleteds() SELECT * FROM tblBanco //
CREATE PROCEDURE tblBanco_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblBanco WHERE UPD > p_UPD //
CREATE PROCEDURE tblBanco_Insert(IN p_Nome TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblBanco (`Nome`, `PC`, `USR`, `deleted`) VALUES (p_Nome, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblBanco_InsertTable(IN p_Nome TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblBanco (`Nome`, `PC`, `USR`, `deleted`) VALUES (p_Nome, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblBanco_Update(IN p_ID BIGINT, IN p_Nome TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblBanco SET `Nome` = p_Nome, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `BancoID` = p_ID //
CREATE PROCEDURE tblBanco_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblBanco SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `BancoID` = p_ID //
CREATE PROCEDURE tblBanco_Purge(IN p_ID BIGINT) DELETE FROM tblBanco WHERE `BancoID` = p_ID //
CREATE PROCEDURE tblBanco_SelectByNome(IN p_Nome TEXT) SELECT * FROM tblBanco WHERE `Nome` = p_Nome AND deleted = 0 //
DELIMITER ;
