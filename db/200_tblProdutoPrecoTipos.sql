-- tblProdutoPrecoTipos: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblProdutoPrecoTipos (
  `ProdutoPrecoTiposID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `MultaActiva` TINYINT(1) NOT NULL DEFAULT 0,
  `MultaPreco` DECIMAL(19,4) NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblProdutoPrecoTipos_Select(IN p_ID BIGINT) SELECT * FROM tblProdutoPrecoTipos WHERE `ProdutoPrecoTiposID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblProdutoPrecoTipos_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblProdutoPrecoTipos WHERE `ProdutoPrecoTiposID` = p_ID //
CREATE PROCEDURE tblProdutoPrecoTipos_SelectAll() SELECT * FROM tblProdutoPrecoTipos WHERE deleted = 0 //
CREATE PROCEDURE tblProdutoPrecoTipos_SelectAllIncludingDeleteds() SELECT * FROM tblProdutoPrecoTipos //
CREATE PROCEDURE tblProdutoPrecoTipos_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblProdutoPrecoTipos WHERE 1 = 1 //
CREATE PROCEDURE tblProdutoPrecoTipos_Insert(IN p_MultaActiva TINYINT(1), IN p_MultaPreco DECIMAL(19,4), IN p_deleted INT) BEGIN INSERT INTO tblProdutoPrecoTipos (`MultaActiva`, `MultaPreco`, `deleted`) VALUES (p_MultaActiva, p_MultaPreco, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblProdutoPrecoTipos_InsertTable(IN p_MultaActiva TINYINT(1), IN p_MultaPreco DECIMAL(19,4), IN p_deleted INT) BEGIN INSERT INTO tblProdutoPrecoTipos (`MultaActiva`, `MultaPreco`, `deleted`) VALUES (p_MultaActiva, p_MultaPreco, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblProdutoPrecoTipos_Update(IN p_ID BIGINT, IN p_MultaActiva TINYINT(1), IN p_MultaPreco DECIMAL(19,4), IN p_deleted INT) UPDATE tblProdutoPrecoTipos SET `MultaActiva` = p_MultaActiva, `MultaPreco` = p_MultaPreco, `deleted` = p_deleted WHERE `ProdutoPrecoTiposID` = p_ID //
CREATE PROCEDURE tblProdutoPrecoTipos_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblProdutoPrecoTipos SET deleted = 1 WHERE `ProdutoPrecoTiposID` = p_ID //
CREATE PROCEDURE tblProdutoPrecoTipos_Purge(IN p_ID BIGINT) DELETE FROM tblProdutoPrecoTipos WHERE `ProdutoPrecoTiposID` = p_ID //
DELIMITER ;
