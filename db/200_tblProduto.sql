-- tblProduto: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblProduto (
  `IsComposto` TINYINT(1) NOT NULL DEFAULT 0,
  `Codigo` TEXT NULL,
  `ControlaStock` TINYINT(1) NOT NULL DEFAULT 0,
  `Descricao` TEXT NULL,
  `DescricaoCompleta` TEXT NULL,
  `IRS` TINYINT(1) NOT NULL DEFAULT 0,
  `IvaIncluido` TINYINT(1) NOT NULL DEFAULT 0,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `PodeVender` TINYINT(1) NOT NULL DEFAULT 0,
  `PrecoBase` DECIMAL(19,4) NOT NULL DEFAULT 0,
  `ProdutoID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `refIva` BIGINT NOT NULL DEFAULT 0,
  `refProdutoPlanoProfile` BIGINT NOT NULL DEFAULT 0,
  `Tipo` INT NOT NULL DEFAULT 0,
  `Unidade` TEXT NULL,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `PrecoMedioCusto` DECIMAL(19,4) NOT NULL DEFAULT 0,
  `Cor` INT NOT NULL DEFAULT 0,
  `CustoTipo` INT NOT NULL DEFAULT 0,
  `EAN` TEXT NULL,
  `EAN2` TEXT NULL,
  `ExternalID` TEXT NULL,
  `Finalistas` TINYINT(1) NOT NULL DEFAULT 0,
  `NomeLivre` TINYINT(1) NOT NULL DEFAULT 0,
  `PrecoSubsidio` DECIMAL(19,4) NOT NULL DEFAULT 0,
  `PrecoVariavel` TINYINT(1) NOT NULL DEFAULT 0,
  `refImagem` BIGINT NOT NULL DEFAULT 0,
  `refVector` BIGINT NOT NULL DEFAULT 0,
  `Sub_Active` TINYINT(1) NOT NULL DEFAULT 0,
  `Sub_refProdutoPlanoProfile` BIGINT NOT NULL DEFAULT 0,
  `SubLivro_Active` TINYINT(1) NOT NULL DEFAULT 0,
  `SubLivro_Preco` DECIMAL(19,4) NOT NULL DEFAULT 0,
  `SubLivro_refProdutoPlanoProfile` BIGINT NOT NULL DEFAULT 0,
  `SubLivro_Totalidade` TINYINT(1) NOT NULL DEFAULT 0,
  `SubsidioTotal` INT NOT NULL DEFAULT 0,
  `Viagens` INT NOT NULL DEFAULT 0,
  `ViagensTipo` INT NOT NULL DEFAULT 0,
  `LimiteDiario` TINYINT(1) NOT NULL DEFAULT 0,
  `StockMinimo` DOUBLE NOT NULL DEFAULT 0,
  `IsSuplemento` TINYINT(1) NOT NULL DEFAULT 0,
  `refFamilia` BIGINT NOT NULL DEFAULT 0,
  `Activo` TINYINT(1) NOT NULL DEFAULT 1,
  `Apoio_Active` TINYINT(1) NOT NULL DEFAULT 0,
  `Apoio_refProdutoPlanoProfile` BIGINT NOT NULL DEFAULT 0,
  `Suplementos_refProdutoPlanoProfile` BIGINT NOT NULL DEFAULT 0,
  `VisitaEstudo_Active` TINYINT(1) NOT NULL DEFAULT 0,
  `VisitaEstudo_refProdutoPlanoProfile` BIGINT NOT NULL DEFAULT 0,
  `ContemAlergenicos` TINYINT(1) NOT NULL DEFAULT 0,
  `KCal` DOUBLE NOT NULL DEFAULT 0,
  `PrecoCusto` DECIMAL(19,4) NOT NULL DEFAULT 0,
  `PrecoUltimaEntrada` DECIMAL(19,4) NOT NULL DEFAULT 0,
  `DataUltimaEntrada` DATETIME(3) NOT NULL DEFAULT '1900-01-01',
  `ValidadeDias` INT NOT NULL DEFAULT 0,
  `ProlongamentoDuracao` INT NOT NULL DEFAULT 0,
  `RequerPreparacao` TINYINT(1) NOT NULL DEFAULT 0,
  `ResticaoActiva` TINYINT(1) NOT NULL DEFAULT 0,
  `RestricaoDefault` INT NOT NULL DEFAULT 0,
  `refRetencaoFonte` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblProduto_Select(IN p_ID BIGINT) SELECT * FROM tblProduto WHERE `ProdutoID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblProduto_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblProduto WHERE `ProdutoID` = p_ID //
CREATE PROCEDURE tblProduto_SelectAll() SELECT * FROM tblProduto WHERE deleted = 0 //
CREATE PROCEDURE tblProduto_SelectAllIncludingDeleteds() SELECT * FROM tblProduto //
CREATE PROCEDURE tblProduto_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblProduto WHERE UPD > p_UPD //
CREATE PROCEDURE tblProduto_Insert(IN p_IsComposto TINYINT(1), IN p_Codigo TEXT, IN p_ControlaStock TINYINT(1), IN p_Descricao TEXT, IN p_DescricaoCompleta TEXT, IN p_IRS TINYINT(1), IN p_IvaIncluido TINYINT(1), IN p_PC BIGINT, IN p_PodeVender TINYINT(1), IN p_PrecoBase DECIMAL(19,4), IN p_refIva BIGINT, IN p_refProdutoPlanoProfile BIGINT, IN p_Tipo INT, IN p_Unidade TEXT, IN p_USR BIGINT, IN p_PrecoMedioCusto DECIMAL(19,4), IN p_Cor INT, IN p_CustoTipo INT, IN p_EAN TEXT, IN p_EAN2 TEXT, IN p_ExternalID TEXT, IN p_Finalistas TINYINT(1), IN p_NomeLivre TINYINT(1), IN p_PrecoSubsidio DECIMAL(19,4), IN p_PrecoVariavel TINYINT(1), IN p_refImagem BIGINT, IN p_refVector BIGINT, IN p_Sub_Active TINYINT(1), IN p_Sub_refProdutoPlanoProfile BIGINT, IN p_SubLivro_Active TINYINT(1), IN p_SubLivro_Preco DECIMAL(19,4), IN p_SubLivro_refProdutoPlanoProfile BIGINT, IN p_SubLivro_Totalidade TINYINT(1), IN p_SubsidioTotal INT, IN p_Viagens INT, IN p_ViagensTipo INT, IN p_LimiteDiario TINYINT(1), IN p_StockMinimo DOUBLE, IN p_IsSuplemento TINYINT(1), IN p_refFamilia BIGINT, IN p_Activo TINYINT(1), IN p_Apoio_Active TINYINT(1), IN p_Apoio_refProdutoPlanoProfile BIGINT, IN p_Suplementos_refProdutoPlanoProfile BIGINT, IN p_VisitaEstudo_Active TINYINT(1), IN p_VisitaEstudo_refProdutoPlanoProfile BIGINT, IN p_ContemAlergenicos TINYINT(1), IN p_KCal DOUBLE, IN p_PrecoCusto DECIMAL(19,4), IN p_PrecoUltimaEntrada DECIMAL(19,4), IN p_DataUltimaEntrada DATETIME(3), IN p_ValidadeDias INT, IN p_ProlongamentoDuracao INT, IN p_RequerPreparacao TINYINT(1), IN p_ResticaoActiva TINYINT(1), IN p_RestricaoDefault INT, IN p_refRetencaoFonte BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblProduto (`IsComposto`, `Codigo`, `ControlaStock`, `Descricao`, `DescricaoCompleta`, `IRS`, `IvaIncluido`, `PC`, `PodeVender`, `PrecoBase`, `refIva`, `refProdutoPlanoProfile`, `Tipo`, `Unidade`, `USR`, `PrecoMedioCusto`, `Cor`, `CustoTipo`, `EAN`, `EAN2`, `ExternalID`, `Finalistas`, `NomeLivre`, `PrecoSubsidio`, `PrecoVariavel`, `refImagem`, `refVector`, `Sub_Active`, `Sub_refProdutoPlanoProfile`, `SubLivro_Active`, `SubLivro_Preco`, `SubLivro_refProdutoPlanoProfile`, `SubLivro_Totalidade`, `SubsidioTotal`, `Viagens`, `ViagensTipo`, `LimiteDiario`, `StockMinimo`, `IsSuplemento`, `refFamilia`, `Activo`, `Apoio_Active`, `Apoio_refProdutoPlanoProfile`, `Suplementos_refProdutoPlanoProfile`, `VisitaEstudo_Active`, `VisitaEstudo_refProdutoPlanoProfile`, `ContemAlergenicos`, `KCal`, `PrecoCusto`, `PrecoUltimaEntrada`, `DataUltimaEntrada`, `ValidadeDias`, `ProlongamentoDuracao`, `RequerPreparacao`, `ResticaoActiva`, `RestricaoDefault`, `refRetencaoFonte`, `deleted`) VALUES (p_IsComposto, p_Codigo, p_ControlaStock, p_Descricao, p_DescricaoCompleta, p_IRS, p_IvaIncluido, p_PC, p_PodeVender, p_PrecoBase, p_refIva, p_refProdutoPlanoProfile, p_Tipo, p_Unidade, p_USR, p_PrecoMedioCusto, p_Cor, p_CustoTipo, p_EAN, p_EAN2, p_ExternalID, p_Finalistas, p_NomeLivre, p_PrecoSubsidio, p_PrecoVariavel, p_refImagem, p_refVector, p_Sub_Active, p_Sub_refProdutoPlanoProfile, p_SubLivro_Active, p_SubLivro_Preco, p_SubLivro_refProdutoPlanoProfile, p_SubLivro_Totalidade, p_SubsidioTotal, p_Viagens, p_ViagensTipo, p_LimiteDiario, p_StockMinimo, p_IsSuplemento, p_refFamilia, p_Activo, p_Apoio_Active, p_Apoio_refProdutoPlanoProfile, p_Suplementos_refProdutoPlanoProfile, p_VisitaEstudo_Active, p_VisitaEstudo_refProdutoPlanoProfile, p_ContemAlergenicos, p_KCal, p_PrecoCusto, p_PrecoUltimaEntrada, p_DataUltimaEntrada, p_ValidadeDias, p_ProlongamentoDuracao, p_RequerPreparacao, p_ResticaoActiva, p_RestricaoDefault, p_refRetencaoFonte, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblProduto_InsertTable(IN p_IsComposto TINYINT(1), IN p_Codigo TEXT, IN p_ControlaStock TINYINT(1), IN p_Descricao TEXT, IN p_DescricaoCompleta TEXT, IN p_IRS TINYINT(1), IN p_IvaIncluido TINYINT(1), IN p_PC BIGINT, IN p_PodeVender TINYINT(1), IN p_PrecoBase DECIMAL(19,4), IN p_refIva BIGINT, IN p_refProdutoPlanoProfile BIGINT, IN p_Tipo INT, IN p_Unidade TEXT, IN p_USR BIGINT, IN p_PrecoMedioCusto DECIMAL(19,4), IN p_Cor INT, IN p_CustoTipo INT, IN p_EAN TEXT, IN p_EAN2 TEXT, IN p_ExternalID TEXT, IN p_Finalistas TINYINT(1), IN p_NomeLivre TINYINT(1), IN p_PrecoSubsidio DECIMAL(19,4), IN p_PrecoVariavel TINYINT(1), IN p_refImagem BIGINT, IN p_refVector BIGINT, IN p_Sub_Active TINYINT(1), IN p_Sub_refProdutoPlanoProfile BIGINT, IN p_SubLivro_Active TINYINT(1), IN p_SubLivro_Preco DECIMAL(19,4), IN p_SubLivro_refProdutoPlanoProfile BIGINT, IN p_SubLivro_Totalidade TINYINT(1), IN p_SubsidioTotal INT, IN p_Viagens INT, IN p_ViagensTipo INT, IN p_LimiteDiario TINYINT(1), IN p_StockMinimo DOUBLE, IN p_IsSuplemento TINYINT(1), IN p_refFamilia BIGINT, IN p_Activo TINYINT(1), IN p_Apoio_Active TINYINT(1), IN p_Apoio_refProdutoPlanoProfile BIGINT, IN p_Suplementos_refProdutoPlanoProfile BIGINT, IN p_VisitaEstudo_Active TINYINT(1), IN p_VisitaEstudo_refProdutoPlanoProfile BIGINT, IN p_ContemAlergenicos TINYINT(1), IN p_KCal DOUBLE, IN p_PrecoCusto DECIMAL(19,4), IN p_PrecoUltimaEntrada DECIMAL(19,4), IN p_DataUltimaEntrada DATETIME(3), IN p_ValidadeDias INT, IN p_ProlongamentoDuracao INT, IN p_RequerPreparacao TINYINT(1), IN p_ResticaoActiva TINYINT(1), IN p_RestricaoDefault INT, IN p_refRetencaoFonte BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblProduto (`IsComposto`, `Codigo`, `ControlaStock`, `Descricao`, `DescricaoCompleta`, `IRS`, `IvaIncluido`, `PC`, `PodeVender`, `PrecoBase`, `refIva`, `refProdutoPlanoProfile`, `Tipo`, `Unidade`, `USR`, `PrecoMedioCusto`, `Cor`, `CustoTipo`, `EAN`, `EAN2`, `ExternalID`, `Finalistas`, `NomeLivre`, `PrecoSubsidio`, `PrecoVariavel`, `refImagem`, `refVector`, `Sub_Active`, `Sub_refProdutoPlanoProfile`, `SubLivro_Active`, `SubLivro_Preco`, `SubLivro_refProdutoPlanoProfile`, `SubLivro_Totalidade`, `SubsidioTotal`, `Viagens`, `ViagensTipo`, `LimiteDiario`, `StockMinimo`, `IsSuplemento`, `refFamilia`, `Activo`, `Apoio_Active`, `Apoio_refProdutoPlanoProfile`, `Suplementos_refProdutoPlanoProfile`, `VisitaEstudo_Active`, `VisitaEstudo_refProdutoPlanoProfile`, `ContemAlergenicos`, `KCal`, `PrecoCusto`, `PrecoUltimaEntrada`, `DataUltimaEntrada`, `ValidadeDias`, `ProlongamentoDuracao`, `RequerPreparacao`, `ResticaoActiva`, `RestricaoDefault`, `refRetencaoFonte`, `deleted`) VALUES (p_IsComposto, p_Codigo, p_ControlaStock, p_Descricao, p_DescricaoCompleta, p_IRS, p_IvaIncluido, p_PC, p_PodeVender, p_PrecoBase, p_refIva, p_refProdutoPlanoProfile, p_Tipo, p_Unidade, p_USR, p_PrecoMedioCusto, p_Cor, p_CustoTipo, p_EAN, p_EAN2, p_ExternalID, p_Finalistas, p_NomeLivre, p_PrecoSubsidio, p_PrecoVariavel, p_refImagem, p_refVector, p_Sub_Active, p_Sub_refProdutoPlanoProfile, p_SubLivro_Active, p_SubLivro_Preco, p_SubLivro_refProdutoPlanoProfile, p_SubLivro_Totalidade, p_SubsidioTotal, p_Viagens, p_ViagensTipo, p_LimiteDiario, p_StockMinimo, p_IsSuplemento, p_refFamilia, p_Activo, p_Apoio_Active, p_Apoio_refProdutoPlanoProfile, p_Suplementos_refProdutoPlanoProfile, p_VisitaEstudo_Active, p_VisitaEstudo_refProdutoPlanoProfile, p_ContemAlergenicos, p_KCal, p_PrecoCusto, p_PrecoUltimaEntrada, p_DataUltimaEntrada, p_ValidadeDias, p_ProlongamentoDuracao, p_RequerPreparacao, p_ResticaoActiva, p_RestricaoDefault, p_refRetencaoFonte, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblProduto_Update(IN p_ID BIGINT, IN p_IsComposto TINYINT(1), IN p_Codigo TEXT, IN p_ControlaStock TINYINT(1), IN p_Descricao TEXT, IN p_DescricaoCompleta TEXT, IN p_IRS TINYINT(1), IN p_IvaIncluido TINYINT(1), IN p_PC BIGINT, IN p_PodeVender TINYINT(1), IN p_PrecoBase DECIMAL(19,4), IN p_refIva BIGINT, IN p_refProdutoPlanoProfile BIGINT, IN p_Tipo INT, IN p_Unidade TEXT, IN p_USR BIGINT, IN p_PrecoMedioCusto DECIMAL(19,4), IN p_Cor INT, IN p_CustoTipo INT, IN p_EAN TEXT, IN p_EAN2 TEXT, IN p_ExternalID TEXT, IN p_Finalistas TINYINT(1), IN p_NomeLivre TINYINT(1), IN p_PrecoSubsidio DECIMAL(19,4), IN p_PrecoVariavel TINYINT(1), IN p_refImagem BIGINT, IN p_refVector BIGINT, IN p_Sub_Active TINYINT(1), IN p_Sub_refProdutoPlanoProfile BIGINT, IN p_SubLivro_Active TINYINT(1), IN p_SubLivro_Preco DECIMAL(19,4), IN p_SubLivro_refProdutoPlanoProfile BIGINT, IN p_SubLivro_Totalidade TINYINT(1), IN p_SubsidioTotal INT, IN p_Viagens INT, IN p_ViagensTipo INT, IN p_LimiteDiario TINYINT(1), IN p_StockMinimo DOUBLE, IN p_IsSuplemento TINYINT(1), IN p_refFamilia BIGINT, IN p_Activo TINYINT(1), IN p_Apoio_Active TINYINT(1), IN p_Apoio_refProdutoPlanoProfile BIGINT, IN p_Suplementos_refProdutoPlanoProfile BIGINT, IN p_VisitaEstudo_Active TINYINT(1), IN p_VisitaEstudo_refProdutoPlanoProfile BIGINT, IN p_ContemAlergenicos TINYINT(1), IN p_KCal DOUBLE, IN p_PrecoCusto DECIMAL(19,4), IN p_PrecoUltimaEntrada DECIMAL(19,4), IN p_DataUltimaEntrada DATETIME(3), IN p_ValidadeDias INT, IN p_ProlongamentoDuracao INT, IN p_RequerPreparacao TINYINT(1), IN p_ResticaoActiva TINYINT(1), IN p_RestricaoDefault INT, IN p_refRetencaoFonte BIGINT, IN p_deleted INT) UPDATE tblProduto SET `IsComposto` = p_IsComposto, `Codigo` = p_Codigo, `ControlaStock` = p_ControlaStock, `Descricao` = p_Descricao, `DescricaoCompleta` = p_DescricaoCompleta, `IRS` = p_IRS, `IvaIncluido` = p_IvaIncluido, `PC` = p_PC, `PodeVender` = p_PodeVender, `PrecoBase` = p_PrecoBase, `refIva` = p_refIva, `refProdutoPlanoProfile` = p_refProdutoPlanoProfile, `Tipo` = p_Tipo, `Unidade` = p_Unidade, `USR` = p_USR, `PrecoMedioCusto` = p_PrecoMedioCusto, `Cor` = p_Cor, `CustoTipo` = p_CustoTipo, `EAN` = p_EAN, `EAN2` = p_EAN2, `ExternalID` = p_ExternalID, `Finalistas` = p_Finalistas, `NomeLivre` = p_NomeLivre, `PrecoSubsidio` = p_PrecoSubsidio, `PrecoVariavel` = p_PrecoVariavel, `refImagem` = p_refImagem, `refVector` = p_refVector, `Sub_Active` = p_Sub_Active, `Sub_refProdutoPlanoProfile` = p_Sub_refProdutoPlanoProfile, `SubLivro_Active` = p_SubLivro_Active, `SubLivro_Preco` = p_SubLivro_Preco, `SubLivro_refProdutoPlanoProfile` = p_SubLivro_refProdutoPlanoProfile, `SubLivro_Totalidade` = p_SubLivro_Totalidade, `SubsidioTotal` = p_SubsidioTotal, `Viagens` = p_Viagens, `ViagensTipo` = p_ViagensTipo, `LimiteDiario` = p_LimiteDiario, `StockMinimo` = p_StockMinimo, `IsSuplemento` = p_IsSuplemento, `refFamilia` = p_refFamilia, `Activo` = p_Activo, `Apoio_Active` = p_Apoio_Active, `Apoio_refProdutoPlanoProfile` = p_Apoio_refProdutoPlanoProfile, `Suplementos_refProdutoPlanoProfile` = p_Suplementos_refProdutoPlanoProfile, `VisitaEstudo_Active` = p_VisitaEstudo_Active, `VisitaEstudo_refProdutoPlanoProfile` = p_VisitaEstudo_refProdutoPlanoProfile, `ContemAlergenicos` = p_ContemAlergenicos, `KCal` = p_KCal, `PrecoCusto` = p_PrecoCusto, `PrecoUltimaEntrada` = p_PrecoUltimaEntrada, `DataUltimaEntrada` = p_DataUltimaEntrada, `ValidadeDias` = p_ValidadeDias, `ProlongamentoDuracao` = p_ProlongamentoDuracao, `RequerPreparacao` = p_RequerPreparacao, `ResticaoActiva` = p_ResticaoActiva, `RestricaoDefault` = p_RestricaoDefault, `refRetencaoFonte` = p_refRetencaoFonte, `deleted` = p_deleted WHERE `ProdutoID` = p_ID //
CREATE PROCEDURE tblProduto_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblProduto SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `ProdutoID` = p_ID //
CREATE PROCEDURE tblProduto_Purge(IN p_ID BIGINT) DELETE FROM tblProduto WHERE `ProdutoID` = p_ID //
DELIMITER ;

-- Finders of the business classes (006_QuabeLor/src/Business/...).
DELIMITER //
CREATE PROCEDURE tblProduto_SelectRowAllOrderCodigo() SELECT * FROM tblProduto WHERE deleted = 0 ORDER BY `Codigo` //
CREATE PROCEDURE tblProduto_SelectRowByCodigo(IN p_Codigo TEXT) SELECT * FROM tblProduto WHERE `Codigo` = p_Codigo AND deleted = 0 //
CREATE PROCEDURE tblProduto_SelectRowByExternalID(IN p_ExternalID TEXT) SELECT * FROM tblProduto WHERE `ExternalID` = p_ExternalID AND deleted = 0 //
CREATE PROCEDURE tblProduto_SelectRowByTipo(IN p_Tipo INT) SELECT * FROM tblProduto WHERE `Tipo` = p_Tipo AND deleted = 0 ORDER BY `Descricao` //
CREATE PROCEDURE tblProduto_SelectRowByGrupo(IN p_ProdutoGrupoID BIGINT) SELECT p.* FROM tblProduto p JOIN tblProdutoGrupos g ON g.`refProduto` = p.`ProdutoID` WHERE g.`refProdutoGrupo` = p_ProdutoGrupoID AND g.deleted = 0 AND p.deleted = 0 ORDER BY p.`Descricao` //
CREATE PROCEDURE tblProduto_SelectRowByActivo(IN p_Activo TINYINT(1)) SELECT * FROM tblProduto WHERE `Activo` = p_Activo AND deleted = 0 ORDER BY `Descricao` //
DELIMITER ;
