-- tblDocumento: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblDocumento (
  `DocumentoID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `USR` BIGINT NOT NULL DEFAULT 0,
  `refTipoDocumentoSerie` BIGINT NOT NULL DEFAULT 0,
  `Descricao` TEXT NULL,
  `Num` INT NOT NULL DEFAULT 0,
  `Data` DATETIME(3) NOT NULL DEFAULT '1900-01-01',
  `refTerceiro` BIGINT NOT NULL DEFAULT 0,
  `Status` INT NOT NULL DEFAULT 0,
  `refDocumentoExtorno` BIGINT NOT NULL DEFAULT 0,
  `Extorno` TINYINT(1) NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `refOperador` BIGINT NOT NULL DEFAULT 0,
  `DataVencimento` DATETIME(3) NOT NULL DEFAULT '1900-01-01',
  `IsPendente` TINYINT(1) NOT NULL DEFAULT 0,
  `ModoEntrega` TEXT NULL,
  `Morada` TEXT NULL,
  `NIF` TEXT NULL,
  `Nome` TEXT NULL,
  `refCondicaoPagamento` BIGINT NOT NULL DEFAULT 0,
  `refFechoCaixa` BIGINT NOT NULL DEFAULT 0,
  `refListagemZ` BIGINT NOT NULL DEFAULT 0,
  `refPosto` BIGINT NOT NULL DEFAULT 0,
  `refAnoLectivo` BIGINT NOT NULL DEFAULT 0,
  `refUtilizador` BIGINT NOT NULL DEFAULT 0,
  `refUtilizadorConta` BIGINT NOT NULL DEFAULT 0,
  `refVending` BIGINT NOT NULL DEFAULT 0,
  `Troco` DECIMAL(19,4) NOT NULL DEFAULT 0,
  `ValorEntregue` DECIMAL(19,4) NOT NULL DEFAULT 0,
  `Hash` TEXT NULL,
  `SegundaVia` TINYINT(1) NOT NULL DEFAULT 0,
  `refArmazem` BIGINT NOT NULL DEFAULT 0,
  `refUtilizadorClasse` BIGINT NOT NULL DEFAULT 0,
  `refCentroCusto` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblDocumento_Select(IN p_ID BIGINT) SELECT * FROM tblDocumento WHERE `DocumentoID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblDocumento_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblDocumento WHERE `DocumentoID` = p_ID //
CREATE PROCEDURE tblDocumento_SelectAll() SELECT * FROM tblDocumento WHERE deleted = 0 //
CREATE PROCEDURE tblDocumento_SelectAllIncludingDeleteds() SELECT * FROM tblDocumento //
CREATE PROCEDURE tblDocumento_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblDocumento WHERE UPD > p_UPD //
CREATE PROCEDURE tblDocumento_Insert(IN p_PC BIGINT, IN p_USR BIGINT, IN p_refTipoDocumentoSerie BIGINT, IN p_Descricao TEXT, IN p_Num INT, IN p_Data DATETIME(3), IN p_refTerceiro BIGINT, IN p_Status INT, IN p_refDocumentoExtorno BIGINT, IN p_Extorno TINYINT(1), IN p_refOperador BIGINT, IN p_DataVencimento DATETIME(3), IN p_IsPendente TINYINT(1), IN p_ModoEntrega TEXT, IN p_Morada TEXT, IN p_NIF TEXT, IN p_Nome TEXT, IN p_refCondicaoPagamento BIGINT, IN p_refFechoCaixa BIGINT, IN p_refListagemZ BIGINT, IN p_refPosto BIGINT, IN p_refAnoLectivo BIGINT, IN p_refUtilizador BIGINT, IN p_refUtilizadorConta BIGINT, IN p_refVending BIGINT, IN p_Troco DECIMAL(19,4), IN p_ValorEntregue DECIMAL(19,4), IN p_Hash TEXT, IN p_SegundaVia TINYINT(1), IN p_refArmazem BIGINT, IN p_refUtilizadorClasse BIGINT, IN p_refCentroCusto BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblDocumento (`PC`, `USR`, `refTipoDocumentoSerie`, `Descricao`, `Num`, `Data`, `refTerceiro`, `Status`, `refDocumentoExtorno`, `Extorno`, `refOperador`, `DataVencimento`, `IsPendente`, `ModoEntrega`, `Morada`, `NIF`, `Nome`, `refCondicaoPagamento`, `refFechoCaixa`, `refListagemZ`, `refPosto`, `refAnoLectivo`, `refUtilizador`, `refUtilizadorConta`, `refVending`, `Troco`, `ValorEntregue`, `Hash`, `SegundaVia`, `refArmazem`, `refUtilizadorClasse`, `refCentroCusto`, `deleted`) VALUES (p_PC, p_USR, p_refTipoDocumentoSerie, p_Descricao, p_Num, p_Data, p_refTerceiro, p_Status, p_refDocumentoExtorno, p_Extorno, p_refOperador, p_DataVencimento, p_IsPendente, p_ModoEntrega, p_Morada, p_NIF, p_Nome, p_refCondicaoPagamento, p_refFechoCaixa, p_refListagemZ, p_refPosto, p_refAnoLectivo, p_refUtilizador, p_refUtilizadorConta, p_refVending, p_Troco, p_ValorEntregue, p_Hash, p_SegundaVia, p_refArmazem, p_refUtilizadorClasse, p_refCentroCusto, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblDocumento_InsertTable(IN p_PC BIGINT, IN p_USR BIGINT, IN p_refTipoDocumentoSerie BIGINT, IN p_Descricao TEXT, IN p_Num INT, IN p_Data DATETIME(3), IN p_refTerceiro BIGINT, IN p_Status INT, IN p_refDocumentoExtorno BIGINT, IN p_Extorno TINYINT(1), IN p_refOperador BIGINT, IN p_DataVencimento DATETIME(3), IN p_IsPendente TINYINT(1), IN p_ModoEntrega TEXT, IN p_Morada TEXT, IN p_NIF TEXT, IN p_Nome TEXT, IN p_refCondicaoPagamento BIGINT, IN p_refFechoCaixa BIGINT, IN p_refListagemZ BIGINT, IN p_refPosto BIGINT, IN p_refAnoLectivo BIGINT, IN p_refUtilizador BIGINT, IN p_refUtilizadorConta BIGINT, IN p_refVending BIGINT, IN p_Troco DECIMAL(19,4), IN p_ValorEntregue DECIMAL(19,4), IN p_Hash TEXT, IN p_SegundaVia TINYINT(1), IN p_refArmazem BIGINT, IN p_refUtilizadorClasse BIGINT, IN p_refCentroCusto BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblDocumento (`PC`, `USR`, `refTipoDocumentoSerie`, `Descricao`, `Num`, `Data`, `refTerceiro`, `Status`, `refDocumentoExtorno`, `Extorno`, `refOperador`, `DataVencimento`, `IsPendente`, `ModoEntrega`, `Morada`, `NIF`, `Nome`, `refCondicaoPagamento`, `refFechoCaixa`, `refListagemZ`, `refPosto`, `refAnoLectivo`, `refUtilizador`, `refUtilizadorConta`, `refVending`, `Troco`, `ValorEntregue`, `Hash`, `SegundaVia`, `refArmazem`, `refUtilizadorClasse`, `refCentroCusto`, `deleted`) VALUES (p_PC, p_USR, p_refTipoDocumentoSerie, p_Descricao, p_Num, p_Data, p_refTerceiro, p_Status, p_refDocumentoExtorno, p_Extorno, p_refOperador, p_DataVencimento, p_IsPendente, p_ModoEntrega, p_Morada, p_NIF, p_Nome, p_refCondicaoPagamento, p_refFechoCaixa, p_refListagemZ, p_refPosto, p_refAnoLectivo, p_refUtilizador, p_refUtilizadorConta, p_refVending, p_Troco, p_ValorEntregue, p_Hash, p_SegundaVia, p_refArmazem, p_refUtilizadorClasse, p_refCentroCusto, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblDocumento_Update(IN p_ID BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_refTipoDocumentoSerie BIGINT, IN p_Descricao TEXT, IN p_Num INT, IN p_Data DATETIME(3), IN p_refTerceiro BIGINT, IN p_Status INT, IN p_refDocumentoExtorno BIGINT, IN p_Extorno TINYINT(1), IN p_refOperador BIGINT, IN p_DataVencimento DATETIME(3), IN p_IsPendente TINYINT(1), IN p_ModoEntrega TEXT, IN p_Morada TEXT, IN p_NIF TEXT, IN p_Nome TEXT, IN p_refCondicaoPagamento BIGINT, IN p_refFechoCaixa BIGINT, IN p_refListagemZ BIGINT, IN p_refPosto BIGINT, IN p_refAnoLectivo BIGINT, IN p_refUtilizador BIGINT, IN p_refUtilizadorConta BIGINT, IN p_refVending BIGINT, IN p_Troco DECIMAL(19,4), IN p_ValorEntregue DECIMAL(19,4), IN p_Hash TEXT, IN p_SegundaVia TINYINT(1), IN p_refArmazem BIGINT, IN p_refUtilizadorClasse BIGINT, IN p_refCentroCusto BIGINT, IN p_deleted INT) UPDATE tblDocumento SET `PC` = p_PC, `USR` = p_USR, `refTipoDocumentoSerie` = p_refTipoDocumentoSerie, `Descricao` = p_Descricao, `Num` = p_Num, `Data` = p_Data, `refTerceiro` = p_refTerceiro, `Status` = p_Status, `refDocumentoExtorno` = p_refDocumentoExtorno, `Extorno` = p_Extorno, `refOperador` = p_refOperador, `DataVencimento` = p_DataVencimento, `IsPendente` = p_IsPendente, `ModoEntrega` = p_ModoEntrega, `Morada` = p_Morada, `NIF` = p_NIF, `Nome` = p_Nome, `refCondicaoPagamento` = p_refCondicaoPagamento, `refFechoCaixa` = p_refFechoCaixa, `refListagemZ` = p_refListagemZ, `refPosto` = p_refPosto, `refAnoLectivo` = p_refAnoLectivo, `refUtilizador` = p_refUtilizador, `refUtilizadorConta` = p_refUtilizadorConta, `refVending` = p_refVending, `Troco` = p_Troco, `ValorEntregue` = p_ValorEntregue, `Hash` = p_Hash, `SegundaVia` = p_SegundaVia, `refArmazem` = p_refArmazem, `refUtilizadorClasse` = p_refUtilizadorClasse, `refCentroCusto` = p_refCentroCusto, `deleted` = p_deleted WHERE `DocumentoID` = p_ID //
CREATE PROCEDURE tblDocumento_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblDocumento SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `DocumentoID` = p_ID //
CREATE PROCEDURE tblDocumento_Purge(IN p_ID BIGINT) DELETE FROM tblDocumento WHERE `DocumentoID` = p_ID //
CREATE PROCEDURE tblDocumento_SelectRowByStatus(IN p_Status INT) SELECT * FROM tblDocumento WHERE `Status` = p_Status AND deleted = 0 //
CREATE PROCEDURE tblDocumento_SelectRowByTerceiroOrderDataDesc(IN p_TerceiroID BIGINT) SELECT * FROM tblDocumento WHERE `refTerceiro` = p_TerceiroID AND deleted = 0 ORDER BY `Data` DESC //
CREATE PROCEDURE tblDocumento_SelectRowByUtilizador(IN p_UtilizadorID BIGINT) SELECT * FROM tblDocumento WHERE `refUtilizador` = p_UtilizadorID AND deleted = 0 //
CREATE PROCEDURE tblDocumento_SelectRowByNIF(IN p_NIF TEXT) SELECT * FROM tblDocumento WHERE `NIF` = p_NIF AND deleted = 0 //
CREATE PROCEDURE tblDocumento_SelectRowByUtilizadorNaoExtornados(IN p_UtilizadorID BIGINT) SELECT * FROM tblDocumento WHERE `refUtilizador` = p_UtilizadorID AND deleted = 0 //
DELIMITER ;

-- Finders of the business classes (006_QuabeLor/src/Business/...).
DELIMITER //
CREATE PROCEDURE tblDocumento_SelectRowByCondicaoPagamento(IN p_ID BIGINT) SELECT d.* FROM tblDocumento d WHERE d.`refCondicaoPagamento` = p_ID AND d.deleted = 0 //
CREATE PROCEDURE tblDocumento_SelectRowByFechoCaixa(IN p_ID BIGINT) SELECT d.* FROM tblDocumento d WHERE d.`refFechoCaixa` = p_ID AND d.deleted = 0 ORDER BY d.`Data` //
CREATE PROCEDURE tblDocumento_SelectRowByFechoCaixaData(IN p_ID BIGINT, IN p_Data DATETIME) SELECT d.* FROM tblDocumento d WHERE d.`refFechoCaixa` = p_ID AND DATE(d.`Data`) = DATE(p_Data) AND d.deleted = 0 ORDER BY d.`Data` //
CREATE PROCEDURE tblDocumento_SelectRowByPeriodo(IN p_Inicio DATETIME, IN p_Fim DATETIME) SELECT d.* FROM tblDocumento d WHERE d.`Data` BETWEEN p_Inicio AND p_Fim AND d.deleted = 0 ORDER BY d.`Data` //
CREATE PROCEDURE tblDocumento_SelectRowByPeriodoTipo(IN p_Inicio DATETIME, IN p_Fim DATETIME, IN p_Tipo INT) SELECT d.* FROM tblDocumento d JOIN tblTipoDocumentoSerie s ON s.`TipoDocumentoSerieID` = d.`refTipoDocumentoSerie` JOIN tblTipoDocumento t ON t.`TipoDocumentoID` = s.`refTipoDocumento` WHERE d.`Data` BETWEEN p_Inicio AND p_Fim AND t.`Tipo` = p_Tipo AND d.deleted = 0 ORDER BY d.`Data` //
CREATE PROCEDURE tblDocumento_SelectRowByPeriodoTipoConta(IN p_Inicio DATETIME, IN p_Fim DATETIME, IN p_TipoConta INT) SELECT d.* FROM tblDocumento d JOIN tblUtilizadorConta c ON c.`ContaUtilizadorID` = d.`refUtilizadorConta` WHERE d.`Data` BETWEEN p_Inicio AND p_Fim AND c.`Tipo` = p_TipoConta AND d.deleted = 0 ORDER BY d.`Data` //
CREATE PROCEDURE tblDocumento_SelectByNotTransferidos() SELECT d.* FROM tblDocumento d WHERE d.deleted = 0 AND d.`Status` = 30 AND NOT EXISTS (SELECT 1 FROM tblDocumentoTransferido t WHERE t.refDocumento = d.DocumentoID AND t.deleted = 0) ORDER BY d.`Data`, d.DocumentoID //
CREATE PROCEDURE tblDocumento_SelectByID(IN p_ID BIGINT) SELECT * FROM tblDocumento WHERE `DocumentoID` > p_ID AND deleted = 0 ORDER BY `DocumentoID` //
CREATE PROCEDURE tblDocumento_SelectRowByPosto(IN p_ID BIGINT) SELECT d.* FROM tblDocumento d WHERE d.`refPosto` = p_ID AND d.deleted = 0 ORDER BY d.`Data` //
CREATE PROCEDURE tblDocumento_SelectRowBySerie(IN p_Serie BIGINT) SELECT d.* FROM tblDocumento d WHERE d.`refTipoDocumentoSerie` = p_Serie AND d.deleted = 0 ORDER BY d.`Num` //
CREATE PROCEDURE tblDocumento_SelectRowBySerieNumero(IN p_Serie BIGINT, IN p_Numero INT) SELECT d.* FROM tblDocumento d WHERE d.`refTipoDocumentoSerie` = p_Serie AND d.`Num` = p_Numero AND d.deleted = 0 //
CREATE PROCEDURE tblDocumento_SelectRowByStatusDates(IN p_Status INT, IN p_Inicio DATETIME, IN p_Fim DATETIME) SELECT d.* FROM tblDocumento d WHERE d.`Status` = p_Status AND d.`Data` BETWEEN p_Inicio AND p_Fim AND d.deleted = 0 ORDER BY d.`Data` //
CREATE PROCEDURE tblDocumento_SelectRowByTipo(IN p_Tipo INT) SELECT d.* FROM tblDocumento d JOIN tblTipoDocumentoSerie s ON s.`TipoDocumentoSerieID` = d.`refTipoDocumentoSerie` JOIN tblTipoDocumento t ON t.`TipoDocumentoID` = s.`refTipoDocumento` WHERE t.`Tipo` = p_Tipo AND d.deleted = 0 ORDER BY d.`Data` //
CREATE PROCEDURE tblDocumento_SelectRowByUtilizadorTipoNaoExtornados(IN p_UtilizadorID BIGINT, IN p_Tipo INT) SELECT d.* FROM tblDocumento d JOIN tblTipoDocumentoSerie s ON s.`TipoDocumentoSerieID` = d.`refTipoDocumentoSerie` JOIN tblTipoDocumento t ON t.`TipoDocumentoID` = s.`refTipoDocumento` WHERE d.`refUtilizador` = p_UtilizadorID AND t.`Tipo` = p_Tipo AND d.`Extorno` = 0 AND d.deleted = 0 AND NOT EXISTS (SELECT 1 FROM tblDocumento e WHERE e.`refDocumentoExtorno` = d.`DocumentoID` AND e.deleted = 0) ORDER BY d.`Data` //
CREATE PROCEDURE tblDocumento_SelectRowByDocumentoExtorno(IN p_ID BIGINT) SELECT * FROM tblDocumento WHERE `refDocumentoExtorno` = p_ID AND deleted = 0 ORDER BY `Data` //
CREATE PROCEDURE tblDocumento_SelectAbertosByTerceiro(IN p_refTerceiro BIGINT) SELECT * FROM tblDocumento WHERE refTerceiro = p_refTerceiro AND IsPendente = 1 AND Status <> 50 AND deleted = 0 ORDER BY Data //
DELIMITER ;
-- finders written by hand
DELIMITER //
CREATE PROCEDURE tblDocumento_SelectToExportZalreno(IN p_Status INT) SELECT d.* FROM tblDocumento d WHERE d.deleted = 0 AND d.Status = p_Status AND NOT EXISTS (SELECT 1 FROM tblDocumentoTransferido t WHERE t.refDocumento = d.DocumentoID AND t.deleted = 0) ORDER BY d.Data, d.DocumentoID //
CREATE PROCEDURE tblDocumento_SelectVencidos(IN p_Limite DATETIME) SELECT d.* FROM tblDocumento d WHERE d.`refTerceiro` <> 0 AND d.`Status` = 30 AND d.`Extorno` = 0 AND d.`DataVencimento` <= p_Limite AND d.deleted = 0 ORDER BY d.`DataVencimento` //
DELIMITER ;
