-- tblVendaSuspensaLinha: a product (quantity and name) of a suspended sale (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblVendaSuspensaLinha (
  `ID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `refVendaSuspensa` BIGINT NOT NULL DEFAULT 0,
  `refProduto` BIGINT NOT NULL DEFAULT 0,
  `NomeProduto` VARCHAR(255) NOT NULL DEFAULT '',
  `Quant` DOUBLE NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblVendaSuspensaLinha_Select(IN p_ID BIGINT) SELECT * FROM tblVendaSuspensaLinha WHERE `ID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblVendaSuspensaLinha_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblVendaSuspensaLinha WHERE `ID` = p_ID //
CREATE PROCEDURE tblVendaSuspensaLinha_SelectAll() SELECT * FROM tblVendaSuspensaLinha WHERE deleted = 0 //
CREATE PROCEDURE tblVendaSuspensaLinha_SelectAllIncludingDeleteds() SELECT * FROM tblVendaSuspensaLinha //
CREATE PROCEDURE tblVendaSuspensaLinha_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblVendaSuspensaLinha WHERE 1 = 1 //
CREATE PROCEDURE tblVendaSuspensaLinha_Insert(IN p_refVendaSuspensa BIGINT, IN p_refProduto BIGINT, IN p_NomeProduto VARCHAR(255), IN p_Quant DOUBLE, IN p_deleted INT) BEGIN INSERT INTO tblVendaSuspensaLinha (`refVendaSuspensa`, `refProduto`, `NomeProduto`, `Quant`, `deleted`) VALUES (p_refVendaSuspensa, p_refProduto, p_NomeProduto, p_Quant, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblVendaSuspensaLinha_InsertTable(IN p_refVendaSuspensa BIGINT, IN p_refProduto BIGINT, IN p_NomeProduto VARCHAR(255), IN p_Quant DOUBLE, IN p_deleted INT) BEGIN INSERT INTO tblVendaSuspensaLinha (`refVendaSuspensa`, `refProduto`, `NomeProduto`, `Quant`, `deleted`) VALUES (p_refVendaSuspensa, p_refProduto, p_NomeProduto, p_Quant, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblVendaSuspensaLinha_Update(IN p_ID BIGINT, IN p_refVendaSuspensa BIGINT, IN p_refProduto BIGINT, IN p_NomeProduto VARCHAR(255), IN p_Quant DOUBLE, IN p_deleted INT) UPDATE tblVendaSuspensaLinha SET `refVendaSuspensa` = p_refVendaSuspensa, `refProduto` = p_refProduto, `NomeProduto` = p_NomeProduto, `Quant` = p_Quant, `deleted` = p_deleted WHERE `ID` = p_ID //
CREATE PROCEDURE tblVendaSuspensaLinha_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblVendaSuspensaLinha SET deleted = 1 WHERE `ID` = p_ID //
CREATE PROCEDURE tblVendaSuspensaLinha_Purge(IN p_ID BIGINT) DELETE FROM tblVendaSuspensaLinha WHERE `ID` = p_ID //
DELIMITER ;
