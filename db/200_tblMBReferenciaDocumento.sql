-- tblMBReferenciaDocumento: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblMBReferenciaDocumento (
  `MBReferenciaDocumentoID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `refMBReferencia` BIGINT NOT NULL DEFAULT 0,
  `refDocumento` BIGINT NOT NULL DEFAULT 0,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblMBReferenciaDocumento_Select(IN p_ID BIGINT) SELECT * FROM tblMBReferenciaDocumento WHERE `MBReferenciaDocumentoID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblMBReferenciaDocumento_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblMBReferenciaDocumento WHERE `MBReferenciaDocumentoID` = p_ID //
CREATE PROCEDURE tblMBReferenciaDocumento_SelectAll() SELECT * FROM tblMBReferenciaDocumento WHERE deleted = 0 //
CREATE PROCEDURE tblMBReferenciaDocumento_SelectAllIncludingDeleteds() SELECT * FROM tblMBReferenciaDocumento //
CREATE PROCEDURE tblMBReferenciaDocumento_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblMBReferenciaDocumento WHERE UPD > p_UPD //
CREATE PROCEDURE tblMBReferenciaDocumento_Insert(IN p_refMBReferencia BIGINT, IN p_refDocumento BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblMBReferenciaDocumento (`refMBReferencia`, `refDocumento`, `PC`, `USR`, `deleted`) VALUES (p_refMBReferencia, p_refDocumento, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblMBReferenciaDocumento_InsertTable(IN p_refMBReferencia BIGINT, IN p_refDocumento BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblMBReferenciaDocumento (`refMBReferencia`, `refDocumento`, `PC`, `USR`, `deleted`) VALUES (p_refMBReferencia, p_refDocumento, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblMBReferenciaDocumento_Update(IN p_ID BIGINT, IN p_refMBReferencia BIGINT, IN p_refDocumento BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblMBReferenciaDocumento SET `refMBReferencia` = p_refMBReferencia, `refDocumento` = p_refDocumento, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `MBReferenciaDocumentoID` = p_ID //
CREATE PROCEDURE tblMBReferenciaDocumento_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblMBReferenciaDocumento SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `MBReferenciaDocumentoID` = p_ID //
CREATE PROCEDURE tblMBReferenciaDocumento_Purge(IN p_ID BIGINT) DELETE FROM tblMBReferenciaDocumento WHERE `MBReferenciaDocumentoID` = p_ID //
DELIMITER ;
-- finders written by hand
DELIMITER //
CREATE PROCEDURE tblMBReferenciaDocumento_SelectRowByMBReferencia(IN p_refMBReferencia BIGINT) SELECT * FROM tblMBReferenciaDocumento WHERE refMBReferencia = p_refMBReferencia AND deleted = 0 //
DELIMITER ;
