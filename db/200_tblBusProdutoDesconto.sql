-- tblBusProdutoDesconto: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblBusProdutoDesconto (
  `BusProdutoDescontoID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `refCiclo` BIGINT NOT NULL DEFAULT 0,
  `refConcelho` BIGINT NOT NULL DEFAULT 0,
  `refProduto` BIGINT NOT NULL DEFAULT 0,
  `Desconto` DOUBLE NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblBusProdutoDesconto_Select(IN p_ID BIGINT) SELECT * FROM tblBusProdutoDesconto WHERE `BusProdutoDescontoID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblBusProdutoDesconto_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblBusProdutoDesconto WHERE `BusProdutoDescontoID` = p_ID //
CREATE PROCEDURE tblBusProdutoDesconto_SelectAll() SELECT * FROM tblBusProdutoDesconto WHERE deleted = 0 //
CREATE PROCEDURE tblBusProdutoDesconto_SelectAllIncludingDeleteds() SELECT * FROM tblBusProdutoDesconto //
CREATE PROCEDURE tblBusProdutoDesconto_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblBusProdutoDesconto WHERE 1 = 1 //
CREATE PROCEDURE tblBusProdutoDesconto_Insert(IN p_refCiclo BIGINT, IN p_refConcelho BIGINT, IN p_refProduto BIGINT, IN p_Desconto DOUBLE, IN p_deleted INT) BEGIN INSERT INTO tblBusProdutoDesconto (`refCiclo`, `refConcelho`, `refProduto`, `Desconto`, `deleted`) VALUES (p_refCiclo, p_refConcelho, p_refProduto, p_Desconto, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblBusProdutoDesconto_InsertTable(IN p_refCiclo BIGINT, IN p_refConcelho BIGINT, IN p_refProduto BIGINT, IN p_Desconto DOUBLE, IN p_deleted INT) BEGIN INSERT INTO tblBusProdutoDesconto (`refCiclo`, `refConcelho`, `refProduto`, `Desconto`, `deleted`) VALUES (p_refCiclo, p_refConcelho, p_refProduto, p_Desconto, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblBusProdutoDesconto_Update(IN p_ID BIGINT, IN p_refCiclo BIGINT, IN p_refConcelho BIGINT, IN p_refProduto BIGINT, IN p_Desconto DOUBLE, IN p_deleted INT) UPDATE tblBusProdutoDesconto SET `refCiclo` = p_refCiclo, `refConcelho` = p_refConcelho, `refProduto` = p_refProduto, `Desconto` = p_Desconto, `deleted` = p_deleted WHERE `BusProdutoDescontoID` = p_ID //
CREATE PROCEDURE tblBusProdutoDesconto_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblBusProdutoDesconto SET deleted = 1 WHERE `BusProdutoDescontoID` = p_ID //
CREATE PROCEDURE tblBusProdutoDesconto_Purge(IN p_ID BIGINT) DELETE FROM tblBusProdutoDesconto WHERE `BusProdutoDescontoID` = p_ID //
CREATE PROCEDURE tblBusProdutoDesconto_SelectRowByProduto(IN p_ProdutoID BIGINT) SELECT * FROM tblBusProdutoDesconto WHERE `refProduto` = p_ProdutoID AND deleted = 0 //
DELIMITER ;
