-- tblUtilizadorProdutoPreco: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblUtilizadorProdutoPreco (
  `UtilizadorProdutoPrecoID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `refUtilizador` BIGINT NOT NULL DEFAULT 0,
  `refProduto` BIGINT NOT NULL DEFAULT 0,
  `Preco` DECIMAL(19,4) NOT NULL DEFAULT 0,
  `Multa` DECIMAL(19,4) NOT NULL DEFAULT 0,
  `MultaActiva` TINYINT(1) NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblUtilizadorProdutoPreco_Select(IN p_ID BIGINT) SELECT * FROM tblUtilizadorProdutoPreco WHERE `UtilizadorProdutoPrecoID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblUtilizadorProdutoPreco_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblUtilizadorProdutoPreco WHERE `UtilizadorProdutoPrecoID` = p_ID //
CREATE PROCEDURE tblUtilizadorProdutoPreco_SelectAll() SELECT * FROM tblUtilizadorProdutoPreco WHERE deleted = 0 //
CREATE PROCEDURE tblUtilizadorProdutoPreco_SelectAllIncludingDeleteds() SELECT * FROM tblUtilizadorProdutoPreco //
CREATE PROCEDURE tblUtilizadorProdutoPreco_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblUtilizadorProdutoPreco WHERE 1 = 1 //
CREATE PROCEDURE tblUtilizadorProdutoPreco_Insert(IN p_refUtilizador BIGINT, IN p_refProduto BIGINT, IN p_Preco DECIMAL(19,4), IN p_Multa DECIMAL(19,4), IN p_MultaActiva TINYINT(1), IN p_deleted INT) BEGIN INSERT INTO tblUtilizadorProdutoPreco (`refUtilizador`, `refProduto`, `Preco`, `Multa`, `MultaActiva`, `deleted`) VALUES (p_refUtilizador, p_refProduto, p_Preco, p_Multa, p_MultaActiva, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblUtilizadorProdutoPreco_InsertTable(IN p_refUtilizador BIGINT, IN p_refProduto BIGINT, IN p_Preco DECIMAL(19,4), IN p_Multa DECIMAL(19,4), IN p_MultaActiva TINYINT(1), IN p_deleted INT) BEGIN INSERT INTO tblUtilizadorProdutoPreco (`refUtilizador`, `refProduto`, `Preco`, `Multa`, `MultaActiva`, `deleted`) VALUES (p_refUtilizador, p_refProduto, p_Preco, p_Multa, p_MultaActiva, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblUtilizadorProdutoPreco_Update(IN p_ID BIGINT, IN p_refUtilizador BIGINT, IN p_refProduto BIGINT, IN p_Preco DECIMAL(19,4), IN p_Multa DECIMAL(19,4), IN p_MultaActiva TINYINT(1), IN p_deleted INT) UPDATE tblUtilizadorProdutoPreco SET `refUtilizador` = p_refUtilizador, `refProduto` = p_refProduto, `Preco` = p_Preco, `Multa` = p_Multa, `MultaActiva` = p_MultaActiva, `deleted` = p_deleted WHERE `UtilizadorProdutoPrecoID` = p_ID //
CREATE PROCEDURE tblUtilizadorProdutoPreco_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblUtilizadorProdutoPreco SET deleted = 1 WHERE `UtilizadorProdutoPrecoID` = p_ID //
CREATE PROCEDURE tblUtilizadorProdutoPreco_Purge(IN p_ID BIGINT) DELETE FROM tblUtilizadorProdutoPreco WHERE `UtilizadorProdutoPrecoID` = p_ID //
CREATE PROCEDURE tblUtilizadorProdutoPreco_SelectRowByProduto(IN p_ProdutoID BIGINT) SELECT * FROM tblUtilizadorProdutoPreco WHERE `refProduto` = p_ProdutoID AND deleted = 0 //
CREATE PROCEDURE tblUtilizadorProdutoPreco_SelectRowByUtilizador(IN p_UtilizadorID BIGINT) SELECT * FROM tblUtilizadorProdutoPreco WHERE `refUtilizador` = p_UtilizadorID AND deleted = 0 //
DELIMITER ;
