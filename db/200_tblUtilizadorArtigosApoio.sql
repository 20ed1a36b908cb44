-- tblUtilizadorArtigosApoio: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblUtilizadorArtigosApoio (
  `UtilizadorArtigosApoioID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `Preco` DECIMAL(19,4) NOT NULL DEFAULT 0,
  `PrecoProduto` TINYINT(1) NOT NULL DEFAULT 0,
  `refProduto` BIGINT NOT NULL DEFAULT 0,
  `Inicio` DATETIME(3) NOT NULL DEFAULT '1900-01-01',
  `Fim` DATETIME(3) NOT NULL DEFAULT '1900-01-01',
  `FimActive` TINYINT(1) NOT NULL DEFAULT 0,
  `Quant` DOUBLE NOT NULL DEFAULT 0,
  `Periodicidade` INT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0,
  `refUtilizador` BIGINT NOT NULL DEFAULT 0,
  `refAnoLectivo` BIGINT NOT NULL DEFAULT 0,
  `Descricao` TEXT NULL,
  `SegundaManha` TINYINT(1) NOT NULL DEFAULT 0,
  `TercaManha` TINYINT(1) NOT NULL DEFAULT 0,
  `QuartaManha` TINYINT(1) NOT NULL DEFAULT 0,
  `QuintaManha` TINYINT(1) NOT NULL DEFAULT 0,
  `SextaManha` TINYINT(1) NOT NULL DEFAULT 0,
  `SegundaTarde` TINYINT(1) NOT NULL DEFAULT 0,
  `TercaTarde` TINYINT(1) NOT NULL DEFAULT 0,
  `QuartaTarde` TINYINT(1) NOT NULL DEFAULT 0,
  `QuintaTarde` TINYINT(1) NOT NULL DEFAULT 0,
  `SextaTarde` TINYINT(1) NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblUtilizadorArtigosApoio_Select(IN p_ID BIGINT) SELECT * FROM tblUtilizadorArtigosApoio WHERE `UtilizadorArtigosApoioID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblUtilizadorArtigosApoio_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblUtilizadorArtigosApoio WHERE `UtilizadorArtigosApoioID` = p_ID //
CREATE PROCEDURE tblUtilizadorArtigosApoio_SelectAll() SELECT * FROM tblUtilizadorArtigosApoio WHERE deleted = 0 //
CREATE PROCEDURE tblUtilizadorArtigosApoio_SelectAllIncludingDeleteds() SELECT * FROM tblUtilizadorArtigosApoio //
CREATE PROCEDURE tblUtilizadorArtigosApoio_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblUtilizadorArtigosApoio WHERE 1 = 1 //
CREATE PROCEDURE tblUtilizadorArtigosApoio_Insert(IN p_Preco DECIMAL(19,4), IN p_PrecoProduto TINYINT(1), IN p_refProduto BIGINT, IN p_Inicio DATETIME(3), IN p_Fim DATETIME(3), IN p_FimActive TINYINT(1), IN p_Quant DOUBLE, IN p_Periodicidade INT, IN p_deleted INT, IN p_refUtilizador BIGINT, IN p_refAnoLectivo BIGINT, IN p_Descricao TEXT, IN p_SegundaManha TINYINT(1), IN p_TercaManha TINYINT(1), IN p_QuartaManha TINYINT(1), IN p_QuintaManha TINYINT(1), IN p_SextaManha TINYINT(1), IN p_SegundaTarde TINYINT(1), IN p_TercaTarde TINYINT(1), IN p_QuartaTarde TINYINT(1), IN p_QuintaTarde TINYINT(1), IN p_SextaTarde TINYINT(1)) BEGIN INSERT INTO tblUtilizadorArtigosApoio (`Preco`, `PrecoProduto`, `refProduto`, `Inicio`, `Fim`, `FimActive`, `Quant`, `Periodicidade`, `deleted`, `refUtilizador`, `refAnoLectivo`, `Descricao`, `SegundaManha`, `TercaManha`, `QuartaManha`, `QuintaManha`, `SextaManha`, `SegundaTarde`, `TercaTarde`, `QuartaTarde`, `QuintaTarde`, `SextaTarde`) VALUES (p_Preco, p_PrecoProduto, p_refProduto, p_Inicio, p_Fim, p_FimActive, p_Quant, p_Periodicidade, p_deleted, p_refUtilizador, p_refAnoLectivo, p_Descricao, p_SegundaManha, p_TercaManha, p_QuartaManha, p_QuintaManha, p_SextaManha, p_SegundaTarde, p_TercaTarde, p_QuartaTarde, p_QuintaTarde, p_SextaTarde); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblUtilizadorArtigosApoio_InsertTable(IN p_Preco DECIMAL(19,4), IN p_PrecoProduto TINYINT(1), IN p_refProduto BIGINT, IN p_Inicio DATETIME(3), IN p_Fim DATETIME(3), IN p_FimActive TINYINT(1), IN p_Quant DOUBLE, IN p_Periodicidade INT, IN p_deleted INT, IN p_refUtilizador BIGINT, IN p_refAnoLectivo BIGINT, IN p_Descricao TEXT, IN p_SegundaManha TINYINT(1), IN p_TercaManha TINYINT(1), IN p_QuartaManha TINYINT(1), IN p_QuintaManha TINYINT(1), IN p_SextaManha TINYINT(1), IN p_SegundaTarde TINYINT(1), IN p_TercaTarde TINYINT(1), IN p_QuartaTarde TINYINT(1), IN p_QuintaTarde TINYINT(1), IN p_SextaTarde TINYINT(1)) BEGIN INSERT INTO tblUtilizadorArtigosApoio (`Preco`, `PrecoProduto`, `refProduto`, `Inicio`, `Fim`, `FimActive`, `Quant`, `Periodicidade`, `deleted`, `refUtilizador`, `refAnoLectivo`, `Descricao`, `SegundaManha`, `TercaManha`, `QuartaManha`, `QuintaManha`, `SextaManha`, `SegundaTarde`, `TercaTarde`, `QuartaTarde`, `QuintaTarde`, `SextaTarde`) VALUES (p_Preco, p_PrecoProduto, p_refProduto, p_Inicio, p_Fim, p_FimActive, p_Quant, p_Periodicidade, p_deleted, p_refUtilizador, p_refAnoLectivo, p_Descricao, p_SegundaManha, p_TercaManha, p_QuartaManha, p_QuintaManha, p_SextaManha, p_SegundaTarde, p_TercaTarde, p_QuartaTarde, p_QuintaTarde, p_SextaTarde); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblUtilizadorArtigosApoio_Update(IN p_ID BIGINT, IN p_Preco DECIMAL(19,4), IN p_PrecoProduto TINYINT(1), IN p_refProduto BIGINT, IN p_Inicio DATETIME(3), IN p_Fim DATETIME(3), IN p_FimActive TINYINT(1), IN p_Quant DOUBLE, IN p_Periodicidade INT, IN p_deleted INT, IN p_refUtilizador BIGINT, IN p_refAnoLectivo BIGINT, IN p_Descricao TEXT, IN p_SegundaManha TINYINT(1), IN p_TercaManha TINYINT(1), IN p_QuartaManha TINYINT(1), IN p_QuintaManha TINYINT(1), IN p_SextaManha TINYINT(1), IN p_SegundaTarde TINYINT(1), IN p_TercaTarde TINYINT(1), IN p_QuartaTarde TINYINT(1), IN p_QuintaTarde TINYINT(1), IN p_SextaTarde TINYINT(1)) UPDATE tblUtilizadorArtigosApoio SET `Preco` = p_Preco, `PrecoProduto` = p_PrecoProduto, `refProduto` = p_refProduto, `Inicio` = p_Inicio, `Fim` = p_Fim, `FimActive` = p_FimActive, `Quant` = p_Quant, `Periodicidade` = p_Periodicidade, `deleted` = p_deleted, `refUtilizador` = p_refUtilizador, `refAnoLectivo` = p_refAnoLectivo, `Descricao` = p_Descricao, `SegundaManha` = p_SegundaManha, `TercaManha` = p_TercaManha, `QuartaManha` = p_QuartaManha, `QuintaManha` = p_QuintaManha, `SextaManha` = p_SextaManha, `SegundaTarde` = p_SegundaTarde, `TercaTarde` = p_TercaTarde, `QuartaTarde` = p_QuartaTarde, `QuintaTarde` = p_QuintaTarde, `SextaTarde` = p_SextaTarde WHERE `UtilizadorArtigosApoioID` = p_ID //
CREATE PROCEDURE tblUtilizadorArtigosApoio_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblUtilizadorArtigosApoio SET deleted = 1 WHERE `UtilizadorArtigosApoioID` = p_ID //
CREATE PROCEDURE tblUtilizadorArtigosApoio_Purge(IN p_ID BIGINT) DELETE FROM tblUtilizadorArtigosApoio WHERE `UtilizadorArtigosApoioID` = p_ID //
CREATE PROCEDURE tblUtilizadorArtigosApoio_SelectByUtilizador(IN p_refUtilizador BIGINT) SELECT * FROM tblUtilizadorArtigosApoio WHERE `refUtilizador` = p_refUtilizador AND deleted = 0 //
CREATE PROCEDURE tblUtilizadorArtigosApoio_GetQuantidadeConsumida(IN p_refUtilizador BIGINT, IN p_refProduto BIGINT, IN p_ContaTipo INT, IN p_Inicio DATETIME(3), IN p_Fim DATETIME(3), IN p_FimActive TINYINT(1)) SELECT COALESCE(SUM(l.Quant), 0) FROM tblDocumentoLinha l JOIN tblDocumento d ON d.DocumentoID = l.refDocumento JOIN tblUtilizadorConta c ON c.ContaUtilizadorID = d.refUtilizadorConta WHERE d.refUtilizador = p_refUtilizador AND c.Tipo = p_ContaTipo AND l.refProduto = p_refProduto AND DATE(d.`Data`) >= DATE(p_Inicio) AND (p_FimActive = 0 OR DATE(d.`Data`) <= DATE(p_Fim)) AND d.Status IN (30, 60) AND d.Extorno = 0 AND d.deleted = 0 AND l.Tipo = 0 AND l.deleted = 0 //
DELIMITER ;
