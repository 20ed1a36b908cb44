-- tblRefeicaoMarcacao: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblRefeicaoMarcacao (
  `refUtilizador` BIGINT NOT NULL DEFAULT 0,
  `refRefeitorio` BIGINT NOT NULL DEFAULT 0,
  `refPeriodo` BIGINT NOT NULL DEFAULT 0,
  `refProduto` BIGINT NOT NULL DEFAULT 0,
  `Data` DATETIME(3) NOT NULL DEFAULT '1900-01-01',
  `Quant` INT NOT NULL DEFAULT 0,
  `USR` BIGINT NOT NULL DEFAULT 0,
  `IsMulta` TINYINT(1) NOT NULL DEFAULT 0,
  `refCiclo` BIGINT NOT NULL DEFAULT 0,
  `refDocumentoLinha` BIGINT NOT NULL DEFAULT 0,
  `ID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `refEscalao` BIGINT NOT NULL DEFAULT 0,
  `refUtilizadorClasse` BIGINT NOT NULL DEFAULT 0,
  `Tipo` INT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblRefeicaoMarcacao_Select(IN p_ID BIGINT) SELECT * FROM tblRefeicaoMarcacao WHERE `ID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblRefeicaoMarcacao_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblRefeicaoMarcacao WHERE `ID` = p_ID //
CREATE PROCEDURE tblRefeicaoMarcacao_SelectAll() SELECT * FROM tblRefeicaoMarcacao WHERE deleted = 0 //
CREATE PROCEDURE tblRefeicaoMarcacao_SelectAllIncludingDeleteds() SELECT * FROM tblRefeicaoMarcacao //
CREATE PROCEDURE tblRefeicaoMarcacao_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblRefeicaoMarcacao WHERE 1 = 1 //
CREATE PROCEDURE tblRefeicaoMarcacao_Insert(IN p_refUtilizador BIGINT, IN p_refRefeitorio BIGINT, IN p_refPeriodo BIGINT, IN p_refProduto BIGINT, IN p_Data DATETIME(3), IN p_Quant INT, IN p_USR BIGINT, IN p_IsMulta TINYINT(1), IN p_refCiclo BIGINT, IN p_refDocumentoLinha BIGINT, IN p_refEscalao BIGINT, IN p_refUtilizadorClasse BIGINT, IN p_Tipo INT, IN p_deleted INT) BEGIN INSERT INTO tblRefeicaoMarcacao (`refUtilizador`, `refRefeitorio`, `refPeriodo`, `refProduto`, `Data`, `Quant`, `USR`, `IsMulta`, `refCiclo`, `refDocumentoLinha`, `refEscalao`, `refUtilizadorClasse`, `Tipo`, `deleted`) VALUES (p_refUtilizador, p_refRefeitorio, p_refPeriodo, p_refProduto, p_Data, p_Quant, p_USR, p_IsMulta, p_refCiclo, p_refDocumentoLinha, p_refEscalao, p_refUtilizadorClasse, p_Tipo, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblRefeicaoMarcacao_InsertTable(IN p_refUtilizador BIGINT, IN p_refRefeitorio BIGINT, IN p_refPeriodo BIGINT, IN p_refProduto BIGINT, IN p_Data DATETIME(3), IN p_Quant INT, IN p_USR BIGINT, IN p_IsMulta TINYINT(1), IN p_refCiclo BIGINT, IN p_refDocumentoLinha BIGINT, IN p_refEscalao BIGINT, IN p_refUtilizadorClasse BIGINT, IN p_Tipo INT, IN p_deleted INT) BEGIN INSERT INTO tblRefeicaoMarcacao (`refUtilizador`, `refRefeitorio`, `refPeriodo`, `refProduto`, `Data`, `Quant`, `USR`, `IsMulta`, `refCiclo`, `refDocumentoLinha`, `refEscalao`, `refUtilizadorClasse`, `Tipo`, `deleted`) VALUES (p_refUtilizador, p_refRefeitorio, p_refPeriodo, p_refProduto, p_Data, p_Quant, p_USR, p_IsMulta, p_refCiclo, p_refDocumentoLinha, p_refEscalao, p_refUtilizadorClasse, p_Tipo, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblRefeicaoMarcacao_Update(IN p_ID BIGINT, IN p_refUtilizador BIGINT, IN p_refRefeitorio BIGINT, IN p_refPeriodo BIGINT, IN p_refProduto BIGINT, IN p_Data DATETIME(3), IN p_Quant INT, IN p_USR BIGINT, IN p_IsMulta TINYINT(1), IN p_refCiclo BIGINT, IN p_refDocumentoLinha BIGINT, IN p_refEscalao BIGINT, IN p_refUtilizadorClasse BIGINT, IN p_Tipo INT, IN p_deleted INT) UPDATE tblRefeicaoMarcacao SET `refUtilizador` = p_refUtilizador, `refRefeitorio` = p_refRefeitorio, `refPeriodo` = p_refPeriodo, `refProduto` = p_refProduto, `Data` = p_Data, `Quant` = p_Quant, `USR` = p_USR, `IsMulta` = p_IsMulta, `refCiclo` = p_refCiclo, `refDocumentoLinha` = p_refDocumentoLinha, `refEscalao` = p_refEscalao, `refUtilizadorClasse` = p_refUtilizadorClasse, `Tipo` = p_Tipo, `deleted` = p_deleted WHERE `ID` = p_ID //
CREATE PROCEDURE tblRefeicaoMarcacao_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblRefeicaoMarcacao SET deleted = 1, `USR` = p_USR WHERE `ID` = p_ID //
CREATE PROCEDURE tblRefeicaoMarcacao_Purge(IN p_ID BIGINT) DELETE FROM tblRefeicaoMarcacao WHERE `ID` = p_ID //
CREATE PROCEDURE tblRefeicaoMarcacao_SelectByRefeicao(IN p_refUtilizador BIGINT, IN p_Data DATETIME(3), IN p_refRefeitorio BIGINT, IN p_refPeriodo BIGINT, IN p_refProduto BIGINT) SELECT * FROM tblRefeicaoMarcacao WHERE deleted = 0 AND refUtilizador = p_refUtilizador AND DATE(`Data`) = DATE(p_Data) AND refRefeitorio = p_refRefeitorio AND refPeriodo = p_refPeriodo AND refProduto = p_refProduto ORDER BY ID //
DELIMITER ;
