-- tblRefeicao: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblRefeicao (
  `RefeicaoID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `refUtilizador` BIGINT NOT NULL DEFAULT 0,
  `DataRefeicao` DATETIME(3) NOT NULL DEFAULT '1900-01-01',
  `refTurma` BIGINT NOT NULL DEFAULT 0,
  `refEscalao` BIGINT NOT NULL DEFAULT 0,
  `refEstabelecimento` BIGINT NOT NULL DEFAULT 0,
  `refAnoLectivo` BIGINT NOT NULL DEFAULT 0,
  `refRefeitorio` BIGINT NOT NULL DEFAULT 0,
  `refPeriodo` BIGINT NOT NULL DEFAULT 0,
  `refProduto` BIGINT NOT NULL DEFAULT 0,
  `RefeicoesMarcadas` INT NOT NULL DEFAULT 0,
  `RefeicoesConsumidas` INT NOT NULL DEFAULT 0,
  `RefeicoesAnuladas` INT NOT NULL DEFAULT 0,
  `CustoRefeicao` DECIMAL(19,4) NOT NULL DEFAULT 0,
  `IsMulta` INT NOT NULL DEFAULT 0,
  `ValorMulta` DECIMAL(19,4) NOT NULL DEFAULT 0,
  `refUtilizadorClasse` BIGINT NOT NULL DEFAULT 0,
  `IndetificadorRefeicao` BIGINT NOT NULL DEFAULT 0,
  `refCiclo` BIGINT NOT NULL DEFAULT 0,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `USR` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblRefeicao_Select(IN p_RefeicaoID BIGINT) SELECT * FROM tblRefeicao WHERE `RefeicaoID` = p_RefeicaoID AND deleted = 0 //
CREATE PROCEDURE tblRefeicao_SelectIncludingDeleteds(IN p_RefeicaoID BIGINT) SELECT * FROM tblRefeicao WHERE `RefeicaoID` = p_RefeicaoID //
CREATE PROCEDURE tblRefeicao_SelectAll() SELECT * FROM tblRefeicao WHERE deleted = 0 //
CREATE PROCEDURE tblRefeicao_SelectAllIncludingDeleteds() SELECT * FROM tblRefeicao //
CREATE PROCEDURE tblRefeicao_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblRefeicao WHERE UPD > p_UPD //
CREATE PROCEDURE tblRefeicao_Insert(IN p_refUtilizador BIGINT, IN p_DataRefeicao DATETIME(3), IN p_refTurma BIGINT, IN p_refEscalao BIGINT, IN p_refEstabelecimento BIGINT, IN p_refAnoLectivo BIGINT, IN p_refRefeitorio BIGINT, IN p_refPeriodo BIGINT, IN p_refProduto BIGINT, IN p_RefeicoesMarcadas INT, IN p_RefeicoesConsumidas INT, IN p_RefeicoesAnuladas INT, IN p_CustoRefeicao DECIMAL(19,4), IN p_IsMulta INT, IN p_ValorMulta DECIMAL(19,4), IN p_refUtilizadorClasse BIGINT, IN p_IndetificadorRefeicao BIGINT, IN p_refCiclo BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblRefeicao (`refUtilizador`, `DataRefeicao`, `refTurma`, `refEscalao`, `refEstabelecimento`, `refAnoLectivo`, `refRefeitorio`, `refPeriodo`, `refProduto`, `RefeicoesMarcadas`, `RefeicoesConsumidas`, `RefeicoesAnuladas`, `CustoRefeicao`, `IsMulta`, `ValorMulta`, `refUtilizadorClasse`, `IndetificadorRefeicao`, `refCiclo`, `PC`, `USR`, `deleted`) VALUES (p_refUtilizador, p_DataRefeicao, p_refTurma, p_refEscalao, p_refEstabelecimento, p_refAnoLectivo, p_refRefeitorio, p_refPeriodo, p_refProduto, p_RefeicoesMarcadas, p_RefeicoesConsumidas, p_RefeicoesAnuladas, p_CustoRefeicao, p_IsMulta, p_ValorMulta, p_refUtilizadorClasse, p_IndetificadorRefeicao, p_refCiclo, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblRefeicao_InsertTable(IN p_refUtilizador BIGINT, IN p_DataRefeicao DATETIME(3), IN p_refTurma BIGINT, IN p_refEscalao BIGINT, IN p_refEstabelecimento BIGINT, IN p_refAnoLectivo BIGINT, IN p_refRefeitorio BIGINT, IN p_refPeriodo BIGINT, IN p_refProduto BIGINT, IN p_RefeicoesMarcadas INT, IN p_RefeicoesConsumidas INT, IN p_RefeicoesAnuladas INT, IN p_CustoRefeicao DECIMAL(19,4), IN p_IsMulta INT, IN p_ValorMulta DECIMAL(19,4), IN p_refUtilizadorClasse BIGINT, IN p_IndetificadorRefeicao BIGINT, IN p_refCiclo BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblRefeicao (`refUtilizador`, `DataRefeicao`, `refTurma`, `refEscalao`, `refEstabelecimento`, `refAnoLectivo`, `refRefeitorio`, `refPeriodo`, `refProduto`, `RefeicoesMarcadas`, `RefeicoesConsumidas`, `RefeicoesAnuladas`, `CustoRefeicao`, `IsMulta`, `ValorMulta`, `refUtilizadorClasse`, `IndetificadorRefeicao`, `refCiclo`, `PC`, `USR`, `deleted`) VALUES (p_refUtilizador, p_DataRefeicao, p_refTurma, p_refEscalao, p_refEstabelecimento, p_refAnoLectivo, p_refRefeitorio, p_refPeriodo, p_refProduto, p_RefeicoesMarcadas, p_RefeicoesConsumidas, p_RefeicoesAnuladas, p_CustoRefeicao, p_IsMulta, p_ValorMulta, p_refUtilizadorClasse, p_IndetificadorRefeicao, p_refCiclo, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblRefeicao_Update(IN p_RefeicaoID BIGINT, IN p_refUtilizador BIGINT, IN p_DataRefeicao DATETIME(3), IN p_refTurma BIGINT, IN p_refEscalao BIGINT, IN p_refEstabelecimento BIGINT, IN p_refAnoLectivo BIGINT, IN p_refRefeitorio BIGINT, IN p_refPeriodo BIGINT, IN p_refProduto BIGINT, IN p_RefeicoesMarcadas INT, IN p_RefeicoesConsumidas INT, IN p_RefeicoesAnuladas INT, IN p_CustoRefeicao DECIMAL(19,4), IN p_IsMulta INT, IN p_ValorMulta DECIMAL(19,4), IN p_refUtilizadorClasse BIGINT, IN p_IndetificadorRefeicao BIGINT, IN p_refCiclo BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblRefeicao SET `refUtilizador` = p_refUtilizador, `DataRefeicao` = p_DataRefeicao, `refTurma` = p_refTurma, `refEscalao` = p_refEscalao, `refEstabelecimento` = p_refEstabelecimento, `refAnoLectivo` = p_refAnoLectivo, `refRefeitorio` = p_refRefeitorio, `refPeriodo` = p_refPeriodo, `refProduto` = p_refProduto, `RefeicoesMarcadas` = p_RefeicoesMarcadas, `RefeicoesConsumidas` = p_RefeicoesConsumidas, `RefeicoesAnuladas` = p_RefeicoesAnuladas, `CustoRefeicao` = p_CustoRefeicao, `IsMulta` = p_IsMulta, `ValorMulta` = p_ValorMulta, `refUtilizadorClasse` = p_refUtilizadorClasse, `IndetificadorRefeicao` = p_IndetificadorRefeicao, `refCiclo` = p_refCiclo, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `RefeicaoID` = p_RefeicaoID //
CREATE PROCEDURE tblRefeicao_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_RefeicaoID BIGINT) UPDATE tblRefeicao SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `RefeicaoID` = p_RefeicaoID //
CREATE PROCEDURE tblRefeicao_Purge(IN p_RefeicaoID BIGINT) DELETE FROM tblRefeicao WHERE `RefeicaoID` = p_RefeicaoID //
CREATE PROCEDURE tblRefeicao_SelectByUtilizador(IN p_refUtilizador BIGINT) SELECT * FROM tblRefeicao WHERE deleted = 0 AND refUtilizador = p_refUtilizador ORDER BY DataRefeicao //
CREATE PROCEDURE tblRefeicao_SelectForConsumo(IN p_refUtilizador BIGINT, IN p_Data DATETIME(3), IN p_refRefeitorio BIGINT, IN p_refPeriodo BIGINT, IN p_refProduto BIGINT) SELECT * FROM tblRefeicao WHERE deleted = 0 AND refUtilizador = p_refUtilizador AND DATE(DataRefeicao) = DATE(p_Data) AND refRefeitorio = p_refRefeitorio AND refPeriodo = p_refPeriodo AND refProduto = p_refProduto AND RefeicoesMarcadas > RefeicoesConsumidas + RefeicoesAnuladas //
CREATE PROCEDURE tblRefeicao_SelectByUtilizadorDiaRefeitorioPeriodo(IN p_refUtilizador BIGINT, IN p_Data DATETIME(3), IN p_refRefeitorio BIGINT, IN p_refPeriodo BIGINT) SELECT * FROM tblRefeicao WHERE deleted = 0 AND refUtilizador = p_refUtilizador AND DATE(DataRefeicao) = DATE(p_Data) AND refRefeitorio = p_refRefeitorio AND refPeriodo = p_refPeriodo ORDER BY DataRefeicao //
CREATE PROCEDURE tblRefeicao_SelectByRefeitorioPeriodoProdutoDatas(IN p_refRefeitorio BIGINT, IN p_refPeriodo BIGINT, IN p_refProduto BIGINT, IN p_Inicio DATETIME(3), IN p_Fim DATETIME(3)) SELECT * FROM tblRefeicao WHERE deleted = 0 AND refRefeitorio = p_refRefeitorio AND refPeriodo = p_refPeriodo AND refProduto = p_refProduto AND DATE(DataRefeicao) BETWEEN DATE(p_Inicio) AND DATE(p_Fim) ORDER BY DataRefeicao //
CREATE PROCEDURE tblRefeicao_SelectByUtilizadorDiaPeriodo(IN p_refUtilizador BIGINT, IN p_Data DATETIME(3), IN p_refPeriodo BIGINT) SELECT * FROM tblRefeicao WHERE deleted = 0 AND refUtilizador = p_refUtilizador AND DATE(DataRefeicao) = DATE(p_Data) AND refPeriodo = p_refPeriodo ORDER BY RefeicaoID //
CREATE PROCEDURE tblRefeicao_SelectByDatas(IN p_Inicio DATETIME(3), IN p_Fim DATETIME(3)) SELECT * FROM tblRefeicao WHERE deleted = 0 AND DATE(DataRefeicao) BETWEEN DATE(p_Inicio) AND DATE(p_Fim) ORDER BY DataRefeicao //
DELIMITER ;
