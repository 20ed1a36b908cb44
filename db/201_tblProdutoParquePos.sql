-- tblProdutoParquePos: post-paid car-park prices of a product: access rule, charge type, time and price; table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblProdutoParquePos (
  `ProdutoParquePosID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `refProduto` BIGINT NOT NULL DEFAULT 0,
  `refRegra` BIGINT NOT NULL DEFAULT 0,
  `Tipo` INT NOT NULL DEFAULT 0,
  `Tempo` INT NOT NULL DEFAULT 0,
  `Preco` DECIMAL(19,4) NOT NULL DEFAULT 0,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblProdutoParquePos_Select(IN p_ID BIGINT) SELECT * FROM tblProdutoParquePos WHERE `ProdutoParquePosID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblProdutoParquePos_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblProdutoParquePos WHERE `ProdutoParquePosID` = p_ID //
CREATE PROCEDURE tblProdutoParquePos_SelectAll() SELECT * FROM tblProdutoParquePos WHERE deleted = 0 //
CREATE PROCEDURE tblProdutoParquePos_SelectAllIncludingDeleteds() SELECT * FROM tblProdutoParquePos //
CREATE PROCEDURE tblProdutoParquePos_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblProdutoParquePos WHERE UPD > p_UPD //
CREATE PROCEDURE tblProdutoParquePos_Insert(IN p_refProduto BIGINT, IN p_refRegra BIGINT, IN p_Tipo INT, IN p_Tempo INT, IN p_Preco DECIMAL(19,4), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblProdutoParquePos (`refProduto`, `refRegra`, `Tipo`, `Tempo`, `Preco`, `PC`, `USR`, `deleted`) VALUES (p_refProduto, p_refRegra, p_Tipo, p_Tempo, p_Preco, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblProdutoParquePos_InsertTable(IN p_refProduto BIGINT, IN p_refRegra BIGINT, IN p_Tipo INT, IN p_Tempo INT, IN p_Preco DECIMAL(19,4), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) INSERT INTO tblProdutoParquePos (`refProduto`, `refRegra`, `Tipo`, `Tempo`, `Preco`, `PC`, `USR`, `deleted`) VALUES (p_refProduto, p_refRegra, p_Tipo, p_Tempo, p_Preco, p_PC, p_USR, p_deleted) //
CREATE PROCEDURE tblProdutoParquePos_Update(IN p_ID BIGINT, IN p_refProduto BIGINT, IN p_refRegra BIGINT, IN p_Tipo INT, IN p_Tempo INT, IN p_Preco DECIMAL(19,4), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblProdutoParquePos SET `refProduto` = p_refProduto, `refRegra` = p_refRegra, `Tipo` = p_Tipo, `Tempo` = p_Tempo, `Preco` = p_Preco, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `ProdutoParquePosID` = p_ID //
CREATE PROCEDURE tblProdutoParquePos_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblProdutoParquePos SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `ProdutoParquePosID` = p_ID //
CREATE PROCEDURE tblProdutoParquePos_Purge(IN p_ID BIGINT) DELETE FROM tblProdutoParquePos WHERE `ProdutoParquePosID` = p_ID //
CREATE PROCEDURE tblProdutoParquePos_SelectRowByProduto(IN p_ProdutoID BIGINT) SELECT * FROM tblProdutoParquePos WHERE `refProduto` = p_ProdutoID AND deleted = 0 //
DELIMITER ;
