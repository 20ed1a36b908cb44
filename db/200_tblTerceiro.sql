-- tblTerceiro: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblTerceiro (
  `TerceiroID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `Codigo` TEXT NULL,
  `Nome` TEXT NULL,
  `Morada` TEXT NULL,
  `CodigoPostal` TEXT NULL,
  `Localidade` TEXT NULL,
  `Pais` TEXT NULL,
  `NIF` TEXT NULL,
  `Telefone` TEXT NULL,
  `email` TEXT NULL,
  `Salt` TEXT NULL,
  `Pin` TEXT NULL,
  `AcesoWeb` TEXT NULL,
  `DataAlteracaoPin` DATETIME(3) NOT NULL DEFAULT '1900-01-01',
  `DataAlteracaoPinEncarregado` DATETIME(3) NOT NULL DEFAULT '1900-01-01',
  `ReferenciaMB` TEXT NULL,
  `ExternalID` TEXT NULL,
  `Tipo` INT NOT NULL DEFAULT 0,
  `Estado` INT NOT NULL DEFAULT 0,
  `ReceberFacturasEmail` TINYINT(1) NOT NULL DEFAULT 0,
  `DebitoDirectoActivo` TINYINT(1) NOT NULL DEFAULT 0,
  `refCondicaoPagamento` BIGINT NOT NULL DEFAULT 0,
  `refModoPagamentoPorDefeito` BIGINT NOT NULL DEFAULT 0,
  `refPlano` BIGINT NOT NULL DEFAULT 0,
  `refEstablecimento` BIGINT NOT NULL DEFAULT 0,
  `refRetencaoFonte` BIGINT NOT NULL DEFAULT 0,
  `refIBANEntidade` BIGINT NOT NULL DEFAULT 0,
  `ContratoTipo` INT NOT NULL DEFAULT 0,
  `PlanoPagamentos` TEXT NULL,
  `Observacoes` TEXT NULL,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblTerceiro_Select(IN p_ID BIGINT) SELECT * FROM tblTerceiro WHERE `TerceiroID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblTerceiro_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblTerceiro WHERE `TerceiroID` = p_ID //
CREATE PROCEDURE tblTerceiro_SelectAll() SELECT * FROM tblTerceiro WHERE deleted = 0 //
CREATE PROCEDURE tblTerceiro_SelectAllIncludingDeleteds() SELECT * FROM tblTerceiro //
CREATE PROCEDURE tblTerceiro_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblTerceiro WHERE UPD > p_UPD //
CREATE PROCEDURE tblTerceiro_Insert(IN p_Codigo TEXT, IN p_Nome TEXT, IN p_Morada TEXT, IN p_CodigoPostal TEXT, IN p_Localidade TEXT, IN p_Pais TEXT, IN p_NIF TEXT, IN p_Telefone TEXT, IN p_email TEXT, IN p_Salt TEXT, IN p_Pin TEXT, IN p_AcesoWeb TEXT, IN p_DataAlteracaoPin DATETIME(3), IN p_DataAlteracaoPinEncarregado DATETIME(3), IN p_ReferenciaMB TEXT, IN p_ExternalID TEXT, IN p_Tipo INT, IN p_Estado INT, IN p_ReceberFacturasEmail TINYINT(1), IN p_DebitoDirectoActivo TINYINT(1), IN p_refCondicaoPagamento BIGINT, IN p_refModoPagamentoPorDefeito BIGINT, IN p_refPlano BIGINT, IN p_refEstablecimento BIGINT, IN p_refRetencaoFonte BIGINT, IN p_refIBANEntidade BIGINT, IN p_ContratoTipo INT, IN p_PlanoPagamentos TEXT, IN p_Observacoes TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblTerceiro (`Codigo`, `Nome`, `Morada`, `CodigoPostal`, `Localidade`, `Pais`, `NIF`, `Telefone`, `email`, `Salt`, `Pin`, `AcesoWeb`, `DataAlteracaoPin`, `DataAlteracaoPinEncarregado`, `ReferenciaMB`, `ExternalID`, `Tipo`, `Estado`, `ReceberFacturasEmail`, `DebitoDirectoActivo`, `refCondicaoPagamento`, `refModoPagamentoPorDefeito`, `refPlano`, `refEstablecimento`, `refRetencaoFonte`, `refIBANEntidade`, `ContratoTipo`, `PlanoPagamentos`, `Observacoes`, `PC`, `USR`, `deleted`) VALUES (p_Codigo, p_Nome, p_Morada, p_CodigoPostal, p_Localidade, p_Pais, p_NIF, p_Telefone, p_email, p_Salt, p_Pin, p_AcesoWeb, p_DataAlteracaoPin, p_DataAlteracaoPinEncarregado, p_ReferenciaMB, p_ExternalID, p_Tipo, p_Estado, p_ReceberFacturasEmail, p_DebitoDirectoActivo, p_refCondicaoPagamento, p_refModoPagamentoPorDefeito, p_refPlano, p_refEstablecimento, p_refRetencaoFonte, p_refIBANEntidade, p_ContratoTipo, p_PlanoPagamentos, p_Observacoes, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblTerceiro_InsertTable(IN p_Codigo TEXT, IN p_Nome TEXT, IN p_Morada TEXT, IN p_CodigoPostal TEXT, IN p_Localidade TEXT, IN p_Pais TEXT, IN p_NIF TEXT, IN p_Telefone TEXT, IN p_email TEXT, IN p_Salt TEXT, IN p_Pin TEXT, IN p_AcesoWeb TEXT, IN p_DataAlteracaoPin DATETIME(3), IN p_DataAlteracaoPinEncarregado DATETIME(3), IN p_ReferenciaMB TEXT, IN p_ExternalID TEXT, IN p_Tipo INT, IN p_Estado INT, IN p_ReceberFacturasEmail TINYINT(1), IN p_DebitoDirectoActivo TINYINT(1), IN p_refCondicaoPagamento BIGINT, IN p_refModoPagamentoPorDefeito BIGINT, IN p_refPlano BIGINT, IN p_refEstablecimento BIGINT, IN p_refRetencaoFonte BIGINT, IN p_refIBANEntidade BIGINT, IN p_ContratoTipo INT, IN p_PlanoPagamentos TEXT, IN p_Observacoes TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblTerceiro (`Codigo`, `Nome`, `Morada`, `CodigoPostal`, `Localidade`, `Pais`, `NIF`, `Telefone`, `email`, `Salt`, `Pin`, `AcesoWeb`, `DataAlteracaoPin`, `DataAlteracaoPinEncarregado`, `ReferenciaMB`, `ExternalID`, `Tipo`, `Estado`, `ReceberFacturasEmail`, `DebitoDirectoActivo`, `refCondicaoPagamento`, `refModoPagamentoPorDefeito`, `refPlano`, `refEstablecimento`, `refRetencaoFonte`, `refIBANEntidade`, `ContratoTipo`, `PlanoPagamentos`, `Observacoes`, `PC`, `USR`, `deleted`) VALUES (p_Codigo, p_Nome, p_Morada, p_CodigoPostal, p_Localidade, p_Pais, p_NIF, p_Telefone, p_email, p_Salt, p_Pin, p_AcesoWeb, p_DataAlteracaoPin, p_DataAlteracaoPinEncarregado, p_ReferenciaMB, p_ExternalID, p_Tipo, p_Estado, p_ReceberFacturasEmail, p_DebitoDirectoActivo, p_refCondicaoPagamento, p_refModoPagamentoPorDefeito, p_refPlano, p_refEstablecimento, p_refRetencaoFonte, p_refIBANEntidade, p_ContratoTipo, p_PlanoPagamentos, p_Observacoes, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblTerceiro_Update(IN p_ID BIGINT, IN p_Codigo TEXT, IN p_Nome TEXT, IN p_Morada TEXT, IN p_CodigoPostal TEXT, IN p_Localidade TEXT, IN p_Pais TEXT, IN p_NIF TEXT, IN p_Telefone TEXT, IN p_email TEXT, IN p_Salt TEXT, IN p_Pin TEXT, IN p_AcesoWeb TEXT, IN p_DataAlteracaoPin DATETIME(3), IN p_DataAlteracaoPinEncarregado DATETIME(3), IN p_ReferenciaMB TEXT, IN p_ExternalID TEXT, IN p_Tipo INT, IN p_Estado INT, IN p_ReceberFacturasEmail TINYINT(1), IN p_DebitoDirectoActivo TINYINT(1), IN p_refCondicaoPagamento BIGINT, IN p_refModoPagamentoPorDefeito BIGINT, IN p_refPlano BIGINT, IN p_refEstablecimento BIGINT, IN p_refRetencaoFonte BIGINT, IN p_refIBANEntidade BIGINT, IN p_ContratoTipo INT, IN p_PlanoPagamentos TEXT, IN p_Observacoes TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblTerceiro SET `Codigo` = p_Codigo, `Nome` = p_Nome, `Morada` = p_Morada, `CodigoPostal` = p_CodigoPostal, `Localidade` = p_Localidade, `Pais` = p_Pais, `NIF` = p_NIF, `Telefone` = p_Telefone, `email` = p_email, `Salt` = p_Salt, `Pin` = p_Pin, `AcesoWeb` = p_AcesoWeb, `DataAlteracaoPin` = p_DataAlteracaoPin, `DataAlteracaoPinEncarregado` = p_DataAlteracaoPinEncarregado, `ReferenciaMB` = p_ReferenciaMB, `ExternalID` = p_ExternalID, `Tipo` = p_Tipo, `Estado` = p_Estado, `ReceberFacturasEmail` = p_ReceberFacturasEmail, `DebitoDirectoActivo` = p_DebitoDirectoActivo, `refCondicaoPagamento` = p_refCondicaoPagamento, `refModoPagamentoPorDefeito` = p_refModoPagamentoPorDefeito, `refPlano` = p_refPlano, `refEstablecimento` = p_refEstablecimento, `refRetencaoFonte` = p_refRetencaoFonte, `refIBANEntidade` = p_refIBANEntidade, `ContratoTipo` = p_ContratoTipo, `PlanoPagamentos` = p_PlanoPagamentos, `Observacoes` = p_Observacoes, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `TerceiroID` = p_ID //
CREATE PROCEDURE tblTerceiro_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblTerceiro SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `TerceiroID` = p_ID //
CREATE PROCEDURE tblTerceiro_Purge(IN p_ID BIGINT) DELETE FROM tblTerceiro WHERE `TerceiroID` = p_ID //
CREATE PROCEDURE tblTerceiro_SelectRowByCodigo(IN p_Codigo TEXT) SELECT * FROM tblTerceiro WHERE `Codigo` = p_Codigo AND deleted = 0 //
CREATE PROCEDURE tblTerceiro_SelectRowByTipo(IN p_Tipo INT) SELECT * FROM tblTerceiro WHERE `Tipo` = p_Tipo AND deleted = 0 //
CREATE PROCEDURE tblTerceiro_SelectRowByNIF(IN p_NIF TEXT) SELECT * FROM tblTerceiro WHERE `NIF` = p_NIF AND deleted = 0 //
DELIMITER ;
-- finders written by hand
DELIMITER //
CREATE PROCEDURE tblTerceiro_SelectRowAllByNome() SELECT * FROM tblTerceiro WHERE deleted = 0 ORDER BY Nome //
CREATE PROCEDURE tblTerceiro_SelectRowByCondicaoPagamento(IN p_ID BIGINT) SELECT * FROM tblTerceiro WHERE refCondicaoPagamento = p_ID AND deleted = 0 //
CREATE PROCEDURE tblTerceiro_SelectRowByPlano(IN p_ID BIGINT) SELECT * FROM tblTerceiro WHERE refPlano = p_ID AND deleted = 0 //
CREATE PROCEDURE tblTerceiro_SelectRowDebitoDirectoActivos() SELECT * FROM tblTerceiro WHERE DebitoDirectoActivo = 1 AND deleted = 0 //
CREATE PROCEDURE tblTerceiro_SelectCestoComprasNaoFaturado() SELECT t.* FROM tblTerceiro t WHERE t.deleted = 0 AND EXISTS (SELECT 1 FROM tblCestoCompraProdutosTerceiro c WHERE c.`refTerceiro` = t.`TerceiroID` AND c.`Facturado` = 0 AND c.deleted = 0) ORDER BY t.`TerceiroID` //
CREATE PROCEDURE tblTerceiro_CountReferenciasMB() SELECT COUNT(*) FROM tblTerceiro WHERE ReferenciaMB IS NOT NULL AND ReferenciaMB <> '' AND deleted = 0 //
DELIMITER ;
