-- tblPIUtilizador: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblPIUtilizador (
  `PIUtilizadorID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `NumeroOrdem` INT NOT NULL DEFAULT 0,
  `refAnoLectivo` BIGINT NOT NULL DEFAULT 0,
  `refAnoEscolaridade` BIGINT NOT NULL DEFAULT 0,
  `refUtilizadorCriado` BIGINT NOT NULL DEFAULT 0,
  `Estado` INT NOT NULL DEFAULT 0,
  `AnoInscricao` INT NOT NULL DEFAULT 0,
  `Nome` TEXT NULL,
  `DataNascimento` DATETIME(3) NOT NULL DEFAULT '1900-01-01',
  `BI` TEXT NULL,
  `NIF` TEXT NULL,
  `Naturalidade` TEXT NULL,
  `Rua` TEXT NULL,
  `Morada` TEXT NULL,
  `Localidade` TEXT NULL,
  `CodigoPostal` TEXT NULL,
  `CodigoPostalExtencao` TEXT NULL,
  `CodigoPostalDesignacao` TEXT NULL,
  `Distrito` TEXT NULL,
  `Concelho` TEXT NULL,
  `Freguesia` TEXT NULL,
  `EstabelecimentoEnsino` TEXT NULL,
  `Pai` TEXT NULL,
  `NIFPai` TEXT NULL,
  `MoradaPai` TEXT NULL,
  `LocalidadePai` TEXT NULL,
  `CodigoPostalPai` TEXT NULL,
  `TelefonePai` TEXT NULL,
  `TelemovelPai` TEXT NULL,
  `TelTrabalhoPai` TEXT NULL,
  `EmailPai` TEXT NULL,
  `Mae` TEXT NULL,
  `NIFMae` TEXT NULL,
  `MoradaMae` TEXT NULL,
  `LocalidadeMae` TEXT NULL,
  `CodigoPostalMae` TEXT NULL,
  `TelefoneMae` TEXT NULL,
  `TelemovelMae` TEXT NULL,
  `TelTrabalhoMae` TEXT NULL,
  `EmailMae` TEXT NULL,
  `NomeOutros1` TEXT NULL,
  `ContactoOutros1` TEXT NULL,
  `NomeOutros2` TEXT NULL,
  `ContactoOutros2` TEXT NULL,
  `NomeOutros3` TEXT NULL,
  `ContactoOutros3` TEXT NULL,
  `NomeOutros4` TEXT NULL,
  `ContactoOutros4` TEXT NULL,
  `FilhoFuncionario` TINYINT(1) NOT NULL DEFAULT 0,
  `FilhoExAluno` TINYINT(1) NOT NULL DEFAULT 0,
  `IrmaoNoColegio` TINYINT(1) NOT NULL DEFAULT 0,
  `IrmaoPreInscrito` TINYINT(1) NOT NULL DEFAULT 0,
  `Obs` TEXT NULL,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0,
  `refParentesco1` BIGINT NOT NULL DEFAULT 0,
  `refParentesco2` BIGINT NOT NULL DEFAULT 0,
  `refParentesco3` BIGINT NOT NULL DEFAULT 0,
  `refParentesco4` BIGINT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblPIUtilizador_Select(IN p_ID BIGINT) SELECT * FROM tblPIUtilizador WHERE `PIUtilizadorID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblPIUtilizador_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblPIUtilizador WHERE `PIUtilizadorID` = p_ID //
CREATE PROCEDURE tblPIUtilizador_SelectAll() SELECT * FROM tblPIUtilizador WHERE deleted = 0 //
CREATE PROCEDURE tblPIUtilizador_SelectAllIncludingDeleteds() SELECT * FROM tblPIUtilizador //
CREATE PROCEDURE tblPIUtilizador_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblPIUtilizador WHERE UPD > p_UPD //
CREATE PROCEDURE tblPIUtilizador_Insert(IN p_NumeroOrdem INT, IN p_refAnoLectivo BIGINT, IN p_refAnoEscolaridade BIGINT, IN p_refUtilizadorCriado BIGINT, IN p_Estado INT, IN p_AnoInscricao INT, IN p_Nome TEXT, IN p_DataNascimento DATETIME(3), IN p_BI TEXT, IN p_NIF TEXT, IN p_Naturalidade TEXT, IN p_Rua TEXT, IN p_Morada TEXT, IN p_Localidade TEXT, IN p_CodigoPostal TEXT, IN p_CodigoPostalExtencao TEXT, IN p_CodigoPostalDesignacao TEXT, IN p_Distrito TEXT, IN p_Concelho TEXT, IN p_Freguesia TEXT, IN p_EstabelecimentoEnsino TEXT, IN p_Pai TEXT, IN p_NIFPai TEXT, IN p_MoradaPai TEXT, IN p_LocalidadePai TEXT, IN p_CodigoPostalPai TEXT, IN p_TelefonePai TEXT, IN p_TelemovelPai TEXT, IN p_TelTrabalhoPai TEXT, IN p_EmailPai TEXT, IN p_Mae TEXT, IN p_NIFMae TEXT, IN p_MoradaMae TEXT, IN p_LocalidadeMae TEXT, IN p_CodigoPostalMae TEXT, IN p_TelefoneMae TEXT, IN p_TelemovelMae TEXT, IN p_TelTrabalhoMae TEXT, IN p_EmailMae TEXT, IN p_NomeOutros1 TEXT, IN p_ContactoOutros1 TEXT, IN p_NomeOutros2 TEXT, IN p_ContactoOutros2 TEXT, IN p_NomeOutros3 TEXT, IN p_ContactoOutros3 TEXT, IN p_NomeOutros4 TEXT, IN p_ContactoOutros4 TEXT, IN p_FilhoFuncionario TINYINT(1), IN p_FilhoExAluno TINYINT(1), IN p_IrmaoNoColegio TINYINT(1), IN p_IrmaoPreInscrito TINYINT(1), IN p_Obs TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT, IN p_refParentesco1 BIGINT, IN p_refParentesco2 BIGINT, IN p_refParentesco3 BIGINT, IN p_refParentesco4 BIGINT) BEGIN INSERT INTO tblPIUtilizador (`NumeroOrdem`, `refAnoLectivo`, `refAnoEscolaridade`, `refUtilizadorCriado`, `Estado`, `AnoInscricao`, `Nome`, `DataNascimento`, `BI`, `NIF`, `Naturalidade`, `Rua`, `Morada`, `Localidade`, `CodigoPostal`, `CodigoPostalExtencao`, `CodigoPostalDesignacao`, `Distrito`, `Concelho`, `Freguesia`, `EstabelecimentoEnsino`, `Pai`, `NIFPai`, `MoradaPai`, `LocalidadePai`, `CodigoPostalPai`, `TelefonePai`, `TelemovelPai`, `TelTrabalhoPai`, `EmailPai`, `Mae`, `NIFMae`, `MoradaMae`, `LocalidadeMae`, `CodigoPostalMae`, `TelefoneMae`, `TelemovelMae`, `TelTrabalhoMae`, `EmailMae`, `NomeOutros1`, `ContactoOutros1`, `NomeOutros2`, `ContactoOutros2`, `NomeOutros3`, `ContactoOutros3`, `NomeOutros4`, `ContactoOutros4`, `FilhoFuncionario`, `FilhoExAluno`, `IrmaoNoColegio`, `IrmaoPreInscrito`, `Obs`, `PC`, `USR`, `deleted`, `refParentesco1`, `refParentesco2`, `refParentesco3`, `refParentesco4`) VALUES (p_NumeroOrdem, p_refAnoLectivo, p_refAnoEscolaridade, p_refUtilizadorCriado, p_Estado, p_AnoInscricao, p_Nome, p_DataNascimento, p_BI, p_NIF, p_Naturalidade, p_Rua, p_Morada, p_Localidade, p_CodigoPostal, p_CodigoPostalExtencao, p_CodigoPostalDesignacao, p_Distrito, p_Concelho, p_Freguesia, p_EstabelecimentoEnsino, p_Pai, p_NIFPai, p_MoradaPai, p_LocalidadePai, p_CodigoPostalPai, p_TelefonePai, p_TelemovelPai, p_TelTrabalhoPai, p_EmailPai, p_Mae, p_NIFMae, p_MoradaMae, p_LocalidadeMae, p_CodigoPostalMae, p_TelefoneMae, p_TelemovelMae, p_TelTrabalhoMae, p_EmailMae, p_NomeOutros1, p_ContactoOutros1, p_NomeOutros2, p_ContactoOutros2, p_NomeOutros3, p_ContactoOutros3, p_NomeOutros4, p_ContactoOutros4, p_FilhoFuncionario, p_FilhoExAluno, p_IrmaoNoColegio, p_IrmaoPreInscrito, p_Obs, p_PC, p_USR, p_deleted, p_refParentesco1, p_refParentesco2, p_refParentesco3, p_refParentesco4); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblPIUtilizador_InsertTable(IN p_NumeroOrdem INT, IN p_refAnoLectivo BIGINT, IN p_refAnoEscolaridade BIGINT, IN p_refUtilizadorCriado BIGINT, IN p_Estado INT, IN p_AnoInscricao INT, IN p_Nome TEXT, IN p_DataNascimento DATETIME(3), IN p_BI TEXT, IN p_NIF TEXT, IN p_Naturalidade TEXT, IN p_Rua TEXT, IN p_Morada TEXT, IN p_Localidade TEXT, IN p_CodigoPostal TEXT, IN p_CodigoPostalExtencao TEXT, IN p_CodigoPostalDesignacao TEXT, IN p_Distrito TEXT, IN p_Concelho TEXT, IN p_Freguesia TEXT, IN p_EstabelecimentoEnsino TEXT, IN p_Pai TEXT, IN p_NIFPai TEXT, IN p_MoradaPai TEXT, IN p_LocalidadePai TEXT, IN p_CodigoPostalPai TEXT, IN p_TelefonePai TEXT, IN p_TelemovelPai TEXT, IN p_TelTrabalhoPai TEXT, IN p_EmailPai TEXT, IN p_Mae TEXT, IN p_NIFMae TEXT, IN p_MoradaMae TEXT, IN p_LocalidadeMae TEXT, IN p_CodigoPostalMae TEXT, IN p_TelefoneMae TEXT, IN p_TelemovelMae TEXT, IN p_TelTrabalhoMae TEXT, IN p_EmailMae TEXT, IN p_NomeOutros1 TEXT, IN p_ContactoOutros1 TEXT, IN p_NomeOutros2 TEXT, IN p_ContactoOutros2 TEXT, IN p_NomeOutros3 TEXT, IN p_ContactoOutros3 TEXT, IN p_NomeOutros4 TEXT, IN p_ContactoOutros4 TEXT, IN p_FilhoFuncionario TINYINT(1), IN p_FilhoExAluno TINYINT(1), IN p_IrmaoNoColegio TINYINT(1), IN p_IrmaoPreInscrito TINYINT(1), IN p_Obs TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT, IN p_refParentesco1 BIGINT, IN p_refParentesco2 BIGINT, IN p_refParentesco3 BIGINT, IN p_refParentesco4 BIGINT) BEGIN INSERT INTO tblPIUtilizador (`NumeroOrdem`, `refAnoLectivo`, `refAnoEscolaridade`, `refUtilizadorCriado`, `Estado`, `AnoInscricao`, `Nome`, `DataNascimento`, `BI`, `NIF`, `Naturalidade`, `Rua`, `Morada`, `Localidade`, `CodigoPostal`, `CodigoPostalExtencao`, `CodigoPostalDesignacao`, `Distrito`, `Concelho`, `Freguesia`, `EstabelecimentoEnsino`, `Pai`, `NIFPai`, `MoradaPai`, `LocalidadePai`, `CodigoPostalPai`, `TelefonePai`, `TelemovelPai`, `TelTrabalhoPai`, `EmailPai`, `Mae`, `NIFMae`, `MoradaMae`, `LocalidadeMae`, `CodigoPostalMae`, `TelefoneMae`, `TelemovelMae`, `TelTrabalhoMae`, `EmailMae`, `NomeOutros1`, `ContactoOutros1`, `NomeOutros2`, `ContactoOutros2`, `NomeOutros3`, `ContactoOutros3`, `NomeOutros4`, `ContactoOutros4`, `FilhoFuncionario`, `FilhoExAluno`, `IrmaoNoColegio`, `IrmaoPreInscrito`, `Obs`, `PC`, `USR`, `deleted`, `refParentesco1`, `refParentesco2`, `refParentesco3`, `refParentesco4`) VALUES (p_NumeroOrdem, p_refAnoLectivo, p_refAnoEscolaridade, p_refUtilizadorCriado, p_Estado, p_AnoInscricao, p_Nome, p_DataNascimento, p_BI, p_NIF, p_Naturalidade, p_Rua, p_Morada, p_Localidade, p_CodigoPostal, p_CodigoPostalExtencao, p_CodigoPostalDesignacao, p_Distrito, p_Concelho, p_Freguesia, p_EstabelecimentoEnsino, p_Pai, p_NIFPai, p_MoradaPai, p_LocalidadePai, p_CodigoPostalPai, p_TelefonePai, p_TelemovelPai, p_TelTrabalhoPai, p_EmailPai, p_Mae, p_NIFMae, p_MoradaMae, p_LocalidadeMae, p_CodigoPostalMae, p_TelefoneMae, p_TelemovelMae, p_TelTrabalhoMae, p_EmailMae, p_NomeOutros1, p_ContactoOutros1, p_NomeOutros2, p_ContactoOutros2, p_NomeOutros3, p_ContactoOutros3, p_NomeOutros4, p_ContactoOutros4, p_FilhoFuncionario, p_FilhoExAluno, p_IrmaoNoColegio, p_IrmaoPreInscrito, p_Obs, p_PC, p_USR, p_deleted, p_refParentesco1, p_refParentesco2, p_refParentesco3, p_refParentesco4); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblPIUtilizador_Update(IN p_ID BIGINT, IN p_NumeroOrdem INT, IN p_refAnoLectivo BIGINT, IN p_refAnoEscolaridade BIGINT, IN p_refUtilizadorCriado BIGINT, IN p_Estado INT, IN p_AnoInscricao INT, IN p_Nome TEXT, IN p_DataNascimento DATETIME(3), IN p_BI TEXT, IN p_NIF TEXT, IN p_Naturalidade TEXT, IN p_Rua TEXT, IN p_Morada TEXT, IN p_Localidade TEXT, IN p_CodigoPostal TEXT, IN p_CodigoPostalExtencao TEXT, IN p_CodigoPostalDesignacao TEXT, IN p_Distrito TEXT, IN p_Concelho TEXT, IN p_Freguesia TEXT, IN p_EstabelecimentoEnsino TEXT, IN p_Pai TEXT, IN p_NIFPai TEXT, IN p_MoradaPai TEXT, IN p_LocalidadePai TEXT, IN p_CodigoPostalPai TEXT, IN p_TelefonePai TEXT, IN p_TelemovelPai TEXT, IN p_TelTrabalhoPai TEXT, IN p_EmailPai TEXT, IN p_Mae TEXT, IN p_NIFMae TEXT, IN p_MoradaMae TEXT, IN p_LocalidadeMae TEXT, IN p_CodigoPostalMae TEXT, IN p_TelefoneMae TEXT, IN p_TelemovelMae TEXT, IN p_TelTrabalhoMae TEXT, IN p_EmailMae TEXT, IN p_NomeOutros1 TEXT, IN p_ContactoOutros1 TEXT, IN p_NomeOutros2 TEXT, IN p_ContactoOutros2 TEXT, IN p_NomeOutros3 TEXT, IN p_ContactoOutros3 TEXT, IN p_NomeOutros4 TEXT, IN p_ContactoOutros4 TEXT, IN p_FilhoFuncionario TINYINT(1), IN p_FilhoExAluno TINYINT(1), IN p_IrmaoNoColegio TINYINT(1), IN p_IrmaoPreInscrito TINYINT(1), IN p_Obs TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT, IN p_refParentesco1 BIGINT, IN p_refParentesco2 BIGINT, IN p_refParentesco3 BIGINT, IN p_refParentesco4 BIGINT) UPDATE tblPIUtilizador SET `NumeroOrdem` = p_NumeroOrdem, `refAnoLectivo` = p_refAnoLectivo, `refAnoEscolaridade` = p_refAnoEscolaridade, `refUtilizadorCriado` = p_refUtilizadorCriado, `Estado` = p_Estado, `AnoInscricao` = p_AnoInscricao, `Nome` = p_Nome, `DataNascimento` = p_DataNascimento, `BI` = p_BI, `NIF` = p_NIF, `Naturalidade` = p_Naturalidade, `Rua` = p_Rua, `Morada` = p_Morada, `Localidade` = p_Localidade, `CodigoPostal` = p_CodigoPostal, `CodigoPostalExtencao` = p_CodigoPostalExtencao, `CodigoPostalDesignacao` = p_CodigoPostalDesignacao, `Distrito` = p_Distrito, `Concelho` = p_Concelho, `Freguesia` = p_Freguesia, `EstabelecimentoEnsino` = p_EstabelecimentoEnsino, `Pai` = p_Pai, `NIFPai` = p_NIFPai, `MoradaPai` = p_MoradaPai, `LocalidadePai` = p_LocalidadePai, `CodigoPostalPai` = p_CodigoPostalPai, `TelefonePai` = p_TelefonePai, `TelemovelPai` = p_TelemovelPai, `TelTrabalhoPai` = p_TelTrabalhoPai, `EmailPai` = p_EmailPai, `Mae` = p_Mae, `NIFMae` = p_NIFMae, `MoradaMae` = p_MoradaMae, `LocalidadeMae` = p_LocalidadeMae, `CodigoPostalMae` = p_CodigoPostalMae, `TelefoneMae` = p_TelefoneMae, `TelemovelMae` = p_TelemovelMae, `TelTrabalhoMae` = p_TelTrabalhoMae, `EmailMae` = p_EmailMae, `NomeOutros1` = p_NomeOutros1, `ContactoOutros1` = p_ContactoOutros1, `NomeOutros2` = p_NomeOutros2, `ContactoOutros2` = p_ContactoOutros2, `NomeOutros3` = p_NomeOutros3, `ContactoOutros3` = p_ContactoOutros3, `NomeOutros4` = p_NomeOutros4, `ContactoOutros4` = p_ContactoOutros4, `FilhoFuncionario` = p_FilhoFuncionario, `FilhoExAluno` = p_FilhoExAluno, `IrmaoNoColegio` = p_IrmaoNoColegio, `IrmaoPreInscrito` = p_IrmaoPreInscrito, `Obs` = p_Obs, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted, `refParentesco1` = p_refParentesco1, `refParentesco2` = p_refParentesco2, `refParentesco3` = p_refParentesco3, `refParentesco4` = p_refParentesco4 WHERE `PIUtilizadorID` = p_ID //
CREATE PROCEDURE tblPIUtilizador_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblPIUtilizador SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `PIUtilizadorID` = p_ID //
CREATE PROCEDURE tblPIUtilizador_Purge(IN p_ID BIGINT) DELETE FROM tblPIUtilizador WHERE `PIUtilizadorID` = p_ID //
CREATE PROCEDURE tblPIUtilizador_SelectRowByAnoLectivo(IN p_refAnoLectivo BIGINT) SELECT * FROM tblPIUtilizador WHERE `refAnoLectivo` = p_refAnoLectivo AND deleted = 0 //
DELIMITER ;
-- finders written by hand (school grade and year 0: any)
DELIMITER //
CREATE PROCEDURE tblPIUtilizador_SelectRowByEstadoAnosEscolarELectivo(IN p_Estado INT, IN p_refAnoEscolaridade BIGINT, IN p_refAnoLectivo BIGINT) SELECT * FROM tblPIUtilizador WHERE Estado = p_Estado AND (p_refAnoEscolaridade = 0 OR refAnoEscolaridade = p_refAnoEscolaridade) AND (p_refAnoLectivo = 0 OR refAnoLectivo = p_refAnoLectivo) AND deleted = 0 ORDER BY NumeroOrdem //
DELIMITER ;
