-- tblProdutoComposto: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblProdutoComposto (
  `PC` BIGINT NOT NULL DEFAULT 0,
  `ProdutoCompostoID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `Quant` DOUBLE NOT NULL DEFAULT 0,
  `refProduto` BIGINT NOT NULL DEFAULT 0,
  `refProdutoComponente` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblProdutoComposto_Select(IN p_ID BIGINT) SELECT * FROM tblProdutoComposto WHERE `ProdutoCompostoID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblProdutoComposto_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblProdutoComposto WHERE `ProdutoCompostoID` = p_ID //
CREATE PROCEDURE tblProdutoComposto_SelectAll() SELECT * FROM tblProdutoComposto WHERE deleted = 0 //
CREATE PROCEDURE tblProdutoComposto_SelectAllIncludingDeleteds() SELECT * FROM tblProdutoComposto //
CREATE PROCEDURE tblProdutoComposto_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblProdutoComposto WHERE UPD > p_UPD //
CREATE PROCEDURE tblProdutoComposto_Insert(IN p_PC BIGINT, IN p_Quant DOUBLE, IN p_refProduto BIGINT, IN p_refProdutoComponente BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblProdutoComposto (`PC`, `Quant`, `refProduto`, `refProdutoComponente`, `USR`, `deleted`) VALUES (p_PC, p_Quant, p_refProduto, p_refProdutoComponente, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblProdutoComposto_InsertTable(IN p_PC BIGINT, IN p_Quant DOUBLE, IN p_refProduto BIGINT, IN p_refProdutoComponente BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblProdutoComposto (`PC`, `Quant`, `refProduto`, `refProdutoComponente`, `USR`, `deleted`) VALUES (p_PC, p_Quant, p_refProduto, p_refProdutoComponente, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblProdutoComposto_Update(IN p_ID BIGINT, IN p_PC BIGINT, IN p_Quant DOUBLE, IN p_refProduto BIGINT, IN p_refProdutoComponente BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblProdutoComposto SET `PC` = p_PC, `Quant` = p_Quant, `refProduto` = p_refProduto, `refProdutoComponente` = p_refProdutoComponente, `USR` = p_USR, `deleted` = p_deleted WHERE `ProdutoCompostoID` = p_ID //
CREATE PROCEDURE tblProdutoComposto_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblProdutoComposto SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `ProdutoCompostoID` = p_ID //
CREATE PROCEDURE tblProdutoComposto_Purge(IN p_ID BIGINT) DELETE FROM tblProdutoComposto WHERE `ProdutoCompostoID` = p_ID //
CREATE PROCEDURE tblProdutoComposto_SelectRowByProduto(IN p_ProdutoID BIGINT) SELECT * FROM tblProdutoComposto WHERE `refProduto` = p_ProdutoID AND deleted = 0 //
DELIMITER ;
