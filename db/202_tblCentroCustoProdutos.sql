-- tblCentroCustoProdutos: the cost centres of a product with the share of the value each takes (table and procedures; see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblCentroCustoProdutos (
  `ID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `refCentroCusto` BIGINT NOT NULL DEFAULT 0,
  `refProduto` BIGINT NOT NULL DEFAULT 0,
  `PercentagemValor` DOUBLE NOT NULL DEFAULT 0,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `USR` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblCentroCustoProdutos_Select(IN p_ID BIGINT) SELECT * FROM tblCentroCustoProdutos WHERE `ID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblCentroCustoProdutos_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblCentroCustoProdutos WHERE `ID` = p_ID //
CREATE PROCEDURE tblCentroCustoProdutos_SelectAll() SELECT * FROM tblCentroCustoProdutos WHERE deleted = 0 //
CREATE PROCEDURE tblCentroCustoProdutos_SelectAllIncludingDeleteds() SELECT * FROM tblCentroCustoProdutos //
CREATE PROCEDURE tblCentroCustoProdutos_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblCentroCustoProdutos WHERE UPD > p_UPD //
CREATE PROCEDURE tblCentroCustoProdutos_Insert(IN p_refCentroCusto BIGINT, IN p_refProduto BIGINT, IN p_PercentagemValor DOUBLE, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblCentroCustoProdutos (`refCentroCusto`, `refProduto`, `PercentagemValor`, `PC`, `USR`, `deleted`) VALUES (p_refCentroCusto, p_refProduto, p_PercentagemValor, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblCentroCustoProdutos_InsertTable(IN p_refCentroCusto BIGINT, IN p_refProduto BIGINT, IN p_PercentagemValor DOUBLE, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) INSERT INTO tblCentroCustoProdutos (`refCentroCusto`, `refProduto`, `PercentagemValor`, `PC`, `USR`, `deleted`) VALUES (p_refCentroCusto, p_refProduto, p_PercentagemValor, p_PC, p_USR, p_deleted) //
CREATE PROCEDURE tblCentroCustoProdutos_Update(IN p_ID BIGINT, IN p_refCentroCusto BIGINT, IN p_refProduto BIGINT, IN p_PercentagemValor DOUBLE, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblCentroCustoProdutos SET `refCentroCusto` = p_refCentroCusto, `refProduto` = p_refProduto, `PercentagemValor` = p_PercentagemValor, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `ID` = p_ID //
CREATE PROCEDURE tblCentroCustoProdutos_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblCentroCustoProdutos SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `ID` = p_ID //
CREATE PROCEDURE tblCentroCustoProdutos_Purge(IN p_ID BIGINT) DELETE FROM tblCentroCustoProdutos WHERE `ID` = p_ID //
CREATE PROCEDURE tblCentroCustoProdutos_SelectRowByProduto(IN p_refProduto BIGINT) SELECT * FROM tblCentroCustoProdutos WHERE `refProduto` = p_refProduto AND deleted = 0 //
DELIMITER ;
