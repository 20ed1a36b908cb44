-- tblProcessamentoDocumento: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblProcessamentoDocumento (
  `ProcessamentoDocumentoID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `refProcessamentoUtilizador` BIGINT NOT NULL DEFAULT 0,
  `refDocumento` BIGINT NOT NULL DEFAULT 0,
  `refTerceiro` BIGINT NOT NULL DEFAULT 0,
  `ErrorMessage` TEXT NULL,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblProcessamentoDocumento_Select(IN p_ID BIGINT) SELECT * FROM tblProcessamentoDocumento WHERE `ProcessamentoDocumentoID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblProcessamentoDocumento_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblProcessamentoDocumento WHERE `ProcessamentoDocumentoID` = p_ID //
CREATE PROCEDURE tblProcessamentoDocumento_SelectAll() SELECT * FROM tblProcessamentoDocumento WHERE deleted = 0 //
CREATE PROCEDURE tblProcessamentoDocumento_SelectAllIncludingDeleteds() SELECT * FROM tblProcessamentoDocumento //
CREATE PROCEDURE tblProcessamentoDocumento_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblProcessamentoDocumento WHERE UPD > p_UPD //
CREATE PROCEDURE tblProcessamentoDocumento_Insert(IN p_refProcessamentoUtilizador BIGINT, IN p_refDocumento BIGINT, IN p_refTerceiro BIGINT, IN p_ErrorMessage TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblProcessamentoDocumento (`refProcessamentoUtilizador`, `refDocumento`, `refTerceiro`, `ErrorMessage`, `PC`, `USR`, `deleted`) VALUES (p_refProcessamentoUtilizador, p_refDocumento, p_refTerceiro, p_ErrorMessage, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblProcessamentoDocumento_InsertTable(IN p_refProcessamentoUtilizador BIGINT, IN p_refDocumento BIGINT, IN p_refTerceiro BIGINT, IN p_ErrorMessage TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblProcessamentoDocumento (`refProcessamentoUtilizador`, `refDocumento`, `refTerceiro`, `ErrorMessage`, `PC`, `USR`, `deleted`) VALUES (p_refProcessamentoUtilizador, p_refDocumento, p_refTerceiro, p_ErrorMessage, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblProcessamentoDocumento_Update(IN p_ID BIGINT, IN p_refProcessamentoUtilizador BIGINT, IN p_refDocumento BIGINT, IN p_refTerceiro BIGINT, IN p_ErrorMessage TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblProcessamentoDocumento SET `refProcessamentoUtilizador` = p_refProcessamentoUtilizador, `refDocumento` = p_refDocumento, `refTerceiro` = p_refTerceiro, `ErrorMessage` = p_ErrorMessage, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `ProcessamentoDocumentoID` = p_ID //
CREATE PROCEDURE tblProcessamentoDocumento_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblProcessamentoDocumento SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `ProcessamentoDocumentoID` = p_ID //
CREATE PROCEDURE tblProcessamentoDocumento_Purge(IN p_ID BIGINT) DELETE FROM tblProcessamentoDocumento WHERE `ProcessamentoDocumentoID` = p_ID //
DELIMITER ;
