-- tblUtilizadorDocumentoIdentificacaoTipo: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblUtilizadorDocumentoIdentificacaoTipo (
  `DocumentoTipoID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `Descricao` TEXT NULL,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblUtilizadorDocumentoIdentificacaoTipo_Select(IN p_ID BIGINT) SELECT * FROM tblUtilizadorDocumentoIdentificacaoTipo WHERE `DocumentoTipoID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblUtilizadorDocumentoIdentificacaoTipo_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblUtilizadorDocumentoIdentificacaoTipo WHERE `DocumentoTipoID` = p_ID //
CREATE PROCEDURE tblUtilizadorDocumentoIdentificacaoTipo_SelectAll() SELECT * FROM tblUtilizadorDocumentoIdentificacaoTipo WHERE deleted = 0 //
CREATE PROCEDURE tblUtilizadorDocumentoIdentificacaoTipo_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblUtilizadorDocumentoIdentificacaoTipo WHERE 1 = 1 //
CREATE PROCEDURE tblUtilizadorDocumentoIdentificacaoTipo_Insert(IN p_Descricao TEXT, IN p_deleted INT) BEGIN INSERT INTO tblUtilizadorDocumentoIdentificacaoTipo (`Descricao`, `deleted`) VALUES (p_Descricao, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblUtilizadorDocumentoIdentificacaoTipo_InsertTable(IN p_Descricao TEXT, IN p_deleted INT) BEGIN INSERT INTO tblUtilizadorDocumentoIdentificacaoTipo (`Descricao`, `deleted`) VALUES (p_Descricao, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblUtilizadorDocumentoIdentificacaoTipo_Update(IN p_ID BIGINT, IN p_Descricao TEXT, IN p_deleted INT) UPDATE tblUtilizadorDocumentoIdentificacaoTipo SET `Descricao` = p_Descricao, `deleted` = p_deleted WHERE `DocumentoTipoID` = p_ID //
CREATE PROCEDURE tblUtilizadorDocumentoIdentificacaoTipo_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblUtilizadorDocumentoIdentificacaoTipo SET deleted = 1 WHERE `DocumentoTipoID` = p_ID //
CREATE PROCEDURE tblUtilizadorDocumentoIdentificacaoTipo_Purge(IN p_ID BIGINT) DELETE FROM tblUtilizadorDocumentoIdentificacaoTipo WHERE `DocumentoTipoID` = p_ID //
DELIMITER ;
