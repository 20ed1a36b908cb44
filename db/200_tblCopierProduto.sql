-- tblCopierProduto: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblCopierProduto (
  `CopierProdutoID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `refCopier` BIGINT NOT NULL DEFAULT 0,
  `refProduto` BIGINT NOT NULL DEFAULT 0,
  `Tamanho` INT NOT NULL DEFAULT 0,
  `TipoCopia` INT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblCopierProduto_Select(IN p_ID BIGINT) SELECT * FROM tblCopierProduto WHERE `CopierProdutoID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblCopierProduto_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblCopierProduto WHERE `CopierProdutoID` = p_ID //
CREATE PROCEDURE tblCopierProduto_SelectAll() SELECT * FROM tblCopierProduto WHERE deleted = 0 //
CREATE PROCEDURE tblCopierProduto_SelectAllIncludingDeleteds() SELECT * FROM tblCopierProduto //
CREATE PROCEDURE tblCopierProduto_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblCopierProduto WHERE UPD > p_UPD //
CREATE PROCEDURE tblCopierProduto_Insert(IN p_PC BIGINT, IN p_refCopier BIGINT, IN p_refProduto BIGINT, IN p_Tamanho INT, IN p_TipoCopia INT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblCopierProduto (`PC`, `refCopier`, `refProduto`, `Tamanho`, `TipoCopia`, `USR`, `deleted`) VALUES (p_PC, p_refCopier, p_refProduto, p_Tamanho, p_TipoCopia, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblCopierProduto_InsertTable(IN p_PC BIGINT, IN p_refCopier BIGINT, IN p_refProduto BIGINT, IN p_Tamanho INT, IN p_TipoCopia INT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblCopierProduto (`PC`, `refCopier`, `refProduto`, `Tamanho`, `TipoCopia`, `USR`, `deleted`) VALUES (p_PC, p_refCopier, p_refProduto, p_Tamanho, p_TipoCopia, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblCopierProduto_Update(IN p_ID BIGINT, IN p_PC BIGINT, IN p_refCopier BIGINT, IN p_refProduto BIGINT, IN p_Tamanho INT, IN p_TipoCopia INT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblCopierProduto SET `PC` = p_PC, `refCopier` = p_refCopier, `refProduto` = p_refProduto, `Tamanho` = p_Tamanho, `TipoCopia` = p_TipoCopia, `USR` = p_USR, `deleted` = p_deleted WHERE `CopierProdutoID` = p_ID //
CREATE PROCEDURE tblCopierProduto_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblCopierProduto SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `CopierProdutoID` = p_ID //
CREATE PROCEDURE tblCopierProduto_Purge(IN p_ID BIGINT) DELETE FROM tblCopierProduto WHERE `CopierProdutoID` = p_ID //
CREATE PROCEDURE tblCopierProduto_SelectRowByProdutoID(IN p_ProdutoID BIGINT) SELECT * FROM tblCopierProduto WHERE `refProduto` = p_ProdutoID AND deleted = 0 //
CREATE PROCEDURE tblCopierProduto_SelectRowByCopier(IN p_ID BIGINT) SELECT * FROM tblCopierProduto WHERE `refCopier` = p_ID AND deleted = 0 //
DELIMITER ;
