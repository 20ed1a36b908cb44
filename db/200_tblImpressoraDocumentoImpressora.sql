-- tblImpressoraDocumentoImpressora: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblImpressoraDocumentoImpressora (
  `ImpressoraDocumentoImpressoraID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `refImpressaoDocumento` BIGINT NOT NULL DEFAULT 0,
  `refImpressora` BIGINT NOT NULL DEFAULT 0,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `USR` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblImpressoraDocumentoImpressora_Select(IN p_ID BIGINT) SELECT * FROM tblImpressoraDocumentoImpressora WHERE `ImpressoraDocumentoImpressoraID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblImpressoraDocumentoImpressora_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblImpressoraDocumentoImpressora WHERE `ImpressoraDocumentoImpressoraID` = p_ID //
CREATE PROCEDURE tblImpressoraDocumentoImpressora_SelectAll() SELECT * FROM tblImpressoraDocumentoImpressora WHERE deleted = 0 //
CREATE PROCEDURE tblImpressoraDocumentoImpressora_SelectAllIncludingDeleteds() SELECT * FROM tblImpressoraDocumentoImpressora //
CREATE PROCEDURE tblImpressoraDocumentoImpressora_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblImpressoraDocumentoImpressora WHERE UPD > p_UPD //
CREATE PROCEDURE tblImpressoraDocumentoImpressora_Insert(IN p_refImpressaoDocumento BIGINT, IN p_refImpressora BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblImpressoraDocumentoImpressora (`refImpressaoDocumento`, `refImpressora`, `PC`, `USR`, `deleted`) VALUES (p_refImpressaoDocumento, p_refImpressora, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblImpressoraDocumentoImpressora_InsertTable(IN p_refImpressaoDocumento BIGINT, IN p_refImpressora BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblImpressoraDocumentoImpressora (`refImpressaoDocumento`, `refImpressora`, `PC`, `USR`, `deleted`) VALUES (p_refImpressaoDocumento, p_refImpressora, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblImpressoraDocumentoImpressora_Update(IN p_ID BIGINT, IN p_refImpressaoDocumento BIGINT, IN p_refImpressora BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblImpressoraDocumentoImpressora SET `refImpressaoDocumento` = p_refImpressaoDocumento, `refImpressora` = p_refImpressora, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `ImpressoraDocumentoImpressoraID` = p_ID //
CREATE PROCEDURE tblImpressoraDocumentoImpressora_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblImpressoraDocumentoImpressora SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `ImpressoraDocumentoImpressoraID` = p_ID //
CREATE PROCEDURE tblImpressoraDocumentoImpressora_Purge(IN p_ID BIGINT) DELETE FROM tblImpressoraDocumentoImpressora WHERE `ImpressoraDocumentoImpressoraID` = p_ID //
CREATE PROCEDURE tblImpressoraDocumentoImpressora_SelectRowByImpressaoDocumento(IN p_ImpressaoDocumentoID BIGINT) SELECT * FROM tblImpressoraDocumentoImpressora WHERE `refImpressaoDocumento` = p_ImpressaoDocumentoID AND deleted = 0 //
DELIMITER ;
