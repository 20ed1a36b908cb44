-- tblDocumentoMultibanco: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblDocumentoMultibanco (
  `DocumentoMultibancoID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `refDocumento` BIGINT NOT NULL DEFAULT 0,
  `Entidade` TEXT NULL,
  `Referencia` TEXT NULL,
  `Valor` DECIMAL(19,4) NOT NULL DEFAULT 0,
  `Data` DATETIME(3) NOT NULL DEFAULT '1900-01-01',
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblDocumentoMultibanco_Select(IN p_ID BIGINT) SELECT * FROM tblDocumentoMultibanco WHERE `DocumentoMultibancoID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblDocumentoMultibanco_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblDocumentoMultibanco WHERE `DocumentoMultibancoID` = p_ID //
CREATE PROCEDURE tblDocumentoMultibanco_SelectAll() SELECT * FROM tblDocumentoMultibanco WHERE deleted = 0 //
CREATE PROCEDURE tblDocumentoMultibanco_SelectAllIncludingDeleteds() SELECT * FROM tblDocumentoMultibanco //
CREATE PROCEDURE tblDocumentoMultibanco_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblDocumentoMultibanco WHERE UPD > p_UPD //
CREATE PROCEDURE tblDocumentoMultibanco_Insert(IN p_refDocumento BIGINT, IN p_Entidade TEXT, IN p_Referencia TEXT, IN p_Valor DECIMAL(19,4), IN p_Data DATETIME(3), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblDocumentoMultibanco (`refDocumento`, `Entidade`, `Referencia`, `Valor`, `Data`, `PC`, `USR`, `deleted`) VALUES (p_refDocumento, p_Entidade, p_Referencia, p_Valor, p_Data, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblDocumentoMultibanco_InsertTable(IN p_refDocumento BIGINT, IN p_Entidade TEXT, IN p_Referencia TEXT, IN p_Valor DECIMAL(19,4), IN p_Data DATETIME(3), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblDocumentoMultibanco (`refDocumento`, `Entidade`, `Referencia`, `Valor`, `Data`, `PC`, `USR`, `deleted`) VALUES (p_refDocumento, p_Entidade, p_Referencia, p_Valor, p_Data, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblDocumentoMultibanco_Update(IN p_ID BIGINT, IN p_refDocumento BIGINT, IN p_Entidade TEXT, IN p_Referencia TEXT, IN p_Valor DECIMAL(19,4), IN p_Data DATETIME(3), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblDocumentoMultibanco SET `refDocumento` = p_refDocumento, `Entidade` = p_Entidade, `Referencia` = p_Referencia, `Valor` = p_Valor, `Data` = p_Data, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `DocumentoMultibancoID` = p_ID //
CREATE PROCEDURE tblDocumentoMultibanco_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblDocumentoMultibanco SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `DocumentoMultibancoID` = p_ID //
CREATE PROCEDURE tblDocumentoMultibanco_Purge(IN p_ID BIGINT) DELETE FROM tblDocumentoMultibanco WHERE `DocumentoMultibancoID` = p_ID //
DELIMITER ;
-- finders written by hand
DELIMITER //
CREATE PROCEDURE tblDocumentoMultibanco_SelectRowByDocumento(IN p_refDocumento BIGINT) SELECT * FROM tblDocumentoMultibanco WHERE refDocumento = p_refDocumento AND deleted = 0 ORDER BY DocumentoMultibancoID //
CREATE PROCEDURE tblDocumentoMultibanco_SelectRowByEntidadeReferencia(IN p_Entidade TEXT, IN p_Referencia TEXT) SELECT * FROM tblDocumentoMultibanco WHERE Entidade = p_Entidade AND Referencia = p_Referencia AND deleted = 0 //
DELIMITER ;
