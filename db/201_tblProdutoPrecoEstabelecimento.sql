-- tblProdutoPrecoEstabelecimento: prices of a product per establishment; table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblProdutoPrecoEstabelecimento (
  `ProdutoPrecoEstabelecimentoID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `refProduto` BIGINT NOT NULL DEFAULT 0,
  `refEstabelecimento` BIGINT NOT NULL DEFAULT 0,
  `Preco` DECIMAL(19,4) NOT NULL DEFAULT 0,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblProdutoPrecoEstabelecimento_Select(IN p_ID BIGINT) SELECT * FROM tblProdutoPrecoEstabelecimento WHERE `ProdutoPrecoEstabelecimentoID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblProdutoPrecoEstabelecimento_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblProdutoPrecoEstabelecimento WHERE `ProdutoPrecoEstabelecimentoID` = p_ID //
CREATE PROCEDURE tblProdutoPrecoEstabelecimento_SelectAll() SELECT * FROM tblProdutoPrecoEstabelecimento WHERE deleted = 0 //
CREATE PROCEDURE tblProdutoPrecoEstabelecimento_SelectAllIncludingDeleteds() SELECT * FROM tblProdutoPrecoEstabelecimento //
CREATE PROCEDURE tblProdutoPrecoEstabelecimento_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblProdutoPrecoEstabelecimento WHERE UPD > p_UPD //
CREATE PROCEDURE tblProdutoPrecoEstabelecimento_Insert(IN p_refProduto BIGINT, IN p_refEstabelecimento BIGINT, IN p_Preco DECIMAL(19,4), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblProdutoPrecoEstabelecimento (`refProduto`, `refEstabelecimento`, `Preco`, `PC`, `USR`, `deleted`) VALUES (p_refProduto, p_refEstabelecimento, p_Preco, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblProdutoPrecoEstabelecimento_InsertTable(IN p_refProduto BIGINT, IN p_refEstabelecimento BIGINT, IN p_Preco DECIMAL(19,4), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) INSERT INTO tblProdutoPrecoEstabelecimento (`refProduto`, `refEstabelecimento`, `Preco`, `PC`, `USR`, `deleted`) VALUES (p_refProduto, p_refEstabelecimento, p_Preco, p_PC, p_USR, p_deleted) //
CREATE PROCEDURE tblProdutoPrecoEstabelecimento_Update(IN p_ID BIGINT, IN p_refProduto BIGINT, IN p_refEstabelecimento BIGINT, IN p_Preco DECIMAL(19,4), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblProdutoPrecoEstabelecimento SET `refProduto` = p_refProduto, `refEstabelecimento` = p_refEstabelecimento, `Preco` = p_Preco, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `ProdutoPrecoEstabelecimentoID` = p_ID //
CREATE PROCEDURE tblProdutoPrecoEstabelecimento_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblProdutoPrecoEstabelecimento SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `ProdutoPrecoEstabelecimentoID` = p_ID //
CREATE PROCEDURE tblProdutoPrecoEstabelecimento_Purge(IN p_ID BIGINT) DELETE FROM tblProdutoPrecoEstabelecimento WHERE `ProdutoPrecoEstabelecimentoID` = p_ID //
CREATE PROCEDURE tblProdutoPrecoEstabelecimento_SelectRowByProduto(IN p_ProdutoID BIGINT) SELECT * FROM tblProdutoPrecoEstabelecimento WHERE `refProduto` = p_ProdutoID AND deleted = 0 //
DELIMITER ;
