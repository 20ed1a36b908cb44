-- tblMensagemPermissaoEncarregado: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblMensagemPermissaoEncarregado (
  `ID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `DirectorTurma` TINYINT(1) NOT NULL DEFAULT 0,
  `GestorConta` TINYINT(1) NOT NULL DEFAULT 0,
  `Escola` TINYINT(1) NOT NULL DEFAULT 0,
  `DestinatarioEscola` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblMensagemPermissaoEncarregado_Select(IN p_ID BIGINT) SELECT * FROM tblMensagemPermissaoEncarregado WHERE `ID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblMensagemPermissaoEncarregado_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblMensagemPermissaoEncarregado WHERE `ID` = p_ID //
CREATE PROCEDURE tblMensagemPermissaoEncarregado_SelectAll() SELECT * FROM tblMensagemPermissaoEncarregado WHERE deleted = 0 //
CREATE PROCEDURE tblMensagemPermissaoEncarregado_SelectAllIncludingDeleteds() SELECT * FROM tblMensagemPermissaoEncarregado //
CREATE PROCEDURE tblMensagemPermissaoEncarregado_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblMensagemPermissaoEncarregado WHERE 1 = 1 //
CREATE PROCEDURE tblMensagemPermissaoEncarregado_Insert(IN p_DirectorTurma TINYINT(1), IN p_GestorConta TINYINT(1), IN p_Escola TINYINT(1), IN p_DestinatarioEscola BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblMensagemPermissaoEncarregado (`DirectorTurma`, `GestorConta`, `Escola`, `DestinatarioEscola`, `deleted`) VALUES (p_DirectorTurma, p_GestorConta, p_Escola, p_DestinatarioEscola, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblMensagemPermissaoEncarregado_InsertTable(IN p_DirectorTurma TINYINT(1), IN p_GestorConta TINYINT(1), IN p_Escola TINYINT(1), IN p_DestinatarioEscola BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblMensagemPermissaoEncarregado (`DirectorTurma`, `GestorConta`, `Escola`, `DestinatarioEscola`, `deleted`) VALUES (p_DirectorTurma, p_GestorConta, p_Escola, p_DestinatarioEscola, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblMensagemPermissaoEncarregado_Update(IN p_ID BIGINT, IN p_DirectorTurma TINYINT(1), IN p_GestorConta TINYINT(1), IN p_Escola TINYINT(1), IN p_DestinatarioEscola BIGINT, IN p_deleted INT) UPDATE tblMensagemPermissaoEncarregado SET `DirectorTurma` = p_DirectorTurma, `GestorConta` = p_GestorConta, `Escola` = p_Escola, `DestinatarioEscola` = p_DestinatarioEscola, `deleted` = p_deleted WHERE `ID` = p_ID //
CREATE PROCEDURE tblMensagemPermissaoEncarregado_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblMensagemPermissaoEncarregado SET deleted = 1 WHERE `ID` = p_ID //
CREATE PROCEDURE tblMensagemPermissaoEncarregado_Purge(IN p_ID BIGINT) DELETE FROM tblMensagemPermissaoEncarregado WHERE `ID` = p_ID //
DELIMITER ;
