-- tblProdutoPrecoCategoria: prices of a product per user class or price table; table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblProdutoPrecoCategoria (
  `ProdutoPrecoCategoriaID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `refProduto` BIGINT NOT NULL DEFAULT 0,
  `Tipo` INT NOT NULL DEFAULT 0,
  `refUtilizadorClasse` BIGINT NOT NULL DEFAULT 0,
  `refTabelaPreco` BIGINT NOT NULL DEFAULT 0,
  `Preco` DECIMAL(19,4) NOT NULL DEFAULT 0,
  `refTaxaIVA` BIGINT NOT NULL DEFAULT 0,
  `IVAIncluido` TINYINT(1) NOT NULL DEFAULT 0,
  `MultaActiva` TINYINT(1) NOT NULL DEFAULT 0,
  `MultaPreco` DECIMAL(19,4) NOT NULL DEFAULT 0,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblProdutoPrecoCategoria_Select(IN p_ID BIGINT) SELECT * FROM tblProdutoPrecoCategoria WHERE `ProdutoPrecoCategoriaID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblProdutoPrecoCategoria_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblProdutoPrecoCategoria WHERE `ProdutoPrecoCategoriaID` = p_ID //
CREATE PROCEDURE tblProdutoPrecoCategoria_SelectAll() SELECT * FROM tblProdutoPrecoCategoria WHERE deleted = 0 //
CREATE PROCEDURE tblProdutoPrecoCategoria_SelectAllIncludingDeleteds() SELECT * FROM tblProdutoPrecoCategoria //
CREATE PROCEDURE tblProdutoPrecoCategoria_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblProdutoPrecoCategoria WHERE UPD > p_UPD //
CREATE PROCEDURE tblProdutoPrecoCategoria_Insert(IN p_refProduto BIGINT, IN p_Tipo INT, IN p_refUtilizadorClasse BIGINT, IN p_refTabelaPreco BIGINT, IN p_Preco DECIMAL(19,4), IN p_refTaxaIVA BIGINT, IN p_IVAIncluido TINYINT(1), IN p_MultaActiva TINYINT(1), IN p_MultaPreco DECIMAL(19,4), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblProdutoPrecoCategoria (`refProduto`, `Tipo`, `refUtilizadorClasse`, `refTabelaPreco`, `Preco`, `refTaxaIVA`, `IVAIncluido`, `MultaActiva`, `MultaPreco`, `PC`, `USR`, `deleted`) VALUES (p_refProduto, p_Tipo, p_refUtilizadorClasse, p_refTabelaPreco, p_Preco, p_refTaxaIVA, p_IVAIncluido, p_MultaActiva, p_MultaPreco, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblProdutoPrecoCategoria_InsertTable(IN p_refProduto BIGINT, IN p_Tipo INT, IN p_refUtilizadorClasse BIGINT, IN p_refTabelaPreco BIGINT, IN p_Preco DECIMAL(19,4), IN p_refTaxaIVA BIGINT, IN p_IVAIncluido TINYINT(1), IN p_MultaActiva TINYINT(1), IN p_MultaPreco DECIMAL(19,4), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) INSERT INTO tblProdutoPrecoCategoria (`refProduto`, `Tipo`, `refUtilizadorClasse`, `refTabelaPreco`, `Preco`, `refTaxaIVA`, `IVAIncluido`, `MultaActiva`, `MultaPreco`, `PC`, `USR`, `deleted`) VALUES (p_refProduto, p_Tipo, p_refUtilizadorClasse, p_refTabelaPreco, p_Preco, p_refTaxaIVA, p_IVAIncluido, p_MultaActiva, p_MultaPreco, p_PC, p_USR, p_deleted) //
CREATE PROCEDURE tblProdutoPrecoCategoria_Update(IN p_ID BIGINT, IN p_refProduto BIGINT, IN p_Tipo INT, IN p_refUtilizadorClasse BIGINT, IN p_refTabelaPreco BIGINT, IN p_Preco DECIMAL(19,4), IN p_refTaxaIVA BIGINT, IN p_IVAIncluido TINYINT(1), IN p_MultaActiva TINYINT(1), IN p_MultaPreco DECIMAL(19,4), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblProdutoPrecoCategoria SET `refProduto` = p_refProduto, `Tipo` = p_Tipo, `refUtilizadorClasse` = p_refUtilizadorClasse, `refTabelaPreco` = p_refTabelaPreco, `Preco` = p_Preco, `refTaxaIVA` = p_refTaxaIVA, `IVAIncluido` = p_IVAIncluido, `MultaActiva` = p_MultaActiva, `MultaPreco` = p_MultaPreco, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `ProdutoPrecoCategoriaID` = p_ID //
CREATE PROCEDURE tblProdutoPrecoCategoria_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblProdutoPrecoCategoria SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `ProdutoPrecoCategoriaID` = p_ID //
CREATE PROCEDURE tblProdutoPrecoCategoria_Purge(IN p_ID BIGINT) DELETE FROM tblProdutoPrecoCategoria WHERE `ProdutoPrecoCategoriaID` = p_ID //
CREATE PROCEDURE tblProdutoPrecoCategoria_SelectRowByProduto(IN p_ProdutoID BIGINT) SELECT * FROM tblProdutoPrecoCategoria WHERE `refProduto` = p_ProdutoID AND deleted = 0 //
DELIMITER ;
