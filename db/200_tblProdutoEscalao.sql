-- tblProdutoEscalao: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblProdutoEscalao (
  `MultaActiva` TINYINT(1) NOT NULL DEFAULT 0,
  `MultaPreco` DECIMAL(19,4) NOT NULL DEFAULT 0,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `Preco` DECIMAL(19,4) NOT NULL DEFAULT 0,
  `ProdutoEscalaoID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `refEscalao` BIGINT NOT NULL DEFAULT 0,
  `refProduto` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblProdutoEscalao_Select(IN p_ID BIGINT) SELECT * FROM tblProdutoEscalao WHERE `ProdutoEscalaoID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblProdutoEscalao_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblProdutoEscalao WHERE `ProdutoEscalaoID` = p_ID //
CREATE PROCEDURE tblProdutoEscalao_SelectAll() SELECT * FROM tblProdutoEscalao WHERE deleted = 0 //
CREATE PROCEDURE tblProdutoEscalao_SelectAllIncludingDeleteds() SELECT * FROM tblProdutoEscalao //
CREATE PROCEDURE tblProdutoEscalao_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblProdutoEscalao WHERE UPD > p_UPD //
CREATE PROCEDURE tblProdutoEscalao_Insert(IN p_MultaActiva TINYINT(1), IN p_MultaPreco DECIMAL(19,4), IN p_PC BIGINT, IN p_Preco DECIMAL(19,4), IN p_refEscalao BIGINT, IN p_refProduto BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblProdutoEscalao (`MultaActiva`, `MultaPreco`, `PC`, `Preco`, `refEscalao`, `refProduto`, `USR`, `deleted`) VALUES (p_MultaActiva, p_MultaPreco, p_PC, p_Preco, p_refEscalao, p_refProduto, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblProdutoEscalao_InsertTable(IN p_MultaActiva TINYINT(1), IN p_MultaPreco DECIMAL(19,4), IN p_PC BIGINT, IN p_Preco DECIMAL(19,4), IN p_refEscalao BIGINT, IN p_refProduto BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblProdutoEscalao (`MultaActiva`, `MultaPreco`, `PC`, `Preco`, `refEscalao`, `refProduto`, `USR`, `deleted`) VALUES (p_MultaActiva, p_MultaPreco, p_PC, p_Preco, p_refEscalao, p_refProduto, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblProdutoEscalao_Update(IN p_ID BIGINT, IN p_MultaActiva TINYINT(1), IN p_MultaPreco DECIMAL(19,4), IN p_PC BIGINT, IN p_Preco DECIMAL(19,4), IN p_refEscalao BIGINT, IN p_refProduto BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblProdutoEscalao SET `MultaActiva` = p_MultaActiva, `MultaPreco` = p_MultaPreco, `PC` = p_PC, `Preco` = p_Preco, `refEscalao` = p_refEscalao, `refProduto` = p_refProduto, `USR` = p_USR, `deleted` = p_deleted WHERE `ProdutoEscalaoID` = p_ID //
CREATE PROCEDURE tblProdutoEscalao_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblProdutoEscalao SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `ProdutoEscalaoID` = p_ID //
CREATE PROCEDURE tblProdutoEscalao_Purge(IN p_ID BIGINT) DELETE FROM tblProdutoEscalao WHERE `ProdutoEscalaoID` = p_ID //
CREATE PROCEDURE tblProdutoEscalao_SelectRowByProduto(IN p_ProdutoID BIGINT) SELECT * FROM tblProdutoEscalao WHERE `refProduto` = p_ProdutoID AND deleted = 0 //
DELIMITER ;
