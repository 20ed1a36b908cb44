-- tblDocumentoTransferido: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblDocumentoTransferido (
  `DocumentoTransferidoID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `refDocumento` BIGINT NOT NULL DEFAULT 0,
  `Data` DATETIME(3) NOT NULL DEFAULT '1900-01-01',
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblDocumentoTransferido_Select(IN p_ID BIGINT) SELECT * FROM tblDocumentoTransferido WHERE `DocumentoTransferidoID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblDocumentoTransferido_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblDocumentoTransferido WHERE `DocumentoTransferidoID` = p_ID //
CREATE PROCEDURE tblDocumentoTransferido_SelectAll() SELECT * FROM tblDocumentoTransferido WHERE deleted = 0 //
CREATE PROCEDURE tblDocumentoTransferido_SelectAllIncludingDeleteds() SELECT * FROM tblDocumentoTransferido //
CREATE PROCEDURE tblDocumentoTransferido_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblDocumentoTransferido WHERE UPD > p_UPD //
CREATE PROCEDURE tblDocumentoTransferido_Insert(IN p_refDocumento BIGINT, IN p_Data DATETIME(3), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblDocumentoTransferido (`refDocumento`, `Data`, `PC`, `USR`, `deleted`) VALUES (p_refDocumento, p_Data, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblDocumentoTransferido_InsertTable(IN p_refDocumento BIGINT, IN p_Data DATETIME(3), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblDocumentoTransferido (`refDocumento`, `Data`, `PC`, `USR`, `deleted`) VALUES (p_refDocumento, p_Data, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblDocumentoTransferido_Update(IN p_ID BIGINT, IN p_refDocumento BIGINT, IN p_Data DATETIME(3), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblDocumentoTransferido SET `refDocumento` = p_refDocumento, `Data` = p_Data, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `DocumentoTransferidoID` = p_ID //
CREATE PROCEDURE tblDocumentoTransferido_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblDocumentoTransferido SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `DocumentoTransferidoID` = p_ID //
CREATE PROCEDURE tblDocumentoTransferido_Purge(IN p_ID BIGINT) DELETE FROM tblDocumentoTransferido WHERE `DocumentoTransferidoID` = p_ID //
DELIMITER ;
