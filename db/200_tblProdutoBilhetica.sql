-- tblProdutoBilhetica: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblProdutoBilhetica (
  `ProdutoBilheticaID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `BilheteGrupoQuant` INT NOT NULL DEFAULT 0,
  `EntradaUnica` TINYINT(1) NOT NULL DEFAULT 0,
  `ForcaClassificacao` TINYINT(1) NOT NULL DEFAULT 0,
  `ImpressaoBilheteUnico` TINYINT(1) NOT NULL DEFAULT 0,
  `IsBilheteGrupo` TINYINT(1) NOT NULL DEFAULT 0,
  `LimiteMaxDiario` INT NOT NULL DEFAULT 0,
  `NumeroDias` INT NOT NULL DEFAULT 0,
  `refProduto` BIGINT NOT NULL DEFAULT 0,
  `TipoVenda` INT NOT NULL DEFAULT 0,
  `UsaValidadeVendaFim` TINYINT(1) NOT NULL DEFAULT 0,
  `UsaValidadeVendaInicio` TINYINT(1) NOT NULL DEFAULT 0,
  `ValidadeVendaFim` DATETIME(3) NOT NULL DEFAULT '1900-01-01',
  `ValidadeVendaInicio` DATETIME(3) NOT NULL DEFAULT '1900-01-01',
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblProdutoBilhetica_Select(IN p_ID BIGINT) SELECT * FROM tblProdutoBilhetica WHERE `ProdutoBilheticaID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblProdutoBilhetica_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblProdutoBilhetica WHERE `ProdutoBilheticaID` = p_ID //
CREATE PROCEDURE tblProdutoBilhetica_SelectAll() SELECT * FROM tblProdutoBilhetica WHERE deleted = 0 //
CREATE PROCEDURE tblProdutoBilhetica_SelectAllIncludingDeleteds() SELECT * FROM tblProdutoBilhetica //
CREATE PROCEDURE tblProdutoBilhetica_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblProdutoBilhetica WHERE 1 = 1 //
CREATE PROCEDURE tblProdutoBilhetica_Insert(IN p_BilheteGrupoQuant INT, IN p_EntradaUnica TINYINT(1), IN p_ForcaClassificacao TINYINT(1), IN p_ImpressaoBilheteUnico TINYINT(1), IN p_IsBilheteGrupo TINYINT(1), IN p_LimiteMaxDiario INT, IN p_NumeroDias INT, IN p_refProduto BIGINT, IN p_TipoVenda INT, IN p_UsaValidadeVendaFim TINYINT(1), IN p_UsaValidadeVendaInicio TINYINT(1), IN p_ValidadeVendaFim DATETIME(3), IN p_ValidadeVendaInicio DATETIME(3), IN p_deleted INT) BEGIN INSERT INTO tblProdutoBilhetica (`BilheteGrupoQuant`, `EntradaUnica`, `ForcaClassificacao`, `ImpressaoBilheteUnico`, `IsBilheteGrupo`, `LimiteMaxDiario`, `NumeroDias`, `refProduto`, `TipoVenda`, `UsaValidadeVendaFim`, `UsaValidadeVendaInicio`, `ValidadeVendaFim`, `ValidadeVendaInicio`, `deleted`) VALUES (p_BilheteGrupoQuant, p_EntradaUnica, p_ForcaClassificacao, p_ImpressaoBilheteUnico, p_IsBilheteGrupo, p_LimiteMaxDiario, p_NumeroDias, p_refProduto, p_TipoVenda, p_UsaValidadeVendaFim, p_UsaValidadeVendaInicio, p_ValidadeVendaFim, p_ValidadeVendaInicio, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblProdutoBilhetica_InsertTable(IN p_BilheteGrupoQuant INT, IN p_EntradaUnica TINYINT(1), IN p_ForcaClassificacao TINYINT(1), IN p_ImpressaoBilheteUnico TINYINT(1), IN p_IsBilheteGrupo TINYINT(1), IN p_LimiteMaxDiario INT, IN p_NumeroDias INT, IN p_refProduto BIGINT, IN p_TipoVenda INT, IN p_UsaValidadeVendaFim TINYINT(1), IN p_UsaValidadeVendaInicio TINYINT(1), IN p_ValidadeVendaFim DATETIME(3), IN p_ValidadeVendaInicio DATETIME(3), IN p_deleted INT) BEGIN INSERT INTO tblProdutoBilhetica (`BilheteGrupoQuant`, `EntradaUnica`, `ForcaClassificacao`, `ImpressaoBilheteUnico`, `IsBilheteGrupo`, `LimiteMaxDiario`, `NumeroDias`, `refProduto`, `TipoVenda`, `UsaValidadeVendaFim`, `UsaValidadeVendaInicio`, `ValidadeVendaFim`, `ValidadeVendaInicio`, `deleted`) VALUES (p_BilheteGrupoQuant, p_EntradaUnica, p_ForcaClassificacao, p_ImpressaoBilheteUnico, p_IsBilheteGrupo, p_LimiteMaxDiario, p_NumeroDias, p_refProduto, p_TipoVenda, p_UsaValidadeVendaFim, p_UsaValidadeVendaInicio, p_ValidadeVendaFim, p_ValidadeVendaInicio, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblProdutoBilhetica_Update(IN p_ID BIGINT, IN p_BilheteGrupoQuant INT, IN p_EntradaUnica TINYINT(1), IN p_ForcaClassificacao TINYINT(1), IN p_ImpressaoBilheteUnico TINYINT(1), IN p_IsBilheteGrupo TINYINT(1), IN p_LimiteMaxDiario INT, IN p_NumeroDias INT, IN p_refProduto BIGINT, IN p_TipoVenda INT, IN p_UsaValidadeVendaFim TINYINT(1), IN p_UsaValidadeVendaInicio TINYINT(1), IN p_ValidadeVendaFim DATETIME(3), IN p_ValidadeVendaInicio DATETIME(3), IN p_deleted INT) UPDATE tblProdutoBilhetica SET `BilheteGrupoQuant` = p_BilheteGrupoQuant, `EntradaUnica` = p_EntradaUnica, `ForcaClassificacao` = p_ForcaClassificacao, `ImpressaoBilheteUnico` = p_ImpressaoBilheteUnico, `IsBilheteGrupo` = p_IsBilheteGrupo, `LimiteMaxDiario` = p_LimiteMaxDiario, `NumeroDias` = p_NumeroDias, `refProduto` = p_refProduto, `TipoVenda` = p_TipoVenda, `UsaValidadeVendaFim` = p_UsaValidadeVendaFim, `UsaValidadeVendaInicio` = p_UsaValidadeVendaInicio, `ValidadeVendaFim` = p_ValidadeVendaFim, `ValidadeVendaInicio` = p_ValidadeVendaInicio, `deleted` = p_deleted WHERE `ProdutoBilheticaID` = p_ID //
CREATE PROCEDURE tblProdutoBilhetica_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblProdutoBilhetica SET deleted = 1 WHERE `ProdutoBilheticaID` = p_ID //
CREATE PROCEDURE tblProdutoBilhetica_Purge(IN p_ID BIGINT) DELETE FROM tblProdutoBilhetica WHERE `ProdutoBilheticaID` = p_ID //
DELIMITER ;
