-- tblDocumentoLinha: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblDocumentoLinha (
  `DescontoTaxa` DOUBLE NOT NULL DEFAULT 0,
  `Descricao` TEXT NULL,
  `ID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `IvaIncluido` TINYINT(1) NOT NULL DEFAULT 0,
  `IvaTaxa` DOUBLE NOT NULL DEFAULT 0,
  `Ordem` INT NOT NULL DEFAULT 0,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `PrecoUnitario` DECIMAL(19,4) NOT NULL DEFAULT 0,
  `PrecoUnitario2` DECIMAL(19,4) NOT NULL DEFAULT 0,
  `Quant` DOUBLE NOT NULL DEFAULT 0,
  `RecRefDocumento` BIGINT NOT NULL DEFAULT 0,
  `refDocumento` BIGINT NOT NULL DEFAULT 0,
  `refPlano` BIGINT NOT NULL DEFAULT 0,
  `refProduto` BIGINT NOT NULL DEFAULT 0,
  `refUtilizador` BIGINT NOT NULL DEFAULT 0,
  `Tipo` INT NOT NULL DEFAULT 0,
  `Unidade` TEXT NULL,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `MotivoIva` TEXT NULL,
  `MotivoCodigoIva` TEXT NULL,
  `EncData` DATETIME(3) NOT NULL DEFAULT '1900-01-01',
  `Encomenda` TINYINT(1) NOT NULL DEFAULT 0,
  `EncQuantEntregue` DOUBLE NOT NULL DEFAULT 0,
  `IsMulta` TINYINT(1) NOT NULL DEFAULT 0,
  `MarcacaoActiva` TINYINT(1) NOT NULL DEFAULT 0,
  `MarcacaoDom` TINYINT(1) NOT NULL DEFAULT 0,
  `MarcacaoFim` DATETIME(3) NOT NULL DEFAULT '1900-01-01',
  `MarcacaoInicio` DATETIME(3) NOT NULL DEFAULT '1900-01-01',
  `MarcacaoQua` TINYINT(1) NOT NULL DEFAULT 0,
  `MarcacaoQui` TINYINT(1) NOT NULL DEFAULT 0,
  `MarcacaoSab` TINYINT(1) NOT NULL DEFAULT 0,
  `MarcacaoSeg` TINYINT(1) NOT NULL DEFAULT 0,
  `MarcacaoSex` TINYINT(1) NOT NULL DEFAULT 0,
  `MarcacaoTer` TINYINT(1) NOT NULL DEFAULT 0,
  `Multa` DECIMAL(19,4) NOT NULL DEFAULT 0,
  `Referencia` TEXT NULL,
  `refPeriodo` BIGINT NOT NULL DEFAULT 0,
  `refRefeitorio` BIGINT NOT NULL DEFAULT 0,
  `refBusPasse` BIGINT NOT NULL DEFAULT 0,
  `refBusPeriodo` BIGINT NOT NULL DEFAULT 0,
  `refBusZona` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0,
  `refParentLinha` BIGINT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblDocumentoLinha_Select(IN p_ID BIGINT) SELECT * FROM tblDocumentoLinha WHERE `ID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblDocumentoLinha_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblDocumentoLinha WHERE `ID` = p_ID //
CREATE PROCEDURE tblDocumentoLinha_SelectAll() SELECT * FROM tblDocumentoLinha WHERE deleted = 0 //
CREATE PROCEDURE tblDocumentoLinha_SelectAllIncludingDeleteds() SELECT * FROM tblDocumentoLinha //
CREATE PROCEDURE tblDocumentoLinha_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblDocumentoLinha WHERE UPD > p_UPD //
CREATE PROCEDURE tblDocumentoLinha_Insert(IN p_DescontoTaxa DOUBLE, IN p_Descricao TEXT, IN p_IvaIncluido TINYINT(1), IN p_IvaTaxa DOUBLE, IN p_Ordem INT, IN p_PC BIGINT, IN p_PrecoUnitario DECIMAL(19,4), IN p_PrecoUnitario2 DECIMAL(19,4), IN p_Quant DOUBLE, IN p_RecRefDocumento BIGINT, IN p_refDocumento BIGINT, IN p_refPlano BIGINT, IN p_refProduto BIGINT, IN p_refUtilizador BIGINT, IN p_Tipo INT, IN p_Unidade TEXT, IN p_USR BIGINT, IN p_MotivoIva TEXT, IN p_MotivoCodigoIva TEXT, IN p_EncData DATETIME(3), IN p_Encomenda TINYINT(1), IN p_EncQuantEntregue DOUBLE, IN p_IsMulta TINYINT(1), IN p_MarcacaoActiva TINYINT(1), IN p_MarcacaoDom TINYINT(1), IN p_MarcacaoFim DATETIME(3), IN p_MarcacaoInicio DATETIME(3), IN p_MarcacaoQua TINYINT(1), IN p_MarcacaoQui TINYINT(1), IN p_MarcacaoSab TINYINT(1), IN p_MarcacaoSeg TINYINT(1), IN p_MarcacaoSex TINYINT(1), IN p_MarcacaoTer TINYINT(1), IN p_Multa DECIMAL(19,4), IN p_Referencia TEXT, IN p_refPeriodo BIGINT, IN p_refRefeitorio BIGINT, IN p_refBusPasse BIGINT, IN p_refBusPeriodo BIGINT, IN p_refBusZona BIGINT, IN p_deleted INT, IN p_refParentLinha BIGINT) BEGIN INSERT INTO tblDocumentoLinha (`DescontoTaxa`, `Descricao`, `IvaIncluido`, `IvaTaxa`, `Ordem`, `PC`, `PrecoUnitario`, `PrecoUnitario2`, `Quant`, `RecRefDocumento`, `refDocumento`, `refPlano`, `refProduto`, `refUtilizador`, `Tipo`, `Unidade`, `USR`, `MotivoIva`, `MotivoCodigoIva`, `EncData`, `Encomenda`, `EncQuantEntregue`, `IsMulta`, `MarcacaoActiva`, `MarcacaoDom`, `MarcacaoFim`, `MarcacaoInicio`, `MarcacaoQua`, `MarcacaoQui`, `MarcacaoSab`, `MarcacaoSeg`, `MarcacaoSex`, `MarcacaoTer`, `Multa`, `Referencia`, `refPeriodo`, `refRefeitorio`, `refBusPasse`, `refBusPeriodo`, `refBusZona`, `deleted`, `refParentLinha`) VALUES (p_DescontoTaxa, p_Descricao, p_IvaIncluido, p_IvaTaxa, p_Ordem, p_PC, p_PrecoUnitario, p_PrecoUnitario2, p_Quant, p_RecRefDocumento, p_refDocumento, p_refPlano, p_refProduto, p_refUtilizador, p_Tipo, p_Unidade, p_USR, p_MotivoIva, p_MotivoCodigoIva, p_EncData, p_Encomenda, p_EncQuantEntregue, p_IsMulta, p_MarcacaoActiva, p_MarcacaoDom, p_MarcacaoFim, p_MarcacaoInicio, p_MarcacaoQua, p_MarcacaoQui, p_MarcacaoSab, p_MarcacaoSeg, p_MarcacaoSex, p_MarcacaoTer, p_Multa, p_Referencia, p_refPeriodo, p_refRefeitorio, p_refBusPasse, p_refBusPeriodo, p_refBusZona, p_deleted, p_refParentLinha); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblDocumentoLinha_InsertTable(IN p_DescontoTaxa DOUBLE, IN p_Descricao TEXT, IN p_IvaIncluido TINYINT(1), IN p_IvaTaxa DOUBLE, IN p_Ordem INT, IN p_PC BIGINT, IN p_PrecoUnitario DECIMAL(19,4), IN p_PrecoUnitario2 DECIMAL(19,4), IN p_Quant DOUBLE, IN p_RecRefDocumento BIGINT, IN p_refDocumento BIGINT, IN p_refPlano BIGINT, IN p_refProduto BIGINT, IN p_refUtilizador BIGINT, IN p_Tipo INT, IN p_Unidade TEXT, IN p_USR BIGINT, IN p_MotivoIva TEXT, IN p_MotivoCodigoIva TEXT, IN p_EncData DATETIME(3), IN p_Encomenda TINYINT(1), IN p_EncQuantEntregue DOUBLE, IN p_IsMulta TINYINT(1), IN p_MarcacaoActiva TINYINT(1), IN p_MarcacaoDom TINYINT(1), IN p_MarcacaoFim DATETIME(3), IN p_MarcacaoInicio DATETIME(3), IN p_MarcacaoQua TINYINT(1), IN p_MarcacaoQui TINYINT(1), IN p_MarcacaoSab TINYINT(1), IN p_MarcacaoSeg TINYINT(1), IN p_MarcacaoSex TINYINT(1), IN p_MarcacaoTer TINYINT(1), IN p_Multa DECIMAL(19,4), IN p_Referencia TEXT, IN p_refPeriodo BIGINT, IN p_refRefeitorio BIGINT, IN p_refBusPasse BIGINT, IN p_refBusPeriodo BIGINT, IN p_refBusZona BIGINT, IN p_deleted INT, IN p_refParentLinha BIGINT) BEGIN INSERT INTO tblDocumentoLinha (`DescontoTaxa`, `Descricao`, `IvaIncluido`, `IvaTaxa`, `Ordem`, `PC`, `PrecoUnitario`, `PrecoUnitario2`, `Quant`, `RecRefDocumento`, `refDocumento`, `refPlano`, `refProduto`, `refUtilizador`, `Tipo`, `Unidade`, `USR`, `MotivoIva`, `MotivoCodigoIva`, `EncData`, `Encomenda`, `EncQuantEntregue`, `IsMulta`, `MarcacaoActiva`, `MarcacaoDom`, `MarcacaoFim`, `MarcacaoInicio`, `MarcacaoQua`, `MarcacaoQui`, `MarcacaoSab`, `MarcacaoSeg`, `MarcacaoSex`, `MarcacaoTer`, `Multa`, `Referencia`, `refPeriodo`, `refRefeitorio`, `refBusPasse`, `refBusPeriodo`, `refBusZona`, `deleted`, `refParentLinha`) VALUES (p_DescontoTaxa, p_Descricao, p_IvaIncluido, p_IvaTaxa, p_Ordem, p_PC, p_PrecoUnitario, p_PrecoUnitario2, p_Quant, p_RecRefDocumento, p_refDocumento, p_refPlano, p_refProduto, p_refUtilizador, p_Tipo, p_Unidade, p_USR, p_MotivoIva, p_MotivoCodigoIva, p_EncData, p_Encomenda, p_EncQuantEntregue, p_IsMulta, p_MarcacaoActiva, p_MarcacaoDom, p_MarcacaoFim, p_MarcacaoInicio, p_MarcacaoQua, p_MarcacaoQui, p_MarcacaoSab, p_MarcacaoSeg, p_MarcacaoSex, p_MarcacaoTer, p_Multa, p_Referencia, p_refPeriodo, p_refRefeitorio, p_refBusPasse, p_refBusPeriodo, p_refBusZona, p_deleted, p_refParentLinha); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblDocumentoLinha_Update(IN p_ID BIGINT, IN p_DescontoTaxa DOUBLE, IN p_Descricao TEXT, IN p_IvaIncluido TINYINT(1), IN p_IvaTaxa DOUBLE, IN p_Ordem INT, IN p_PC BIGINT, IN p_PrecoUnitario DECIMAL(19,4), IN p_PrecoUnitario2 DECIMAL(19,4), IN p_Quant DOUBLE, IN p_RecRefDocumento BIGINT, IN p_refDocumento BIGINT, IN p_refPlano BIGINT, IN p_refProduto BIGINT, IN p_refUtilizador BIGINT, IN p_Tipo INT, IN p_Unidade TEXT, IN p_USR BIGINT, IN p_MotivoIva TEXT, IN p_MotivoCodigoIva TEXT, IN p_EncData DATETIME(3), IN p_Encomenda TINYINT(1), IN p_EncQuantEntregue DOUBLE, IN p_IsMulta TINYINT(1), IN p_MarcacaoActiva TINYINT(1), IN p_MarcacaoDom TINYINT(1), IN p_MarcacaoFim DATETIME(3), IN p_MarcacaoInicio DATETIME(3), IN p_MarcacaoQua TINYINT(1), IN p_MarcacaoQui TINYINT(1), IN p_MarcacaoSab TINYINT(1), IN p_MarcacaoSeg TINYINT(1), IN p_MarcacaoSex TINYINT(1), IN p_MarcacaoTer TINYINT(1), IN p_Multa DECIMAL(19,4), IN p_Referencia TEXT, IN p_refPeriodo BIGINT, IN p_refRefeitorio BIGINT, IN p_refBusPasse BIGINT, IN p_refBusPeriodo BIGINT, IN p_refBusZona BIGINT, IN p_deleted INT, IN p_refParentLinha BIGINT) UPDATE tblDocumentoLinha SET `DescontoTaxa` = p_DescontoTaxa, `Descricao` = p_Descricao, `IvaIncluido` = p_IvaIncluido, `IvaTaxa` = p_IvaTaxa, `Ordem` = p_Ordem, `PC` = p_PC, `PrecoUnitario` = p_PrecoUnitario, `PrecoUnitario2` = p_PrecoUnitario2, `Quant` = p_Quant, `RecRefDocumento` = p_RecRefDocumento, `refDocumento` = p_refDocumento, `refPlano` = p_refPlano, `refProduto` = p_refProduto, `refUtilizador` = p_refUtilizador, `Tipo` = p_Tipo, `Unidade` = p_Unidade, `USR` = p_USR, `MotivoIva` = p_MotivoIva, `MotivoCodigoIva` = p_MotivoCodigoIva, `EncData` = p_EncData, `Encomenda` = p_Encomenda, `EncQuantEntregue` = p_EncQuantEntregue, `IsMulta` = p_IsMulta, `MarcacaoActiva` = p_MarcacaoActiva, `MarcacaoDom` = p_MarcacaoDom, `MarcacaoFim` = p_MarcacaoFim, `MarcacaoInicio` = p_MarcacaoInicio, `MarcacaoQua` = p_MarcacaoQua, `MarcacaoQui` = p_MarcacaoQui, `MarcacaoSab` = p_MarcacaoSab, `MarcacaoSeg` = p_MarcacaoSeg, `MarcacaoSex` = p_MarcacaoSex, `MarcacaoTer` = p_MarcacaoTer, `Multa` = p_Multa, `Referencia` = p_Referencia, `refPeriodo` = p_refPeriodo, `refRefeitorio` = p_refRefeitorio, `refBusPasse` = p_refBusPasse, `refBusPeriodo` = p_refBusPeriodo, `refBusZona` = p_refBusZona, `deleted` = p_deleted, `refParentLinha` = p_refParentLinha WHERE `ID` = p_ID //
CREATE PROCEDURE tblDocumentoLinha_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblDocumentoLinha SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `ID` = p_ID //
CREATE PROCEDURE tblDocumentoLinha_Purge(IN p_ID BIGINT) DELETE FROM tblDocumentoLinha WHERE `ID` = p_ID //
DELIMITER ;

-- Finders of the business classes (006_QuabeLor/src/Business/...).
DELIMITER //
CREATE PROCEDURE tblDocumentoLinha_SelectRowByDocumento(IN p_DocumentoID BIGINT) SELECT * FROM tblDocumentoLinha WHERE `refDocumento` = p_DocumentoID AND deleted = 0 ORDER BY `Ordem`, `ID` //
CREATE PROCEDURE tblDocumentoLinha_SelectByProdutoEntreDatas(IN p_ProdutoID BIGINT, IN p_Inicio DATETIME(3), IN p_Fim DATETIME(3)) SELECT l.* FROM tblDocumentoLinha l JOIN tblDocumento d ON d.`DocumentoID` = l.`refDocumento` WHERE l.`refProduto` = p_ProdutoID AND d.`Data` BETWEEN p_Inicio AND p_Fim AND l.deleted = 0 AND d.deleted = 0 ORDER BY d.`Data`, l.`ID` //
DELIMITER ;
