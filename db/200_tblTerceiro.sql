-- tblTerceiro: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblTerceiro (
  `TerceiroID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `Nome` TEXT NULL,
  `Morada` TEXT NULL,
  `NIF` TEXT NULL,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblTerceiro_Select(IN p_ID BIGINT) SELECT * FROM tblTerceiro WHERE `TerceiroID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblTerceiro_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblTerceiro WHERE `TerceiroID` = p_ID //
CREATE PROCEDURE tblTerceiro_SelectAll() SELECT * FROM tblTerceiro WHERE deleted = 0 //
CREATE PROCEDURE tblTerceiro_SelectAllIncludingDeleteds() SELECT * FROM tblTerceiro //
CREATE PROCEDURE tblTerceiro_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblTerceiro WHERE 1 = 1 //
CREATE PROCEDURE tblTerceiro_Insert(IN p_Nome TEXT, IN p_Morada TEXT, IN p_NIF TEXT, IN p_deleted INT) BEGIN INSERT INTO tblTerceiro (`Nome`, `Morada`, `NIF`, `deleted`) VALUES (p_Nome, p_Morada, p_NIF, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblTerceiro_InsertTable(IN p_Nome TEXT, IN p_Morada TEXT, IN p_NIF TEXT, IN p_deleted INT) BEGIN INSERT INTO tblTerceiro (`Nome`, `Morada`, `NIF`, `deleted`) VALUES (p_Nome, p_Morada, p_NIF, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblTerceiro_Update(IN p_ID BIGINT, IN p_Nome TEXT, IN p_Morada TEXT, IN p_NIF TEXT, IN p_deleted INT) UPDATE tblTerceiro SET `Nome` = p_Nome, `Morada` = p_Morada, `NIF` = p_NIF, `deleted` = p_deleted WHERE `TerceiroID` = p_ID //
CREATE PROCEDURE tblTerceiro_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblTerceiro SET deleted = 1 WHERE `TerceiroID` = p_ID //
CREATE PROCEDURE tblTerceiro_Purge(IN p_ID BIGINT) DELETE FROM tblTerceiro WHERE `TerceiroID` = p_ID //
DELIMITER ;
