-- tblCestoCompraProdutos: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblCestoCompraProdutos (
  `CestoCompraProdutosID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `refUtilizador` BIGINT NOT NULL DEFAULT 0,
  `refProduto` BIGINT NOT NULL DEFAULT 0,
  `Valor` DECIMAL(19,4) NOT NULL DEFAULT 0,
  `Quantidade` INT NOT NULL DEFAULT 0,
  `Data` DATETIME(3) NOT NULL DEFAULT '1900-01-01',
  `Facturado` TINYINT(1) NOT NULL DEFAULT 0,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblCestoCompraProdutos_Select(IN p_ID BIGINT) SELECT * FROM tblCestoCompraProdutos WHERE `CestoCompraProdutosID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblCestoCompraProdutos_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblCestoCompraProdutos WHERE `CestoCompraProdutosID` = p_ID //
CREATE PROCEDURE tblCestoCompraProdutos_SelectAll() SELECT * FROM tblCestoCompraProdutos WHERE deleted = 0 //
CREATE PROCEDURE tblCestoCompraProdutos_SelectAllIncludingDeleteds() SELECT * FROM tblCestoCompraProdutos //
CREATE PROCEDURE tblCestoCompraProdutos_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblCestoCompraProdutos WHERE UPD > p_UPD //
CREATE PROCEDURE tblCestoCompraProdutos_Insert(IN p_refUtilizador BIGINT, IN p_refProduto BIGINT, IN p_Valor DECIMAL(19,4), IN p_Quantidade INT, IN p_Data DATETIME(3), IN p_Facturado TINYINT(1), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblCestoCompraProdutos (`refUtilizador`, `refProduto`, `Valor`, `Quantidade`, `Data`, `Facturado`, `PC`, `USR`, `deleted`) VALUES (p_refUtilizador, p_refProduto, p_Valor, p_Quantidade, p_Data, p_Facturado, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblCestoCompraProdutos_InsertTable(IN p_refUtilizador BIGINT, IN p_refProduto BIGINT, IN p_Valor DECIMAL(19,4), IN p_Quantidade INT, IN p_Data DATETIME(3), IN p_Facturado TINYINT(1), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblCestoCompraProdutos (`refUtilizador`, `refProduto`, `Valor`, `Quantidade`, `Data`, `Facturado`, `PC`, `USR`, `deleted`) VALUES (p_refUtilizador, p_refProduto, p_Valor, p_Quantidade, p_Data, p_Facturado, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblCestoCompraProdutos_Update(IN p_ID BIGINT, IN p_refUtilizador BIGINT, IN p_refProduto BIGINT, IN p_Valor DECIMAL(19,4), IN p_Quantidade INT, IN p_Data DATETIME(3), IN p_Facturado TINYINT(1), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblCestoCompraProdutos SET `refUtilizador` = p_refUtilizador, `refProduto` = p_refProduto, `Valor` = p_Valor, `Quantidade` = p_Quantidade, `Data` = p_Data, `Facturado` = p_Facturado, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `CestoCompraProdutosID` = p_ID //
CREATE PROCEDURE tblCestoCompraProdutos_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblCestoCompraProdutos SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `CestoCompraProdutosID` = p_ID //
CREATE PROCEDURE tblCestoCompraProdutos_Purge(IN p_ID BIGINT) DELETE FROM tblCestoCompraProdutos WHERE `CestoCompraProdutosID` = p_ID //
CREATE PROCEDURE tblCestoCompraProdutos_SelectRowByUtilizador(IN p_refUtilizador BIGINT) SELECT * FROM tblCestoCompraProdutos WHERE `refUtilizador` = p_refUtilizador AND deleted = 0 ORDER BY `Data` //
CREATE PROCEDURE tblCestoCompraProdutos_SelectRowByUtilizadorNaoFacturado(IN p_refUtilizador BIGINT) SELECT * FROM tblCestoCompraProdutos WHERE `refUtilizador` = p_refUtilizador AND `Facturado` = 0 AND deleted = 0 ORDER BY `Data` //
DELIMITER ;
