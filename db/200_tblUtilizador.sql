-- tblUtilizador: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblUtilizador (
  `UtilizadorID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `Processo` BIGINT NOT NULL DEFAULT 0,
  `Tipo` INT NOT NULL DEFAULT 0,
  `Estado` INT NOT NULL DEFAULT 0,
  `Codigo` TEXT NULL,
  `Nome` TEXT NULL,
  `NomeCompleto` TEXT NULL,
  `Sexo` INT NOT NULL DEFAULT 0,
  `DataNascimento` DATETIME(3) NOT NULL DEFAULT '1900-01-01',
  `Nacionalidade` TEXT NULL,
  `Naturalidade` TEXT NULL,
  `BI` TEXT NULL,
  `BIValidade` DATETIME(3) NOT NULL DEFAULT '1900-01-01',
  `BIDataEmissao` DATETIME(3) NOT NULL DEFAULT '1900-01-01',
  `BIArquivo` TEXT NULL,
  `NContribuinte` TEXT NULL,
  `Morada` TEXT NULL,
  `Localidade` TEXT NULL,
  `CodigoPostal` TEXT NULL,
  `CodigoPostalExtencao` TEXT NULL,
  `CodigoPostalDesignacao` TEXT NULL,
  `Telemovel` TEXT NULL,
  `TelCasa` TEXT NULL,
  `TelEmprego` TEXT NULL,
  `Email` TEXT NULL,
  `EmailUtilizador` TEXT NULL,
  `EncEducacao` TEXT NULL,
  `Observacoes` TEXT NULL,
  `ExternalID` TEXT NULL,
  `E360ID` TEXT NULL,
  `WindowsUserName` TEXT NULL,
  `ChaveTr2000` TEXT NULL,
  `ChaveCodutiTr2000` TEXT NULL,
  `Salt` TEXT NULL,
  `Password` TEXT NULL,
  `Pin` TEXT NULL,
  `AcesoWeb` TEXT NULL,
  `DataAlteracaoPassword` DATETIME(3) NOT NULL DEFAULT '1900-01-01',
  `DataAlteracaoPin` DATETIME(3) NOT NULL DEFAULT '1900-01-01',
  `DataAlteracaoPinEncarregado` DATETIME(3) NOT NULL DEFAULT '1900-01-01',
  `DataIncricao` DATETIME(3) NOT NULL DEFAULT '1900-01-01',
  `FingerPrintNumber` INT NOT NULL DEFAULT 0,
  `FingerPrint` LONGBLOB NULL,
  `Checksum1` INT NOT NULL DEFAULT 0,
  `Checksum2` INT NOT NULL DEFAULT 0,
  `SMSActivo` TINYINT(1) NOT NULL DEFAULT 0,
  `LimiteCredito` DECIMAL(19,4) NOT NULL DEFAULT 0,
  `LimiteDiario` DECIMAL(19,4) NOT NULL DEFAULT 0,
  `refImagem` BIGINT NOT NULL DEFAULT 0,
  `refBusZona` BIGINT NOT NULL DEFAULT 0,
  `BusSemCursoZona` TINYINT(1) NOT NULL DEFAULT 0,
  `RequerAutorizacao` TINYINT(1) NOT NULL DEFAULT 0,
  `refUtilizadorClasse` BIGINT NOT NULL DEFAULT 0,
  `refEscalao` BIGINT NOT NULL DEFAULT 0,
  `refRefeitorio` BIGINT NOT NULL DEFAULT 0,
  `refTerceiro` BIGINT NOT NULL DEFAULT 0,
  `refFeriasPerfil` BIGINT NOT NULL DEFAULT 0,
  `refPIUtilizador` BIGINT NOT NULL DEFAULT 0,
  `refProcessoID` BIGINT NOT NULL DEFAULT 0,
  `refTurno` BIGINT NOT NULL DEFAULT 0,
  `RefeicoesMultiplas` TINYINT(1) NOT NULL DEFAULT 0,
  `Empresa` TEXT NULL,
  `NumeroSegurancaSocial` TEXT NULL,
  `PodeAutorizarCompra` TINYINT(1) NOT NULL DEFAULT 0,
  `refGestorConta` BIGINT NOT NULL DEFAULT 0,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblUtilizador_Select(IN p_ID BIGINT) SELECT * FROM tblUtilizador WHERE `UtilizadorID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblUtilizador_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblUtilizador WHERE `UtilizadorID` = p_ID //
CREATE PROCEDURE tblUtilizador_SelectAll() SELECT * FROM tblUtilizador WHERE deleted = 0 //
CREATE PROCEDURE tblUtilizador_SelectAllIncludingDeleteds() SELECT * FROM tblUtilizador //
CREATE PROCEDURE tblUtilizador_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblUtilizador WHERE UPD > p_UPD //
CREATE PROCEDURE tblUtilizador_Insert(IN p_Processo BIGINT, IN p_Tipo INT, IN p_Estado INT, IN p_Codigo TEXT, IN p_Nome TEXT, IN p_NomeCompleto TEXT, IN p_Sexo INT, IN p_DataNascimento DATETIME(3), IN p_Nacionalidade TEXT, IN p_Naturalidade TEXT, IN p_BI TEXT, IN p_BIValidade DATETIME(3), IN p_BIDataEmissao DATETIME(3), IN p_BIArquivo TEXT, IN p_NContribuinte TEXT, IN p_Morada TEXT, IN p_Localidade TEXT, IN p_CodigoPostal TEXT, IN p_CodigoPostalExtencao TEXT, IN p_CodigoPostalDesignacao TEXT, IN p_Telemovel TEXT, IN p_TelCasa TEXT, IN p_TelEmprego TEXT, IN p_Email TEXT, IN p_EmailUtilizador TEXT, IN p_EncEducacao TEXT, IN p_Observacoes TEXT, IN p_ExternalID TEXT, IN p_E360ID TEXT, IN p_WindowsUserName TEXT, IN p_ChaveTr2000 TEXT, IN p_ChaveCodutiTr2000 TEXT, IN p_Salt TEXT, IN p_Password TEXT, IN p_Pin TEXT, IN p_AcesoWeb TEXT, IN p_DataAlteracaoPassword DATETIME(3), IN p_DataAlteracaoPin DATETIME(3), IN p_DataAlteracaoPinEncarregado DATETIME(3), IN p_DataIncricao DATETIME(3), IN p_FingerPrintNumber INT, IN p_FingerPrint LONGBLOB, IN p_Checksum1 INT, IN p_Checksum2 INT, IN p_SMSActivo TINYINT(1), IN p_LimiteCredito DECIMAL(19,4), IN p_LimiteDiario DECIMAL(19,4), IN p_refImagem BIGINT, IN p_refBusZona BIGINT, IN p_BusSemCursoZona TINYINT(1), IN p_RequerAutorizacao TINYINT(1), IN p_refUtilizadorClasse BIGINT, IN p_refEscalao BIGINT, IN p_refRefeitorio BIGINT, IN p_refTerceiro BIGINT, IN p_refFeriasPerfil BIGINT, IN p_refPIUtilizador BIGINT, IN p_refProcessoID BIGINT, IN p_refTurno BIGINT, IN p_RefeicoesMultiplas TINYINT(1), IN p_Empresa TEXT, IN p_NumeroSegurancaSocial TEXT, IN p_PodeAutorizarCompra TINYINT(1), IN p_refGestorConta BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblUtilizador (`Processo`, `Tipo`, `Estado`, `Codigo`, `Nome`, `NomeCompleto`, `Sexo`, `DataNascimento`, `Nacionalidade`, `Naturalidade`, `BI`, `BIValidade`, `BIDataEmissao`, `BIArquivo`, `NContribuinte`, `Morada`, `Localidade`, `CodigoPostal`, `CodigoPostalExtencao`, `CodigoPostalDesignacao`, `Telemovel`, `TelCasa`, `TelEmprego`, `Email`, `EmailUtilizador`, `EncEducacao`, `Observacoes`, `ExternalID`, `E360ID`, `WindowsUserName`, `ChaveTr2000`, `ChaveCodutiTr2000`, `Salt`, `Password`, `Pin`, `AcesoWeb`, `DataAlteracaoPassword`, `DataAlteracaoPin`, `DataAlteracaoPinEncarregado`, `DataIncricao`, `FingerPrintNumber`, `FingerPrint`, `Checksum1`, `Checksum2`, `SMSActivo`, `LimiteCredito`, `LimiteDiario`, `refImagem`, `refBusZona`, `BusSemCursoZona`, `RequerAutorizacao`, `refUtilizadorClasse`, `refEscalao`, `refRefeitorio`, `refTerceiro`, `refFeriasPerfil`, `refPIUtilizador`, `refProcessoID`, `refTurno`, `RefeicoesMultiplas`, `Empresa`, `NumeroSegurancaSocial`, `PodeAutorizarCompra`, `refGestorConta`, `PC`, `USR`, `deleted`) VALUES (p_Processo, p_Tipo, p_Estado, p_Codigo, p_Nome, p_NomeCompleto, p_Sexo, p_DataNascimento, p_Nacionalidade, p_Naturalidade, p_BI, p_BIValidade, p_BIDataEmissao, p_BIArquivo, p_NContribuinte, p_Morada, p_Localidade, p_CodigoPostal, p_CodigoPostalExtencao, p_CodigoPostalDesignacao, p_Telemovel, p_TelCasa, p_TelEmprego, p_Email, p_EmailUtilizador, p_EncEducacao, p_Observacoes, p_ExternalID, p_E360ID, p_WindowsUserName, p_ChaveTr2000, p_ChaveCodutiTr2000, p_Salt, p_Password, p_Pin, p_AcesoWeb, p_DataAlteracaoPassword, p_DataAlteracaoPin, p_DataAlteracaoPinEncarregado, p_DataIncricao, p_FingerPrintNumber, p_FingerPrint, p_Checksum1, p_Checksum2, p_SMSActivo, p_LimiteCredito, p_LimiteDiario, p_refImagem, p_refBusZona, p_BusSemCursoZona, p_RequerAutorizacao, p_refUtilizadorClasse, p_refEscalao, p_refRefeitorio, p_refTerceiro, p_refFeriasPerfil, p_refPIUtilizador, p_refProcessoID, p_refTurno, p_RefeicoesMultiplas, p_Empresa, p_NumeroSegurancaSocial, p_PodeAutorizarCompra, p_refGestorConta, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblUtilizador_InsertTable(IN p_Processo BIGINT, IN p_Tipo INT, IN p_Estado INT, IN p_Codigo TEXT, IN p_Nome TEXT, IN p_NomeCompleto TEXT, IN p_Sexo INT, IN p_DataNascimento DATETIME(3), IN p_Nacionalidade TEXT, IN p_Naturalidade TEXT, IN p_BI TEXT, IN p_BIValidade DATETIME(3), IN p_BIDataEmissao DATETIME(3), IN p_BIArquivo TEXT, IN p_NContribuinte TEXT, IN p_Morada TEXT, IN p_Localidade TEXT, IN p_CodigoPostal TEXT, IN p_CodigoPostalExtencao TEXT, IN p_CodigoPostalDesignacao TEXT, IN p_Telemovel TEXT, IN p_TelCasa TEXT, IN p_TelEmprego TEXT, IN p_Email TEXT, IN p_EmailUtilizador TEXT, IN p_EncEducacao TEXT, IN p_Observacoes TEXT, IN p_ExternalID TEXT, IN p_E360ID TEXT, IN p_WindowsUserName TEXT, IN p_ChaveTr2000 TEXT, IN p_ChaveCodutiTr2000 TEXT, IN p_Salt TEXT, IN p_Password TEXT, IN p_Pin TEXT, IN p_AcesoWeb TEXT, IN p_DataAlteracaoPassword DATETIME(3), IN p_DataAlteracaoPin DATETIME(3), IN p_DataAlteracaoPinEncarregado DATETIME(3), IN p_DataIncricao DATETIME(3), IN p_FingerPrintNumber INT, IN p_FingerPrint LONGBLOB, IN p_Checksum1 INT, IN p_Checksum2 INT, IN p_SMSActivo TINYINT(1), IN p_LimiteCredito DECIMAL(19,4), IN p_LimiteDiario DECIMAL(19,4), IN p_refImagem BIGINT, IN p_refBusZona BIGINT, IN p_BusSemCursoZona TINYINT(1), IN p_RequerAutorizacao TINYINT(1), IN p_refUtilizadorClasse BIGINT, IN p_refEscalao BIGINT, IN p_refRefeitorio BIGINT, IN p_refTerceiro BIGINT, IN p_refFeriasPerfil BIGINT, IN p_refPIUtilizador BIGINT, IN p_refProcessoID BIGINT, IN p_refTurno BIGINT, IN p_RefeicoesMultiplas TINYINT(1), IN p_Empresa TEXT, IN p_NumeroSegurancaSocial TEXT, IN p_PodeAutorizarCompra TINYINT(1), IN p_refGestorConta BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblUtilizador (`Processo`, `Tipo`, `Estado`, `Codigo`, `Nome`, `NomeCompleto`, `Sexo`, `DataNascimento`, `Nacionalidade`, `Naturalidade`, `BI`, `BIValidade`, `BIDataEmissao`, `BIArquivo`, `NContribuinte`, `Morada`, `Localidade`, `CodigoPostal`, `CodigoPostalExtencao`, `CodigoPostalDesignacao`, `Telemovel`, `TelCasa`, `TelEmprego`, `Email`, `EmailUtilizador`, `EncEducacao`, `Observacoes`, `ExternalID`, `E360ID`, `WindowsUserName`, `ChaveTr2000`, `ChaveCodutiTr2000`, `Salt`, `Password`, `Pin`, `AcesoWeb`, `DataAlteracaoPassword`, `DataAlteracaoPin`, `DataAlteracaoPinEncarregado`, `DataIncricao`, `FingerPrintNumber`, `FingerPrint`, `Checksum1`, `Checksum2`, `SMSActivo`, `LimiteCredito`, `LimiteDiario`, `refImagem`, `refBusZona`, `BusSemCursoZona`, `RequerAutorizacao`, `refUtilizadorClasse`, `refEscalao`, `refRefeitorio`, `refTerceiro`, `refFeriasPerfil`, `refPIUtilizador`, `refProcessoID`, `refTurno`, `RefeicoesMultiplas`, `Empresa`, `NumeroSegurancaSocial`, `PodeAutorizarCompra`, `refGestorConta`, `PC`, `USR`, `deleted`) VALUES (p_Processo, p_Tipo, p_Estado, p_Codigo, p_Nome, p_NomeCompleto, p_Sexo, p_DataNascimento, p_Nacionalidade, p_Naturalidade, p_BI, p_BIValidade, p_BIDataEmissao, p_BIArquivo, p_NContribuinte, p_Morada, p_Localidade, p_CodigoPostal, p_CodigoPostalExtencao, p_CodigoPostalDesignacao, p_Telemovel, p_TelCasa, p_TelEmprego, p_Email, p_EmailUtilizador, p_EncEducacao, p_Observacoes, p_ExternalID, p_E360ID, p_WindowsUserName, p_ChaveTr2000, p_ChaveCodutiTr2000, p_Salt, p_Password, p_Pin, p_AcesoWeb, p_DataAlteracaoPassword, p_DataAlteracaoPin, p_DataAlteracaoPinEncarregado, p_DataIncricao, p_FingerPrintNumber, p_FingerPrint, p_Checksum1, p_Checksum2, p_SMSActivo, p_LimiteCredito, p_LimiteDiario, p_refImagem, p_refBusZona, p_BusSemCursoZona, p_RequerAutorizacao, p_refUtilizadorClasse, p_refEscalao, p_refRefeitorio, p_refTerceiro, p_refFeriasPerfil, p_refPIUtilizador, p_refProcessoID, p_refTurno, p_RefeicoesMultiplas, p_Empresa, p_NumeroSegurancaSocial, p_PodeAutorizarCompra, p_refGestorConta, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblUtilizador_Update(IN p_ID BIGINT, IN p_Processo BIGINT, IN p_Tipo INT, IN p_Estado INT, IN p_Codigo TEXT, IN p_Nome TEXT, IN p_NomeCompleto TEXT, IN p_Sexo INT, IN p_DataNascimento DATETIME(3), IN p_Nacionalidade TEXT, IN p_Naturalidade TEXT, IN p_BI TEXT, IN p_BIValidade DATETIME(3), IN p_BIDataEmissao DATETIME(3), IN p_BIArquivo TEXT, IN p_NContribuinte TEXT, IN p_Morada TEXT, IN p_Localidade TEXT, IN p_CodigoPostal TEXT, IN p_CodigoPostalExtencao TEXT, IN p_CodigoPostalDesignacao TEXT, IN p_Telemovel TEXT, IN p_TelCasa TEXT, IN p_TelEmprego TEXT, IN p_Email TEXT, IN p_EmailUtilizador TEXT, IN p_EncEducacao TEXT, IN p_Observacoes TEXT, IN p_ExternalID TEXT, IN p_E360ID TEXT, IN p_WindowsUserName TEXT, IN p_ChaveTr2000 TEXT, IN p_ChaveCodutiTr2000 TEXT, IN p_Salt TEXT, IN p_Password TEXT, IN p_Pin TEXT, IN p_AcesoWeb TEXT, IN p_DataAlteracaoPassword DATETIME(3), IN p_DataAlteracaoPin DATETIME(3), IN p_DataAlteracaoPinEncarregado DATETIME(3), IN p_DataIncricao DATETIME(3), IN p_FingerPrintNumber INT, IN p_FingerPrint LONGBLOB, IN p_Checksum1 INT, IN p_Checksum2 INT, IN p_SMSActivo TINYINT(1), IN p_LimiteCredito DECIMAL(19,4), IN p_LimiteDiario DECIMAL(19,4), IN p_refImagem BIGINT, IN p_refBusZona BIGINT, IN p_BusSemCursoZona TINYINT(1), IN p_RequerAutorizacao TINYINT(1), IN p_refUtilizadorClasse BIGINT, IN p_refEscalao BIGINT, IN p_refRefeitorio BIGINT, IN p_refTerceiro BIGINT, IN p_refFeriasPerfil BIGINT, IN p_refPIUtilizador BIGINT, IN p_refProcessoID BIGINT, IN p_refTurno BIGINT, IN p_RefeicoesMultiplas TINYINT(1), IN p_Empresa TEXT, IN p_NumeroSegurancaSocial TEXT, IN p_PodeAutorizarCompra TINYINT(1), IN p_refGestorConta BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblUtilizador SET `Processo` = p_Processo, `Tipo` = p_Tipo, `Estado` = p_Estado, `Codigo` = p_Codigo, `Nome` = p_Nome, `NomeCompleto` = p_NomeCompleto, `Sexo` = p_Sexo, `DataNascimento` = p_DataNascimento, `Nacionalidade` = p_Nacionalidade, `Naturalidade` = p_Naturalidade, `BI` = p_BI, `BIValidade` = p_BIValidade, `BIDataEmissao` = p_BIDataEmissao, `BIArquivo` = p_BIArquivo, `NContribuinte` = p_NContribuinte, `Morada` = p_Morada, `Localidade` = p_Localidade, `CodigoPostal` = p_CodigoPostal, `CodigoPostalExtencao` = p_CodigoPostalExtencao, `CodigoPostalDesignacao` = p_CodigoPostalDesignacao, `Telemovel` = p_Telemovel, `TelCasa` = p_TelCasa, `TelEmprego` = p_TelEmprego, `Email` = p_Email, `EmailUtilizador` = p_EmailUtilizador, `EncEducacao` = p_EncEducacao, `Observacoes` = p_Observacoes, `ExternalID` = p_ExternalID, `E360ID` = p_E360ID, `WindowsUserName` = p_WindowsUserName, `ChaveTr2000` = p_ChaveTr2000, `ChaveCodutiTr2000` = p_ChaveCodutiTr2000, `Salt` = p_Salt, `Password` = p_Password, `Pin` = p_Pin, `AcesoWeb` = p_AcesoWeb, `DataAlteracaoPassword` = p_DataAlteracaoPassword, `DataAlteracaoPin` = p_DataAlteracaoPin, `DataAlteracaoPinEncarregado` = p_DataAlteracaoPinEncarregado, `DataIncricao` = p_DataIncricao, `FingerPrintNumber` = p_FingerPrintNumber, `FingerPrint` = p_FingerPrint, `Checksum1` = p_Checksum1, `Checksum2` = p_Checksum2, `SMSActivo` = p_SMSActivo, `LimiteCredito` = p_LimiteCredito, `LimiteDiario` = p_LimiteDiario, `refImagem` = p_refImagem, `refBusZona` = p_refBusZona, `BusSemCursoZona` = p_BusSemCursoZona, `RequerAutorizacao` = p_RequerAutorizacao, `refUtilizadorClasse` = p_refUtilizadorClasse, `refEscalao` = p_refEscalao, `refRefeitorio` = p_refRefeitorio, `refTerceiro` = p_refTerceiro, `refFeriasPerfil` = p_refFeriasPerfil, `refPIUtilizador` = p_refPIUtilizador, `refProcessoID` = p_refProcessoID, `refTurno` = p_refTurno, `RefeicoesMultiplas` = p_RefeicoesMultiplas, `Empresa` = p_Empresa, `NumeroSegurancaSocial` = p_NumeroSegurancaSocial, `PodeAutorizarCompra` = p_PodeAutorizarCompra, `refGestorConta` = p_refGestorConta, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `UtilizadorID` = p_ID //
CREATE PROCEDURE tblUtilizador_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblUtilizador SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `UtilizadorID` = p_ID //
CREATE PROCEDURE tblUtilizador_Purge(IN p_ID BIGINT) DELETE FROM tblUtilizador WHERE `UtilizadorID` = p_ID //
CREATE PROCEDURE tblUtilizador_SelectRowByCodigo(IN p_Codigo TEXT) SELECT * FROM tblUtilizador WHERE `Codigo` = p_Codigo AND deleted = 0 //
CREATE PROCEDURE tblUtilizador_SelectRowByExternalID(IN p_ExternalID TEXT) SELECT * FROM tblUtilizador WHERE `ExternalID` = p_ExternalID AND deleted = 0 //
CREATE PROCEDURE tblUtilizador_SelectRowByE360ID(IN p_E360ID TEXT) SELECT * FROM tblUtilizador WHERE `E360ID` = p_E360ID AND deleted = 0 //
CREATE PROCEDURE tblUtilizador_SelectRowByBI(IN p_BI TEXT) SELECT * FROM tblUtilizador WHERE `BI` = p_BI AND deleted = 0 //
CREATE PROCEDURE tblUtilizador_SelectRowByNContribuinte(IN p_NContribuinte TEXT) SELECT * FROM tblUtilizador WHERE `NContribuinte` = p_NContribuinte AND deleted = 0 //
CREATE PROCEDURE tblUtilizador_SelectRowByTipo(IN p_Tipo INT) SELECT * FROM tblUtilizador WHERE `Tipo` = p_Tipo AND deleted = 0 //
CREATE PROCEDURE tblUtilizador_SelectRowByNotTipo(IN p_Tipo INT) SELECT * FROM tblUtilizador WHERE `Tipo` <> p_Tipo AND deleted = 0 //
CREATE PROCEDURE tblUtilizador_SelectRowByGrupoTipo(IN p_Tipo INT) SELECT u.* FROM tblUtilizador u WHERE u.deleted = 0 AND EXISTS (SELECT 1 FROM tblUtilizadorGrupos g JOIN tblUtilizadorGrupo gr ON gr.UtilizadorGrupoID = g.refUtilizadorGrupo WHERE g.refUtilizador = u.UtilizadorID AND g.deleted = 0 AND gr.Tipo = p_Tipo) //
CREATE PROCEDURE tblUtilizador_SelectRowByNotGrupoTipo(IN p_Tipo INT) SELECT u.* FROM tblUtilizador u WHERE u.deleted = 0 AND NOT EXISTS (SELECT 1 FROM tblUtilizadorGrupos g JOIN tblUtilizadorGrupo gr ON gr.UtilizadorGrupoID = g.refUtilizadorGrupo WHERE g.refUtilizador = u.UtilizadorID AND g.deleted = 0 AND gr.Tipo = p_Tipo) //
CREATE PROCEDURE tblUtilizador_SelectRowByTerceiro(IN p_refTerceiro BIGINT) SELECT * FROM tblUtilizador WHERE `refTerceiro` = p_refTerceiro AND deleted = 0 //
CREATE PROCEDURE tblUtilizador_SelectByAcessoPonto(IN p_refAcessoPonto BIGINT) SELECT u.* FROM tblUtilizador u WHERE u.deleted = 0 AND EXISTS (SELECT 1 FROM tblAcessosUtilizador a WHERE a.`refUtilizador` = u.`UtilizadorID` AND a.`refAcessoPonto` = p_refAcessoPonto AND a.deleted = 0) //
CREATE PROCEDURE tblUtilizador_SelectByAcessoPontoTerminais(IN p_refAcessoPonto BIGINT) SELECT u.* FROM tblUtilizador u WHERE u.deleted = 0 AND EXISTS (SELECT 1 FROM tblBUtilizadorAcessoTerminal a JOIN tblBTerminal b ON b.`BTerminalID` = a.`refTerminalID` AND b.deleted = 0 WHERE a.`refUtilizadorID` = u.`UtilizadorID` AND b.`refAcessoPonto` = p_refAcessoPonto AND a.deleted = 0) //
DELIMITER ;
-- finders written by hand (Tipo 0 = any type; a group's users through tblUtilizadorGrupos)
DELIMITER //
CREATE PROCEDURE tblUtilizador_SelectRowByProcessoTipo(IN p_Processo BIGINT, IN p_Tipo INT) SELECT * FROM tblUtilizador WHERE `Processo` = p_Processo AND (p_Tipo = 0 OR `Tipo` = p_Tipo) AND deleted = 0 //
CREATE PROCEDURE tblUtilizador_SelectRowByGrupo(IN p_refUtilizadorGrupo BIGINT) SELECT u.* FROM tblUtilizador u JOIN tblUtilizadorGrupos g ON g.refUtilizador = u.UtilizadorID AND g.deleted = 0 WHERE g.refUtilizadorGrupo = p_refUtilizadorGrupo AND u.deleted = 0 ORDER BY u.Nome //
DELIMITER ;
-- the users that are not operators yet, the users in no group, a class's users, the users not in a state
DELIMITER //
CREATE PROCEDURE tblUtilizador_SelectRowAllToNewOperador() SELECT u.* FROM tblUtilizador u WHERE u.deleted = 0 AND NOT EXISTS (SELECT 1 FROM corOperador o WHERE o.refUtilizador = u.UtilizadorID AND o.deleted = 0) ORDER BY u.Nome //
CREATE PROCEDURE tblUtilizador_SelectRowBySemGrupo() SELECT u.* FROM tblUtilizador u WHERE u.deleted = 0 AND NOT EXISTS (SELECT 1 FROM tblUtilizadorGrupos g WHERE g.refUtilizador = u.UtilizadorID AND g.deleted = 0) ORDER BY u.Nome //
CREATE PROCEDURE tblUtilizador_SelectRowBySemCartao() SELECT u.* FROM tblUtilizador u WHERE u.deleted = 0 AND NOT EXISTS (SELECT 1 FROM tblCartao c WHERE c.refUtilizador = u.UtilizadorID AND c.deleted = 0) ORDER BY u.Nome //
CREATE PROCEDURE tblUtilizador_SelectRowByTurma(IN p_refTurma BIGINT) SELECT u.* FROM tblUtilizador u JOIN tblTurmaUtilizador t ON t.refUtilizador = u.UtilizadorID AND t.deleted = 0 WHERE t.refTurma = p_refTurma AND u.deleted = 0 ORDER BY u.Nome //
CREATE PROCEDURE tblUtilizador_SelectRowByNotEstado(IN p_Estado INT) SELECT * FROM tblUtilizador WHERE Estado <> p_Estado AND deleted = 0 ORDER BY Nome //
CREATE PROCEDURE tblUtilizador_SelectRowBySemTurma(IN p_refAnoLectivo BIGINT) SELECT u.* FROM tblUtilizador u JOIN tblUtilizadorAnoLectivo a ON a.refUtilizador = u.UtilizadorID AND a.refAnoLectivo = p_refAnoLectivo AND a.deleted = 0 WHERE u.deleted = 0 AND NOT EXISTS (SELECT 1 FROM tblTurmaUtilizador tu JOIN tblTurma t ON t.TurmaID = tu.refTurma AND t.deleted = 0 WHERE tu.refUtilizador = u.UtilizadorID AND tu.deleted = 0 AND t.refAnoLectivo = p_refAnoLectivo) ORDER BY u.Nome //
CREATE PROCEDURE UtilizadorMaxProcesso() SELECT CAST(IFNULL(MAX(Processo), 0) AS SIGNED) FROM tblUtilizador WHERE deleted = 0 //
CREATE PROCEDURE GetCodigo() BEGIN DECLARE n INT; SELECT MAX(CAST(SUBSTRING_INDEX(`Codigo`, '.', 1) AS UNSIGNED)) + 1 INTO n FROM tblUtilizador WHERE deleted = 0 AND `Codigo` LIKE CONCAT('%.', RIGHT(YEAR(NOW()), 2)); SELECT n; END //
CREATE PROCEDURE tblUtilizador_SelectRowAll1(IN p_AnoLectivoID BIGINT) SELECT u.* FROM tblUtilizador u JOIN tblUtilizadorAnoLectivo a ON a.`refUtilizador` = u.`UtilizadorID` WHERE a.`refAnoLectivo` = p_AnoLectivoID AND a.deleted = 0 AND u.deleted = 0 //
CREATE PROCEDURE tblUtilizador_SelectRowByUPD(IN p_UPD DATETIME(3)) SELECT * FROM tblUtilizador WHERE UPD > p_UPD //
-- the special search: the given query text (a join and/or a where over tblutilizador) after the users' select
CREATE PROCEDURE tblUtilizador_SelectRowByQuery(IN p_Query TEXT) BEGIN SET @q = CONCAT('SELECT tblutilizador.* FROM tblUtilizador tblutilizador ', p_Query); PREPARE st FROM @q; EXECUTE st; DEALLOCATE PREPARE st; END //
CREATE PROCEDURE tblUtilizador_SelectProfessoresBySala(IN p_refSala BIGINT) SELECT u.* FROM tblUtilizador u WHERE u.deleted = 0 AND EXISTS (SELECT 1 FROM tblHorarioSala s JOIN tblHorarioSalaProfessor p ON p.refHorarioSala = s.HorarioSalaID AND p.deleted = 0 WHERE s.refSala = p_refSala AND s.deleted = 0 AND p.refProfessor = u.UtilizadorID) ORDER BY u.Nome //
CREATE PROCEDURE tblUtilizador_SelectByCiclo(IN p_refCiclo BIGINT, IN p_refAnoLectivo BIGINT) SELECT u.* FROM tblUtilizador u WHERE u.deleted = 0 AND EXISTS (SELECT 1 FROM tblTurmaUtilizador tu JOIN tblTurma t ON t.TurmaID = tu.refTurma AND t.deleted = 0 WHERE tu.refUtilizador = u.UtilizadorID AND tu.deleted = 0 AND t.refCiclo = p_refCiclo AND t.refAnoLectivo = p_refAnoLectivo) ORDER BY u.Nome //
DELIMITER ;
