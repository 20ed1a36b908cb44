-- tblParentesco: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblParentesco (
  `ParentescoID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `Nome` TEXT NULL,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblParentesco_Select(IN p_ID BIGINT) SELECT * FROM tblParentesco WHERE `ParentescoID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblParentesco_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblParentesco WHERE `ParentescoID` = p_ID //
CREATE PROCEDURE tblParentesco_SelectAll() SELECT * FROM tblParentesco WHERE deleted = 0 //
CREATE PROCEDURE tblParentesco_SelectAllIncludingDeleteds() SELECT * FROM tblParentesco //
CREATE PROCEDURE tblParentesco_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblParentesco WHERE UPD > p_UPD //
CREATE PROCEDURE tblParentesco_Insert(IN p_Nome TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblParentesco (`Nome`, `PC`, `USR`, `deleted`) VALUES (p_Nome, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblParentesco_InsertTable(IN p_Nome TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblParentesco (`Nome`, `PC`, `USR`, `deleted`) VALUES (p_Nome, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblParentesco_Update(IN p_ID BIGINT, IN p_Nome TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblParentesco SET `Nome` = p_Nome, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `ParentescoID` = p_ID //
CREATE PROCEDURE tblParentesco_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblParentesco SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `ParentescoID` = p_ID //
CREATE PROCEDURE tblParentesco_Purge(IN p_ID BIGINT) DELETE FROM tblParentesco WHERE `ParentescoID` = p_ID //
CREATE PROCEDURE tblParentesco_SelectRowByNome(IN p_Nome TEXT) SELECT * FROM tblParentesco WHERE `Nome` = p_Nome AND deleted = 0 //
DELIMITER ;
