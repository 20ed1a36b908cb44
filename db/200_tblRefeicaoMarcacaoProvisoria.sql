-- tblRefeicaoMarcacaoProvisoria: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblRefeicaoMarcacaoProvisoria (
  `RefeicaoMarcacaoProvisoriaID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `refUtilizador` BIGINT NOT NULL DEFAULT 0,
  `refRefeitorio` BIGINT NOT NULL DEFAULT 0,
  `refPeriodo` BIGINT NOT NULL DEFAULT 0,
  `refProduto` BIGINT NOT NULL DEFAULT 0,
  `Data` DATETIME(3) NOT NULL DEFAULT '1900-01-01',
  `Quant` INT NOT NULL DEFAULT 0,
  `Tipo` INT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblRefeicaoMarcacaoProvisoria_Select(IN p_ID BIGINT) SELECT * FROM tblRefeicaoMarcacaoProvisoria WHERE `RefeicaoMarcacaoProvisoriaID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblRefeicaoMarcacaoProvisoria_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblRefeicaoMarcacaoProvisoria WHERE `RefeicaoMarcacaoProvisoriaID` = p_ID //
CREATE PROCEDURE tblRefeicaoMarcacaoProvisoria_SelectAll() SELECT * FROM tblRefeicaoMarcacaoProvisoria WHERE deleted = 0 //
CREATE PROCEDURE tblRefeicaoMarcacaoProvisoria_SelectAllIncludingDeleteds() SELECT * FROM tblRefeicaoMarcacaoProvisoria //
CREATE PROCEDURE tblRefeicaoMarcacaoProvisoria_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblRefeicaoMarcacaoProvisoria WHERE 1 = 1 //
CREATE PROCEDURE tblRefeicaoMarcacaoProvisoria_Insert(IN p_refUtilizador BIGINT, IN p_refRefeitorio BIGINT, IN p_refPeriodo BIGINT, IN p_refProduto BIGINT, IN p_Data DATETIME(3), IN p_Quant INT, IN p_Tipo INT, IN p_deleted INT) BEGIN INSERT INTO tblRefeicaoMarcacaoProvisoria (`refUtilizador`, `refRefeitorio`, `refPeriodo`, `refProduto`, `Data`, `Quant`, `Tipo`, `deleted`) VALUES (p_refUtilizador, p_refRefeitorio, p_refPeriodo, p_refProduto, p_Data, p_Quant, p_Tipo, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblRefeicaoMarcacaoProvisoria_InsertTable(IN p_refUtilizador BIGINT, IN p_refRefeitorio BIGINT, IN p_refPeriodo BIGINT, IN p_refProduto BIGINT, IN p_Data DATETIME(3), IN p_Quant INT, IN p_Tipo INT, IN p_deleted INT) BEGIN INSERT INTO tblRefeicaoMarcacaoProvisoria (`refUtilizador`, `refRefeitorio`, `refPeriodo`, `refProduto`, `Data`, `Quant`, `Tipo`, `deleted`) VALUES (p_refUtilizador, p_refRefeitorio, p_refPeriodo, p_refProduto, p_Data, p_Quant, p_Tipo, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblRefeicaoMarcacaoProvisoria_Update(IN p_ID BIGINT, IN p_refUtilizador BIGINT, IN p_refRefeitorio BIGINT, IN p_refPeriodo BIGINT, IN p_refProduto BIGINT, IN p_Data DATETIME(3), IN p_Quant INT, IN p_Tipo INT, IN p_deleted INT) UPDATE tblRefeicaoMarcacaoProvisoria SET `refUtilizador` = p_refUtilizador, `refRefeitorio` = p_refRefeitorio, `refPeriodo` = p_refPeriodo, `refProduto` = p_refProduto, `Data` = p_Data, `Quant` = p_Quant, `Tipo` = p_Tipo, `deleted` = p_deleted WHERE `RefeicaoMarcacaoProvisoriaID` = p_ID //
CREATE PROCEDURE tblRefeicaoMarcacaoProvisoria_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblRefeicaoMarcacaoProvisoria SET deleted = 1 WHERE `RefeicaoMarcacaoProvisoriaID` = p_ID //
CREATE PROCEDURE tblRefeicaoMarcacaoProvisoria_Purge(IN p_ID BIGINT) DELETE FROM tblRefeicaoMarcacaoProvisoria WHERE `RefeicaoMarcacaoProvisoriaID` = p_ID //
DELIMITER ;
