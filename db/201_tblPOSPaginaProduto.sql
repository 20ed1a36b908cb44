-- tblPOSPaginaProduto: products placed on a POS page, in order; table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblPOSPaginaProduto (
  `POSPaginaProdutoID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `refPOSPagina` BIGINT NOT NULL DEFAULT 0,
  `refProduto` BIGINT NOT NULL DEFAULT 0,
  `Ordem` INT NOT NULL DEFAULT 0,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblPOSPaginaProduto_Select(IN p_ID BIGINT) SELECT * FROM tblPOSPaginaProduto WHERE `POSPaginaProdutoID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblPOSPaginaProduto_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblPOSPaginaProduto WHERE `POSPaginaProdutoID` = p_ID //
CREATE PROCEDURE tblPOSPaginaProduto_SelectAll() SELECT * FROM tblPOSPaginaProduto WHERE deleted = 0 //
CREATE PROCEDURE tblPOSPaginaProduto_SelectAllIncludingDeleteds() SELECT * FROM tblPOSPaginaProduto //
CREATE PROCEDURE tblPOSPaginaProduto_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblPOSPaginaProduto WHERE UPD > p_UPD //
CREATE PROCEDURE tblPOSPaginaProduto_Insert(IN p_refPOSPagina BIGINT, IN p_refProduto BIGINT, IN p_Ordem INT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblPOSPaginaProduto (`refPOSPagina`, `refProduto`, `Ordem`, `PC`, `USR`, `deleted`) VALUES (p_refPOSPagina, p_refProduto, p_Ordem, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblPOSPaginaProduto_InsertTable(IN p_refPOSPagina BIGINT, IN p_refProduto BIGINT, IN p_Ordem INT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) INSERT INTO tblPOSPaginaProduto (`refPOSPagina`, `refProduto`, `Ordem`, `PC`, `USR`, `deleted`) VALUES (p_refPOSPagina, p_refProduto, p_Ordem, p_PC, p_USR, p_deleted) //
CREATE PROCEDURE tblPOSPaginaProduto_Update(IN p_ID BIGINT, IN p_refPOSPagina BIGINT, IN p_refProduto BIGINT, IN p_Ordem INT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblPOSPaginaProduto SET `refPOSPagina` = p_refPOSPagina, `refProduto` = p_refProduto, `Ordem` = p_Ordem, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `POSPaginaProdutoID` = p_ID //
CREATE PROCEDURE tblPOSPaginaProduto_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblPOSPaginaProduto SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `POSPaginaProdutoID` = p_ID //
CREATE PROCEDURE tblPOSPaginaProduto_Purge(IN p_ID BIGINT) DELETE FROM tblPOSPaginaProduto WHERE `POSPaginaProdutoID` = p_ID //
CREATE PROCEDURE tblPOSPaginaProduto_SelectRowByProduto(IN p_ProdutoID BIGINT) SELECT * FROM tblPOSPaginaProduto WHERE `refProduto` = p_ProdutoID AND deleted = 0 //
CREATE PROCEDURE tblPOSPaginaProduto_SelectRowByPOSPagina(IN p_refPOSPagina BIGINT) SELECT * FROM tblPOSPaginaProduto WHERE `refPOSPagina` = p_refPOSPagina AND deleted = 0 ORDER BY `Ordem` //
DELIMITER ;
