-- tblSMSMensagemTipo: SMS/e-mail message types: name, kind (TipoSMS) and the subject and text template (table and procedures; see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblSMSMensagemTipo (
  `ID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `Nome` TEXT NULL,
  `Tipo` INT NOT NULL DEFAULT 0,
  `Assunto` TEXT NULL,
  `Texto` TEXT NULL,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `USR` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblSMSMensagemTipo_Select(IN p_ID BIGINT) SELECT * FROM tblSMSMensagemTipo WHERE `ID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblSMSMensagemTipo_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblSMSMensagemTipo WHERE `ID` = p_ID //
CREATE PROCEDURE tblSMSMensagemTipo_SelectAll() SELECT * FROM tblSMSMensagemTipo WHERE deleted = 0 //
CREATE PROCEDURE tblSMSMensagemTipo_SelectAllIncludingDeleteds() SELECT * FROM tblSMSMensagemTipo //
CREATE PROCEDURE tblSMSMensagemTipo_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblSMSMensagemTipo WHERE UPD > p_UPD //
CREATE PROCEDURE tblSMSMensagemTipo_Insert(IN p_Nome TEXT, IN p_Tipo INT, IN p_Assunto TEXT, IN p_Texto TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblSMSMensagemTipo (`Nome`, `Tipo`, `Assunto`, `Texto`, `PC`, `USR`, `deleted`) VALUES (p_Nome, p_Tipo, p_Assunto, p_Texto, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblSMSMensagemTipo_InsertTable(IN p_Nome TEXT, IN p_Tipo INT, IN p_Assunto TEXT, IN p_Texto TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) INSERT INTO tblSMSMensagemTipo (`Nome`, `Tipo`, `Assunto`, `Texto`, `PC`, `USR`, `deleted`) VALUES (p_Nome, p_Tipo, p_Assunto, p_Texto, p_PC, p_USR, p_deleted) //
CREATE PROCEDURE tblSMSMensagemTipo_Update(IN p_ID BIGINT, IN p_Nome TEXT, IN p_Tipo INT, IN p_Assunto TEXT, IN p_Texto TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblSMSMensagemTipo SET `Nome` = p_Nome, `Tipo` = p_Tipo, `Assunto` = p_Assunto, `Texto` = p_Texto, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `ID` = p_ID //
CREATE PROCEDURE tblSMSMensagemTipo_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblSMSMensagemTipo SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `ID` = p_ID //
CREATE PROCEDURE tblSMSMensagemTipo_Purge(IN p_ID BIGINT) DELETE FROM tblSMSMensagemTipo WHERE `ID` = p_ID //
DELIMITER ;
