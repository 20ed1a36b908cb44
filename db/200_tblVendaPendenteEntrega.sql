-- tblVendaPendenteEntrega: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblVendaPendenteEntrega (
  `VendaPendenteEntregaID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblVendaPendenteEntrega_Select(IN p_ID BIGINT) SELECT * FROM tblVendaPendenteEntrega WHERE `VendaPendenteEntregaID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblVendaPendenteEntrega_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblVendaPendenteEntrega WHERE `VendaPendenteEntregaID` = p_ID //
CREATE PROCEDURE tblVendaPendenteEntrega_SelectAll() SELECT * FROM tblVendaPendenteEntrega WHERE deleted = 0 //
CREATE PROCEDURE tblVendaPendenteEntrega_SelectAllIncludingDeleteds() SELECT * FROM tblVendaPendenteEntrega //
CREATE PROCEDURE tblVendaPendenteEntrega_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblVendaPendenteEntrega WHERE 1 = 1 //
CREATE PROCEDURE tblVendaPendenteEntrega_Insert(IN p_deleted INT) BEGIN INSERT INTO tblVendaPendenteEntrega (`deleted`) VALUES (p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblVendaPendenteEntrega_InsertTable(IN p_deleted INT) BEGIN INSERT INTO tblVendaPendenteEntrega (`deleted`) VALUES (p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblVendaPendenteEntrega_Update(IN p_ID BIGINT, IN p_deleted INT) UPDATE tblVendaPendenteEntrega SET `deleted` = p_deleted WHERE `VendaPendenteEntregaID` = p_ID //
CREATE PROCEDURE tblVendaPendenteEntrega_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblVendaPendenteEntrega SET deleted = 1 WHERE `VendaPendenteEntregaID` = p_ID //
CREATE PROCEDURE tblVendaPendenteEntrega_Purge(IN p_ID BIGINT) DELETE FROM tblVendaPendenteEntrega WHERE `VendaPendenteEntregaID` = p_ID //
DELIMITER ;
