-- tblCestoCompraProdutosTerceiro: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblCestoCompraProdutosTerceiro (
  `CestoCompraProdutosTerceiroID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `refTerceiro` BIGINT NOT NULL DEFAULT 0,
  `refProduto` BIGINT NOT NULL DEFAULT 0,
  `Designacao` TEXT NULL,
  `TipoLinha` INT NOT NULL DEFAULT 0,
  `Quantidade` DECIMAL(19,4) NOT NULL DEFAULT 0,
  `ValorUnitario` DECIMAL(19,4) NOT NULL DEFAULT 0,
  `Data` DATETIME(3) NOT NULL DEFAULT '1900-01-01',
  `Facturado` TINYINT(1) NOT NULL DEFAULT 0,
  `refFactura` BIGINT NOT NULL DEFAULT 0,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblCestoCompraProdutosTerceiro_Select(IN p_ID BIGINT) SELECT * FROM tblCestoCompraProdutosTerceiro WHERE `CestoCompraProdutosTerceiroID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblCestoCompraProdutosTerceiro_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblCestoCompraProdutosTerceiro WHERE `CestoCompraProdutosTerceiroID` = p_ID //
CREATE PROCEDURE tblCestoCompraProdutosTerceiro_SelectAll() SELECT * FROM tblCestoCompraProdutosTerceiro WHERE deleted = 0 //
CREATE PROCEDURE tblCestoCompraProdutosTerceiro_SelectAllIncludingDeleteds() SELECT * FROM tblCestoCompraProdutosTerceiro //
CREATE PROCEDURE tblCestoCompraProdutosTerceiro_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblCestoCompraProdutosTerceiro WHERE UPD > p_UPD //
CREATE PROCEDURE tblCestoCompraProdutosTerceiro_Insert(IN p_refTerceiro BIGINT, IN p_refProduto BIGINT, IN p_Designacao TEXT, IN p_TipoLinha INT, IN p_Quantidade DECIMAL(19,4), IN p_ValorUnitario DECIMAL(19,4), IN p_Data DATETIME(3), IN p_Facturado TINYINT(1), IN p_refFactura BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblCestoCompraProdutosTerceiro (`refTerceiro`, `refProduto`, `Designacao`, `TipoLinha`, `Quantidade`, `ValorUnitario`, `Data`, `Facturado`, `refFactura`, `PC`, `USR`, `deleted`) VALUES (p_refTerceiro, p_refProduto, p_Designacao, p_TipoLinha, p_Quantidade, p_ValorUnitario, p_Data, p_Facturado, p_refFactura, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblCestoCompraProdutosTerceiro_InsertTable(IN p_refTerceiro BIGINT, IN p_refProduto BIGINT, IN p_Designacao TEXT, IN p_TipoLinha INT, IN p_Quantidade DECIMAL(19,4), IN p_ValorUnitario DECIMAL(19,4), IN p_Data DATETIME(3), IN p_Facturado TINYINT(1), IN p_refFactura BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblCestoCompraProdutosTerceiro (`refTerceiro`, `refProduto`, `Designacao`, `TipoLinha`, `Quantidade`, `ValorUnitario`, `Data`, `Facturado`, `refFactura`, `PC`, `USR`, `deleted`) VALUES (p_refTerceiro, p_refProduto, p_Designacao, p_TipoLinha, p_Quantidade, p_ValorUnitario, p_Data, p_Facturado, p_refFactura, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblCestoCompraProdutosTerceiro_Update(IN p_ID BIGINT, IN p_refTerceiro BIGINT, IN p_refProduto BIGINT, IN p_Designacao TEXT, IN p_TipoLinha INT, IN p_Quantidade DECIMAL(19,4), IN p_ValorUnitario DECIMAL(19,4), IN p_Data DATETIME(3), IN p_Facturado TINYINT(1), IN p_refFactura BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblCestoCompraProdutosTerceiro SET `refTerceiro` = p_refTerceiro, `refProduto` = p_refProduto, `Designacao` = p_Designacao, `TipoLinha` = p_TipoLinha, `Quantidade` = p_Quantidade, `ValorUnitario` = p_ValorUnitario, `Data` = p_Data, `Facturado` = p_Facturado, `refFactura` = p_refFactura, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `CestoCompraProdutosTerceiroID` = p_ID //
CREATE PROCEDURE tblCestoCompraProdutosTerceiro_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblCestoCompraProdutosTerceiro SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `CestoCompraProdutosTerceiroID` = p_ID //
CREATE PROCEDURE tblCestoCompraProdutosTerceiro_Purge(IN p_ID BIGINT) DELETE FROM tblCestoCompraProdutosTerceiro WHERE `CestoCompraProdutosTerceiroID` = p_ID //
DELIMITER ;
-- finders written by hand
DELIMITER //
CREATE PROCEDURE tblCestoCompraProdutosTerceiro_SelectNaoFaturadoByTerceiroData(IN p_refTerceiro BIGINT, IN p_Data DATETIME(3)) SELECT * FROM tblCestoCompraProdutosTerceiro WHERE `refTerceiro` = p_refTerceiro AND `Facturado` = 0 AND `Data` <= p_Data AND deleted = 0 ORDER BY `Data`, `CestoCompraProdutosTerceiroID` //
DELIMITER ;
