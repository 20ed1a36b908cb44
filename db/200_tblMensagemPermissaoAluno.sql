-- tblMensagemPermissaoAluno: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblMensagemPermissaoAluno (
  `ID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `DirectorTurma` TINYINT(1) NOT NULL DEFAULT 0,
  `GestorConta` TINYINT(1) NOT NULL DEFAULT 0,
  `Escola` TINYINT(1) NOT NULL DEFAULT 0,
  `DestinatarioEscola` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblMensagemPermissaoAluno_Select(IN p_ID BIGINT) SELECT * FROM tblMensagemPermissaoAluno WHERE `ID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblMensagemPermissaoAluno_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblMensagemPermissaoAluno WHERE `ID` = p_ID //
CREATE PROCEDURE tblMensagemPermissaoAluno_SelectAll() SELECT * FROM tblMensagemPermissaoAluno WHERE deleted = 0 //
CREATE PROCEDURE tblMensagemPermissaoAluno_SelectAllIncludingDeleteds() SELECT * FROM tblMensagemPermissaoAluno //
CREATE PROCEDURE tblMensagemPermissaoAluno_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblMensagemPermissaoAluno WHERE 1 = 1 //
CREATE PROCEDURE tblMensagemPermissaoAluno_Insert(IN p_DirectorTurma TINYINT(1), IN p_GestorConta TINYINT(1), IN p_Escola TINYINT(1), IN p_DestinatarioEscola BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblMensagemPermissaoAluno (`DirectorTurma`, `GestorConta`, `Escola`, `DestinatarioEscola`, `deleted`) VALUES (p_DirectorTurma, p_GestorConta, p_Escola, p_DestinatarioEscola, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblMensagemPermissaoAluno_InsertTable(IN p_DirectorTurma TINYINT(1), IN p_GestorConta TINYINT(1), IN p_Escola TINYINT(1), IN p_DestinatarioEscola BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblMensagemPermissaoAluno (`DirectorTurma`, `GestorConta`, `Escola`, `DestinatarioEscola`, `deleted`) VALUES (p_DirectorTurma, p_GestorConta, p_Escola, p_DestinatarioEscola, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblMensagemPermissaoAluno_Update(IN p_ID BIGINT, IN p_DirectorTurma TINYINT(1), IN p_GestorConta TINYINT(1), IN p_Escola TINYINT(1), IN p_DestinatarioEscola BIGINT, IN p_deleted INT) UPDATE tblMensagemPermissaoAluno SET `DirectorTurma` = p_DirectorTurma, `GestorConta` = p_GestorConta, `Escola` = p_Escola, `DestinatarioEscola` = p_DestinatarioEscola, `deleted` = p_deleted WHERE `ID` = p_ID //
CREATE PROCEDURE tblMensagemPermissaoAluno_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblMensagemPermissaoAluno SET deleted = 1 WHERE `ID` = p_ID //
CREATE PROCEDURE tblMensagemPermissaoAluno_Purge(IN p_ID BIGINT) DELETE FROM tblMensagemPermissaoAluno WHERE `ID` = p_ID //
DELIMITER ;
