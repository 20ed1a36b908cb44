-- tblUtilizadorDocumentoIdentificacao: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblUtilizadorDocumentoIdentificacao (
  `DocumentoID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `DocNumero` TEXT NULL,
  `refTipoDoc` BIGINT NOT NULL DEFAULT 0,
  `refUtilizador` BIGINT NOT NULL DEFAULT 0,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblUtilizadorDocumentoIdentificacao_Select(IN p_ID BIGINT) SELECT * FROM tblUtilizadorDocumentoIdentificacao WHERE `DocumentoID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblUtilizadorDocumentoIdentificacao_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblUtilizadorDocumentoIdentificacao WHERE `DocumentoID` = p_ID //
CREATE PROCEDURE tblUtilizadorDocumentoIdentificacao_SelectAll() SELECT * FROM tblUtilizadorDocumentoIdentificacao WHERE deleted = 0 //
CREATE PROCEDURE tblUtilizadorDocumentoIdentificacao_SelectAllIncludingDeleteds() SELECT * FROM tblUtilizadorDocumentoIdentificacao //
CREATE PROCEDURE tblUtilizadorDocumentoIdentificacao_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblUtilizadorDocumentoIdentificacao WHERE UPD > p_UPD //
CREATE PROCEDURE tblUtilizadorDocumentoIdentificacao_Insert(IN p_DocNumero TEXT, IN p_refTipoDoc BIGINT, IN p_refUtilizador BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblUtilizadorDocumentoIdentificacao (`DocNumero`, `refTipoDoc`, `refUtilizador`, `PC`, `USR`, `deleted`) VALUES (p_DocNumero, p_refTipoDoc, p_refUtilizador, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblUtilizadorDocumentoIdentificacao_InsertTable(IN p_DocNumero TEXT, IN p_refTipoDoc BIGINT, IN p_refUtilizador BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblUtilizadorDocumentoIdentificacao (`DocNumero`, `refTipoDoc`, `refUtilizador`, `PC`, `USR`, `deleted`) VALUES (p_DocNumero, p_refTipoDoc, p_refUtilizador, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblUtilizadorDocumentoIdentificacao_Update(IN p_ID BIGINT, IN p_DocNumero TEXT, IN p_refTipoDoc BIGINT, IN p_refUtilizador BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblUtilizadorDocumentoIdentificacao SET `DocNumero` = p_DocNumero, `refTipoDoc` = p_refTipoDoc, `refUtilizador` = p_refUtilizador, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `DocumentoID` = p_ID //
CREATE PROCEDURE tblUtilizadorDocumentoIdentificacao_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblUtilizadorDocumentoIdentificacao SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `DocumentoID` = p_ID //
CREATE PROCEDURE tblUtilizadorDocumentoIdentificacao_Purge(IN p_ID BIGINT) DELETE FROM tblUtilizadorDocumentoIdentificacao WHERE `DocumentoID` = p_ID //
DELIMITER ;
