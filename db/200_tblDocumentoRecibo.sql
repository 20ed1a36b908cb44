-- tblDocumentoRecibo: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblDocumentoRecibo (
  `DocumentoReciboID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `refDocumento` BIGINT NOT NULL DEFAULT 0,
  `refRecibo` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `Valor` DECIMAL(19,4) NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblDocumentoRecibo_Select(IN p_ID BIGINT) SELECT * FROM tblDocumentoRecibo WHERE `DocumentoReciboID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblDocumentoRecibo_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblDocumentoRecibo WHERE `DocumentoReciboID` = p_ID //
CREATE PROCEDURE tblDocumentoRecibo_SelectAll() SELECT * FROM tblDocumentoRecibo WHERE deleted = 0 //
CREATE PROCEDURE tblDocumentoRecibo_SelectAllIncludingDeleteds() SELECT * FROM tblDocumentoRecibo //
CREATE PROCEDURE tblDocumentoRecibo_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblDocumentoRecibo WHERE UPD > p_UPD //
CREATE PROCEDURE tblDocumentoRecibo_Insert(IN p_PC BIGINT, IN p_refDocumento BIGINT, IN p_refRecibo BIGINT, IN p_USR BIGINT, IN p_Valor DECIMAL(19,4), IN p_deleted INT) BEGIN INSERT INTO tblDocumentoRecibo (`PC`, `refDocumento`, `refRecibo`, `USR`, `Valor`, `deleted`) VALUES (p_PC, p_refDocumento, p_refRecibo, p_USR, p_Valor, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblDocumentoRecibo_InsertTable(IN p_PC BIGINT, IN p_refDocumento BIGINT, IN p_refRecibo BIGINT, IN p_USR BIGINT, IN p_Valor DECIMAL(19,4), IN p_deleted INT) BEGIN INSERT INTO tblDocumentoRecibo (`PC`, `refDocumento`, `refRecibo`, `USR`, `Valor`, `deleted`) VALUES (p_PC, p_refDocumento, p_refRecibo, p_USR, p_Valor, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblDocumentoRecibo_Update(IN p_ID BIGINT, IN p_PC BIGINT, IN p_refDocumento BIGINT, IN p_refRecibo BIGINT, IN p_USR BIGINT, IN p_Valor DECIMAL(19,4), IN p_deleted INT) UPDATE tblDocumentoRecibo SET `PC` = p_PC, `refDocumento` = p_refDocumento, `refRecibo` = p_refRecibo, `USR` = p_USR, `Valor` = p_Valor, `deleted` = p_deleted WHERE `DocumentoReciboID` = p_ID //
CREATE PROCEDURE tblDocumentoRecibo_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblDocumentoRecibo SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `DocumentoReciboID` = p_ID //
CREATE PROCEDURE tblDocumentoRecibo_Purge(IN p_ID BIGINT) DELETE FROM tblDocumentoRecibo WHERE `DocumentoReciboID` = p_ID //
CREATE PROCEDURE tblDocumentoRecibo_SelectRowByDocumento(IN p_ID BIGINT) SELECT * FROM tblDocumentoRecibo WHERE `refDocumento` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblDocumentoRecibo_SelectRowByRecibo(IN p_ID BIGINT) SELECT * FROM tblDocumentoRecibo WHERE `refRecibo` = p_ID AND deleted = 0 //
DELIMITER ;
