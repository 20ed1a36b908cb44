-- tblVendingProduto: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblVendingProduto (
  `Codigo` TEXT NULL,
  `Nome` TEXT NULL,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `refProduto` BIGINT NOT NULL DEFAULT 0,
  `refVending` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `VendingProdutoID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblVendingProduto_Select(IN p_ID BIGINT) SELECT * FROM tblVendingProduto WHERE `VendingProdutoID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblVendingProduto_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblVendingProduto WHERE `VendingProdutoID` = p_ID //
CREATE PROCEDURE tblVendingProduto_SelectAll() SELECT * FROM tblVendingProduto WHERE deleted = 0 //
CREATE PROCEDURE tblVendingProduto_SelectAllIncludingDeleteds() SELECT * FROM tblVendingProduto //
CREATE PROCEDURE tblVendingProduto_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblVendingProduto WHERE UPD > p_UPD //
CREATE PROCEDURE tblVendingProduto_Insert(IN p_Codigo TEXT, IN p_Nome TEXT, IN p_PC BIGINT, IN p_refProduto BIGINT, IN p_refVending BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblVendingProduto (`Codigo`, `Nome`, `PC`, `refProduto`, `refVending`, `USR`, `deleted`) VALUES (p_Codigo, p_Nome, p_PC, p_refProduto, p_refVending, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblVendingProduto_InsertTable(IN p_Codigo TEXT, IN p_Nome TEXT, IN p_PC BIGINT, IN p_refProduto BIGINT, IN p_refVending BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblVendingProduto (`Codigo`, `Nome`, `PC`, `refProduto`, `refVending`, `USR`, `deleted`) VALUES (p_Codigo, p_Nome, p_PC, p_refProduto, p_refVending, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblVendingProduto_Update(IN p_ID BIGINT, IN p_Codigo TEXT, IN p_Nome TEXT, IN p_PC BIGINT, IN p_refProduto BIGINT, IN p_refVending BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblVendingProduto SET `Codigo` = p_Codigo, `Nome` = p_Nome, `PC` = p_PC, `refProduto` = p_refProduto, `refVending` = p_refVending, `USR` = p_USR, `deleted` = p_deleted WHERE `VendingProdutoID` = p_ID //
CREATE PROCEDURE tblVendingProduto_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblVendingProduto SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `VendingProdutoID` = p_ID //
CREATE PROCEDURE tblVendingProduto_Purge(IN p_ID BIGINT) DELETE FROM tblVendingProduto WHERE `VendingProdutoID` = p_ID //
CREATE PROCEDURE tblVendingProduto_SelectRowByVending(IN p_ID BIGINT) SELECT * FROM tblVendingProduto WHERE `refVending` = p_ID AND deleted = 0 //
DELIMITER ;
