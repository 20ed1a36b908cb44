-- tblDocumentoCarregamentoMB: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblDocumentoCarregamentoMB (
  `DocumentoCarregamentoMBID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `Movimento` TEXT NULL,
  `refDocumento` BIGINT NOT NULL DEFAULT 0,
  `refDocumentoMultibanco` BIGINT NOT NULL DEFAULT 0,
  `Valor` DECIMAL(19,4) NOT NULL DEFAULT 0,
  `Data` DATETIME(3) NOT NULL DEFAULT '1900-01-01',
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblDocumentoCarregamentoMB_Select(IN p_ID BIGINT) SELECT * FROM tblDocumentoCarregamentoMB WHERE `DocumentoCarregamentoMBID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblDocumentoCarregamentoMB_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblDocumentoCarregamentoMB WHERE `DocumentoCarregamentoMBID` = p_ID //
CREATE PROCEDURE tblDocumentoCarregamentoMB_SelectAll() SELECT * FROM tblDocumentoCarregamentoMB WHERE deleted = 0 //
CREATE PROCEDURE tblDocumentoCarregamentoMB_SelectAllIncludingDeleteds() SELECT * FROM tblDocumentoCarregamentoMB //
CREATE PROCEDURE tblDocumentoCarregamentoMB_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblDocumentoCarregamentoMB WHERE UPD > p_UPD //
CREATE PROCEDURE tblDocumentoCarregamentoMB_Insert(IN p_Movimento TEXT, IN p_refDocumento BIGINT, IN p_refDocumentoMultibanco BIGINT, IN p_Valor DECIMAL(19,4), IN p_Data DATETIME(3), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblDocumentoCarregamentoMB (`Movimento`, `refDocumento`, `refDocumentoMultibanco`, `Valor`, `Data`, `PC`, `USR`, `deleted`) VALUES (p_Movimento, p_refDocumento, p_refDocumentoMultibanco, p_Valor, p_Data, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblDocumentoCarregamentoMB_InsertTable(IN p_Movimento TEXT, IN p_refDocumento BIGINT, IN p_refDocumentoMultibanco BIGINT, IN p_Valor DECIMAL(19,4), IN p_Data DATETIME(3), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblDocumentoCarregamentoMB (`Movimento`, `refDocumento`, `refDocumentoMultibanco`, `Valor`, `Data`, `PC`, `USR`, `deleted`) VALUES (p_Movimento, p_refDocumento, p_refDocumentoMultibanco, p_Valor, p_Data, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblDocumentoCarregamentoMB_Update(IN p_ID BIGINT, IN p_Movimento TEXT, IN p_refDocumento BIGINT, IN p_refDocumentoMultibanco BIGINT, IN p_Valor DECIMAL(19,4), IN p_Data DATETIME(3), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblDocumentoCarregamentoMB SET `Movimento` = p_Movimento, `refDocumento` = p_refDocumento, `refDocumentoMultibanco` = p_refDocumentoMultibanco, `Valor` = p_Valor, `Data` = p_Data, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `DocumentoCarregamentoMBID` = p_ID //
CREATE PROCEDURE tblDocumentoCarregamentoMB_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblDocumentoCarregamentoMB SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `DocumentoCarregamentoMBID` = p_ID //
CREATE PROCEDURE tblDocumentoCarregamentoMB_Purge(IN p_ID BIGINT) DELETE FROM tblDocumentoCarregamentoMB WHERE `DocumentoCarregamentoMBID` = p_ID //
DELIMITER ;
-- finders written by hand
DELIMITER //
CREATE PROCEDURE tblDocumentoCarregamentoMB_SelectRowByMovimento(IN p_Movimento TEXT) SELECT * FROM tblDocumentoCarregamentoMB WHERE `Movimento` = p_Movimento AND deleted = 0 //
DELIMITER ;
