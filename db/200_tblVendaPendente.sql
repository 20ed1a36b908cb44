-- tblVendaPendente: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblVendaPendente (
  `VendaPendenteID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblVendaPendente_Select(IN p_ID BIGINT) SELECT * FROM tblVendaPendente WHERE `VendaPendenteID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblVendaPendente_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblVendaPendente WHERE `VendaPendenteID` = p_ID //
CREATE PROCEDURE tblVendaPendente_SelectAll() SELECT * FROM tblVendaPendente WHERE deleted = 0 //
CREATE PROCEDURE tblVendaPendente_SelectAllIncludingDeleteds() SELECT * FROM tblVendaPendente //
CREATE PROCEDURE tblVendaPendente_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblVendaPendente WHERE 1 = 1 //
CREATE PROCEDURE tblVendaPendente_Insert(IN p_deleted INT) BEGIN INSERT INTO tblVendaPendente (`deleted`) VALUES (p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblVendaPendente_InsertTable(IN p_deleted INT) BEGIN INSERT INTO tblVendaPendente (`deleted`) VALUES (p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblVendaPendente_Update(IN p_ID BIGINT, IN p_deleted INT) UPDATE tblVendaPendente SET `deleted` = p_deleted WHERE `VendaPendenteID` = p_ID //
CREATE PROCEDURE tblVendaPendente_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblVendaPendente SET deleted = 1 WHERE `VendaPendenteID` = p_ID //
CREATE PROCEDURE tblVendaPendente_Purge(IN p_ID BIGINT) DELETE FROM tblVendaPendente WHERE `VendaPendenteID` = p_ID //
DELIMITER ;
