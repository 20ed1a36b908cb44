-- tblProdutoFornecedor: suppliers of a product and their price; table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblProdutoFornecedor (
  `ProdutoFornecedorID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `refProduto` BIGINT NOT NULL DEFAULT 0,
  `refTerceiro` BIGINT NOT NULL DEFAULT 0,
  `Preco` DECIMAL(19,4) NOT NULL DEFAULT 0,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblProdutoFornecedor_Select(IN p_ID BIGINT) SELECT * FROM tblProdutoFornecedor WHERE `ProdutoFornecedorID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblProdutoFornecedor_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblProdutoFornecedor WHERE `ProdutoFornecedorID` = p_ID //
CREATE PROCEDURE tblProdutoFornecedor_SelectAll() SELECT * FROM tblProdutoFornecedor WHERE deleted = 0 //
CREATE PROCEDURE tblProdutoFornecedor_SelectAllIncludingDeleteds() SELECT * FROM tblProdutoFornecedor //
CREATE PROCEDURE tblProdutoFornecedor_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblProdutoFornecedor WHERE UPD > p_UPD //
CREATE PROCEDURE tblProdutoFornecedor_Insert(IN p_refProduto BIGINT, IN p_refTerceiro BIGINT, IN p_Preco DECIMAL(19,4), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblProdutoFornecedor (`refProduto`, `refTerceiro`, `Preco`, `PC`, `USR`, `deleted`) VALUES (p_refProduto, p_refTerceiro, p_Preco, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblProdutoFornecedor_InsertTable(IN p_refProduto BIGINT, IN p_refTerceiro BIGINT, IN p_Preco DECIMAL(19,4), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) INSERT INTO tblProdutoFornecedor (`refProduto`, `refTerceiro`, `Preco`, `PC`, `USR`, `deleted`) VALUES (p_refProduto, p_refTerceiro, p_Preco, p_PC, p_USR, p_deleted) //
CREATE PROCEDURE tblProdutoFornecedor_Update(IN p_ID BIGINT, IN p_refProduto BIGINT, IN p_refTerceiro BIGINT, IN p_Preco DECIMAL(19,4), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblProdutoFornecedor SET `refProduto` = p_refProduto, `refTerceiro` = p_refTerceiro, `Preco` = p_Preco, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `ProdutoFornecedorID` = p_ID //
CREATE PROCEDURE tblProdutoFornecedor_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblProdutoFornecedor SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `ProdutoFornecedorID` = p_ID //
CREATE PROCEDURE tblProdutoFornecedor_Purge(IN p_ID BIGINT) DELETE FROM tblProdutoFornecedor WHERE `ProdutoFornecedorID` = p_ID //
CREATE PROCEDURE tblProdutoFornecedor_SelectRowByProduto(IN p_ProdutoID BIGINT) SELECT * FROM tblProdutoFornecedor WHERE `refProduto` = p_ProdutoID AND deleted = 0 //
DELIMITER ;
