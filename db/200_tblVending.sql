-- tblVending: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblVending (
  `IP` TEXT NULL,
  `Nome` TEXT NULL,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `refProduto` BIGINT NOT NULL DEFAULT 0,
  `refTipoDocumentoSerie` BIGINT NOT NULL DEFAULT 0,
  `Tipo` INT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `VendingID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `deleted` INT NOT NULL DEFAULT 0,
  `VerificaLimiteDiario` TINYINT(1) NOT NULL DEFAULT 0,
  `refEstablecimento` BIGINT NOT NULL DEFAULT 0,
  `TipoConta` INT NOT NULL DEFAULT 0,
  `RestricaoProduto` TINYINT(1) NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblVending_Select(IN p_ID BIGINT) SELECT * FROM tblVending WHERE `VendingID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblVending_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblVending WHERE `VendingID` = p_ID //
CREATE PROCEDURE tblVending_SelectAll() SELECT * FROM tblVending WHERE deleted = 0 //
CREATE PROCEDURE tblVending_SelectAllIncludingDeleteds() SELECT * FROM tblVending //
CREATE PROCEDURE tblVending_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblVending WHERE UPD > p_UPD //
CREATE PROCEDURE tblVending_Insert(IN p_IP TEXT, IN p_Nome TEXT, IN p_PC BIGINT, IN p_refProduto BIGINT, IN p_refTipoDocumentoSerie BIGINT, IN p_Tipo INT, IN p_USR BIGINT, IN p_deleted INT, IN p_VerificaLimiteDiario TINYINT(1), IN p_refEstablecimento BIGINT, IN p_TipoConta INT, IN p_RestricaoProduto TINYINT(1)) BEGIN INSERT INTO tblVending (`IP`, `Nome`, `PC`, `refProduto`, `refTipoDocumentoSerie`, `Tipo`, `USR`, `deleted`, `VerificaLimiteDiario`, `refEstablecimento`, `TipoConta`, `RestricaoProduto`) VALUES (p_IP, p_Nome, p_PC, p_refProduto, p_refTipoDocumentoSerie, p_Tipo, p_USR, p_deleted, p_VerificaLimiteDiario, p_refEstablecimento, p_TipoConta, p_RestricaoProduto); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblVending_InsertTable(IN p_IP TEXT, IN p_Nome TEXT, IN p_PC BIGINT, IN p_refProduto BIGINT, IN p_refTipoDocumentoSerie BIGINT, IN p_Tipo INT, IN p_USR BIGINT, IN p_deleted INT, IN p_VerificaLimiteDiario TINYINT(1), IN p_refEstablecimento BIGINT, IN p_TipoConta INT, IN p_RestricaoProduto TINYINT(1)) BEGIN INSERT INTO tblVending (`IP`, `Nome`, `PC`, `refProduto`, `refTipoDocumentoSerie`, `Tipo`, `USR`, `deleted`, `VerificaLimiteDiario`, `refEstablecimento`, `TipoConta`, `RestricaoProduto`) VALUES (p_IP, p_Nome, p_PC, p_refProduto, p_refTipoDocumentoSerie, p_Tipo, p_USR, p_deleted, p_VerificaLimiteDiario, p_refEstablecimento, p_TipoConta, p_RestricaoProduto); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblVending_Update(IN p_ID BIGINT, IN p_IP TEXT, IN p_Nome TEXT, IN p_PC BIGINT, IN p_refProduto BIGINT, IN p_refTipoDocumentoSerie BIGINT, IN p_Tipo INT, IN p_USR BIGINT, IN p_deleted INT, IN p_VerificaLimiteDiario TINYINT(1), IN p_refEstablecimento BIGINT, IN p_TipoConta INT, IN p_RestricaoProduto TINYINT(1)) UPDATE tblVending SET `IP` = p_IP, `Nome` = p_Nome, `PC` = p_PC, `refProduto` = p_refProduto, `refTipoDocumentoSerie` = p_refTipoDocumentoSerie, `Tipo` = p_Tipo, `USR` = p_USR, `deleted` = p_deleted, `VerificaLimiteDiario` = p_VerificaLimiteDiario, `refEstablecimento` = p_refEstablecimento, `TipoConta` = p_TipoConta, `RestricaoProduto` = p_RestricaoProduto WHERE `VendingID` = p_ID //
CREATE PROCEDURE tblVending_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblVending SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `VendingID` = p_ID //
CREATE PROCEDURE tblVending_Purge(IN p_ID BIGINT) DELETE FROM tblVending WHERE `VendingID` = p_ID //
CREATE PROCEDURE tblVending_SelectByEstablecimento(IN p_refEstablecimento BIGINT) SELECT * FROM tblVending WHERE deleted = 0 AND (p_refEstablecimento = 0 OR `refEstablecimento` = p_refEstablecimento) //
DELIMITER ;
