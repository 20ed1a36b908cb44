-- tblRefeicaoAgenda: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblRefeicaoAgenda (
  `ID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `Outros` TEXT NULL,
  `Prato1` TEXT NULL,
  `Prato2` TEXT NULL,
  `refCantina` BIGINT NOT NULL DEFAULT 0,
  `refPeriodo` BIGINT NOT NULL DEFAULT 0,
  `refProduto` BIGINT NOT NULL DEFAULT 0,
  `refRefeicaoRegra` BIGINT NOT NULL DEFAULT 0,
  `Sobremesa` TEXT NULL,
  `Sopa` TEXT NULL,
  `Inicio` DATETIME(3) NOT NULL DEFAULT '1900-01-01',
  `Fim` DATETIME(3) NOT NULL DEFAULT '1900-01-01',
  `Seg` TINYINT(1) NOT NULL DEFAULT 0,
  `Ter` TINYINT(1) NOT NULL DEFAULT 0,
  `Qua` TINYINT(1) NOT NULL DEFAULT 0,
  `Qui` TINYINT(1) NOT NULL DEFAULT 0,
  `Sex` TINYINT(1) NOT NULL DEFAULT 0,
  `Sab` TINYINT(1) NOT NULL DEFAULT 0,
  `Dom` TINYINT(1) NOT NULL DEFAULT 0,
  `LimitarMarcacao` TINYINT(1) NOT NULL DEFAULT 0,
  `NumeroMarcacoes` INT NOT NULL DEFAULT 0,
  `Ativo` TINYINT(1) NOT NULL DEFAULT 0,
  `refEmentaSopa` BIGINT NOT NULL DEFAULT 0,
  `refEmentaPrato1` BIGINT NOT NULL DEFAULT 0,
  `refEmentaOutros` BIGINT NOT NULL DEFAULT 0,
  `refEmentaSobremesa` BIGINT NOT NULL DEFAULT 0,
  `ExternalID` TEXT NULL,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `USR` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblRefeicaoAgenda_Select(IN p_ID BIGINT) SELECT * FROM tblRefeicaoAgenda WHERE `ID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblRefeicaoAgenda_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblRefeicaoAgenda WHERE `ID` = p_ID //
CREATE PROCEDURE tblRefeicaoAgenda_SelectAll() SELECT * FROM tblRefeicaoAgenda WHERE deleted = 0 //
CREATE PROCEDURE tblRefeicaoAgenda_SelectAllIncludingDeleteds() SELECT * FROM tblRefeicaoAgenda //
CREATE PROCEDURE tblRefeicaoAgenda_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblRefeicaoAgenda WHERE UPD > p_UPD //
CREATE PROCEDURE tblRefeicaoAgenda_Insert(IN p_Outros TEXT, IN p_Prato1 TEXT, IN p_Prato2 TEXT, IN p_refCantina BIGINT, IN p_refPeriodo BIGINT, IN p_refProduto BIGINT, IN p_refRefeicaoRegra BIGINT, IN p_Sobremesa TEXT, IN p_Sopa TEXT, IN p_Inicio DATETIME(3), IN p_Fim DATETIME(3), IN p_Seg TINYINT(1), IN p_Ter TINYINT(1), IN p_Qua TINYINT(1), IN p_Qui TINYINT(1), IN p_Sex TINYINT(1), IN p_Sab TINYINT(1), IN p_Dom TINYINT(1), IN p_LimitarMarcacao TINYINT(1), IN p_NumeroMarcacoes INT, IN p_Ativo TINYINT(1), IN p_refEmentaSopa BIGINT, IN p_refEmentaPrato1 BIGINT, IN p_refEmentaOutros BIGINT, IN p_refEmentaSobremesa BIGINT, IN p_ExternalID TEXT, IN p_deleted INT) BEGIN INSERT INTO tblRefeicaoAgenda (`Outros`, `Prato1`, `Prato2`, `refCantina`, `refPeriodo`, `refProduto`, `refRefeicaoRegra`, `Sobremesa`, `Sopa`, `Inicio`, `Fim`, `Seg`, `Ter`, `Qua`, `Qui`, `Sex`, `Sab`, `Dom`, `LimitarMarcacao`, `NumeroMarcacoes`, `Ativo`, `refEmentaSopa`, `refEmentaPrato1`, `refEmentaOutros`, `refEmentaSobremesa`, `ExternalID`, `deleted`) VALUES (p_Outros, p_Prato1, p_Prato2, p_refCantina, p_refPeriodo, p_refProduto, p_refRefeicaoRegra, p_Sobremesa, p_Sopa, p_Inicio, p_Fim, p_Seg, p_Ter, p_Qua, p_Qui, p_Sex, p_Sab, p_Dom, p_LimitarMarcacao, p_NumeroMarcacoes, p_Ativo, p_refEmentaSopa, p_refEmentaPrato1, p_refEmentaOutros, p_refEmentaSobremesa, p_ExternalID, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblRefeicaoAgenda_InsertTable(IN p_Outros TEXT, IN p_Prato1 TEXT, IN p_Prato2 TEXT, IN p_refCantina BIGINT, IN p_refPeriodo BIGINT, IN p_refProduto BIGINT, IN p_refRefeicaoRegra BIGINT, IN p_Sobremesa TEXT, IN p_Sopa TEXT, IN p_Inicio DATETIME(3), IN p_Fim DATETIME(3), IN p_Seg TINYINT(1), IN p_Ter TINYINT(1), IN p_Qua TINYINT(1), IN p_Qui TINYINT(1), IN p_Sex TINYINT(1), IN p_Sab TINYINT(1), IN p_Dom TINYINT(1), IN p_LimitarMarcacao TINYINT(1), IN p_NumeroMarcacoes INT, IN p_Ativo TINYINT(1), IN p_refEmentaSopa BIGINT, IN p_refEmentaPrato1 BIGINT, IN p_refEmentaOutros BIGINT, IN p_refEmentaSobremesa BIGINT, IN p_ExternalID TEXT, IN p_deleted INT) BEGIN INSERT INTO tblRefeicaoAgenda (`Outros`, `Prato1`, `Prato2`, `refCantina`, `refPeriodo`, `refProduto`, `refRefeicaoRegra`, `Sobremesa`, `Sopa`, `Inicio`, `Fim`, `Seg`, `Ter`, `Qua`, `Qui`, `Sex`, `Sab`, `Dom`, `LimitarMarcacao`, `NumeroMarcacoes`, `Ativo`, `refEmentaSopa`, `refEmentaPrato1`, `refEmentaOutros`, `refEmentaSobremesa`, `ExternalID`, `deleted`) VALUES (p_Outros, p_Prato1, p_Prato2, p_refCantina, p_refPeriodo, p_refProduto, p_refRefeicaoRegra, p_Sobremesa, p_Sopa, p_Inicio, p_Fim, p_Seg, p_Ter, p_Qua, p_Qui, p_Sex, p_Sab, p_Dom, p_LimitarMarcacao, p_NumeroMarcacoes, p_Ativo, p_refEmentaSopa, p_refEmentaPrato1, p_refEmentaOutros, p_refEmentaSobremesa, p_ExternalID, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblRefeicaoAgenda_Update(IN p_ID BIGINT, IN p_Outros TEXT, IN p_Prato1 TEXT, IN p_Prato2 TEXT, IN p_refCantina BIGINT, IN p_refPeriodo BIGINT, IN p_refProduto BIGINT, IN p_refRefeicaoRegra BIGINT, IN p_Sobremesa TEXT, IN p_Sopa TEXT, IN p_Inicio DATETIME(3), IN p_Fim DATETIME(3), IN p_Seg TINYINT(1), IN p_Ter TINYINT(1), IN p_Qua TINYINT(1), IN p_Qui TINYINT(1), IN p_Sex TINYINT(1), IN p_Sab TINYINT(1), IN p_Dom TINYINT(1), IN p_LimitarMarcacao TINYINT(1), IN p_NumeroMarcacoes INT, IN p_Ativo TINYINT(1), IN p_refEmentaSopa BIGINT, IN p_refEmentaPrato1 BIGINT, IN p_refEmentaOutros BIGINT, IN p_refEmentaSobremesa BIGINT, IN p_ExternalID TEXT, IN p_deleted INT) UPDATE tblRefeicaoAgenda SET `Outros` = p_Outros, `Prato1` = p_Prato1, `Prato2` = p_Prato2, `refCantina` = p_refCantina, `refPeriodo` = p_refPeriodo, `refProduto` = p_refProduto, `refRefeicaoRegra` = p_refRefeicaoRegra, `Sobremesa` = p_Sobremesa, `Sopa` = p_Sopa, `Inicio` = p_Inicio, `Fim` = p_Fim, `Seg` = p_Seg, `Ter` = p_Ter, `Qua` = p_Qua, `Qui` = p_Qui, `Sex` = p_Sex, `Sab` = p_Sab, `Dom` = p_Dom, `LimitarMarcacao` = p_LimitarMarcacao, `NumeroMarcacoes` = p_NumeroMarcacoes, `Ativo` = p_Ativo, `refEmentaSopa` = p_refEmentaSopa, `refEmentaPrato1` = p_refEmentaPrato1, `refEmentaOutros` = p_refEmentaOutros, `refEmentaSobremesa` = p_refEmentaSobremesa, `ExternalID` = p_ExternalID, `deleted` = p_deleted WHERE `ID` = p_ID //
CREATE PROCEDURE tblRefeicaoAgenda_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblRefeicaoAgenda SET deleted = 1 WHERE `ID` = p_ID //
CREATE PROCEDURE tblRefeicaoAgenda_Purge(IN p_ID BIGINT) DELETE FROM tblRefeicaoAgenda WHERE `ID` = p_ID //
CREATE PROCEDURE tblRefeicaoAgenda_SelectByRefeitorioData(IN p_refCantina BIGINT, IN p_Data DATETIME(3)) SELECT * FROM tblRefeicaoAgenda WHERE deleted = 0 AND refCantina = p_refCantina AND DATE(Inicio) <= DATE(p_Data) AND DATE(Fim) >= DATE(p_Data) AND ELT(DAYOFWEEK(p_Data), Dom, Seg, Ter, Qua, Qui, Sex, Sab) <> 0 //
CREATE PROCEDURE tblRefeicaoAgenda_SelectByDataExternalID(IN p_Data DATETIME(3), IN p_ExternalID TEXT) SELECT * FROM tblRefeicaoAgenda WHERE deleted = 0 AND `ExternalID` = p_ExternalID AND DATE(Inicio) <= DATE(p_Data) AND DATE(Fim) >= DATE(p_Data) //
CREATE PROCEDURE tblRefeicaoAgenda_SelectByPeriod(IN p_Inicio DATETIME(3), IN p_Fim DATETIME(3)) SELECT * FROM tblRefeicaoAgenda WHERE deleted = 0 AND DATE(Inicio) <= DATE(p_Fim) AND DATE(Fim) >= DATE(p_Inicio) //
CREATE PROCEDURE tblRefeicaoAgenda_SelectRowByRefeitorioPeriodoProdutoData(IN p_refCantina BIGINT, IN p_refPeriodo BIGINT, IN p_refProduto BIGINT, IN p_Data DATETIME(3)) SELECT * FROM tblRefeicaoAgenda WHERE deleted = 0 AND refCantina = p_refCantina AND refPeriodo = p_refPeriodo AND refProduto = p_refProduto AND DATE(Inicio) <= DATE(p_Data) AND DATE(Fim) >= DATE(p_Data) AND ELT(DAYOFWEEK(p_Data), Dom, Seg, Ter, Qua, Qui, Sex, Sab) <> 0 //
DELIMITER ;
