-- tblMensagem: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblMensagem (
  `Assunto` TEXT NULL,
  `DataValidade` DATETIME(3) NOT NULL DEFAULT '1900-01-01',
  `HoraEnvio` DATETIME(3) NOT NULL DEFAULT '1900-01-01',
  `MensagemID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `refMensagemTipo` BIGINT NOT NULL DEFAULT 0,
  `refRemetente` BIGINT NOT NULL DEFAULT 0,
  `Texto` TEXT NULL,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `VerificaValidade` TINYINT(1) NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblMensagem_Select(IN p_ID BIGINT) SELECT * FROM tblMensagem WHERE `MensagemID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblMensagem_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblMensagem WHERE `MensagemID` = p_ID //
CREATE PROCEDURE tblMensagem_SelectAll() SELECT * FROM tblMensagem WHERE deleted = 0 //
CREATE PROCEDURE tblMensagem_SelectAllIncludingDeleteds() SELECT * FROM tblMensagem //
CREATE PROCEDURE tblMensagem_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblMensagem WHERE UPD > p_UPD //
CREATE PROCEDURE tblMensagem_Insert(IN p_Assunto TEXT, IN p_DataValidade DATETIME(3), IN p_HoraEnvio DATETIME(3), IN p_PC BIGINT, IN p_refMensagemTipo BIGINT, IN p_refRemetente BIGINT, IN p_Texto TEXT, IN p_USR BIGINT, IN p_VerificaValidade TINYINT(1), IN p_deleted INT) BEGIN INSERT INTO tblMensagem (`Assunto`, `DataValidade`, `HoraEnvio`, `PC`, `refMensagemTipo`, `refRemetente`, `Texto`, `USR`, `VerificaValidade`, `deleted`) VALUES (p_Assunto, p_DataValidade, p_HoraEnvio, p_PC, p_refMensagemTipo, p_refRemetente, p_Texto, p_USR, p_VerificaValidade, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblMensagem_InsertTable(IN p_Assunto TEXT, IN p_DataValidade DATETIME(3), IN p_HoraEnvio DATETIME(3), IN p_PC BIGINT, IN p_refMensagemTipo BIGINT, IN p_refRemetente BIGINT, IN p_Texto TEXT, IN p_USR BIGINT, IN p_VerificaValidade TINYINT(1), IN p_deleted INT) BEGIN INSERT INTO tblMensagem (`Assunto`, `DataValidade`, `HoraEnvio`, `PC`, `refMensagemTipo`, `refRemetente`, `Texto`, `USR`, `VerificaValidade`, `deleted`) VALUES (p_Assunto, p_DataValidade, p_HoraEnvio, p_PC, p_refMensagemTipo, p_refRemetente, p_Texto, p_USR, p_VerificaValidade, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblMensagem_Update(IN p_ID BIGINT, IN p_Assunto TEXT, IN p_DataValidade DATETIME(3), IN p_HoraEnvio DATETIME(3), IN p_PC BIGINT, IN p_refMensagemTipo BIGINT, IN p_refRemetente BIGINT, IN p_Texto TEXT, IN p_USR BIGINT, IN p_VerificaValidade TINYINT(1), IN p_deleted INT) UPDATE tblMensagem SET `Assunto` = p_Assunto, `DataValidade` = p_DataValidade, `HoraEnvio` = p_HoraEnvio, `PC` = p_PC, `refMensagemTipo` = p_refMensagemTipo, `refRemetente` = p_refRemetente, `Texto` = p_Texto, `USR` = p_USR, `VerificaValidade` = p_VerificaValidade, `deleted` = p_deleted WHERE `MensagemID` = p_ID //
CREATE PROCEDURE tblMensagem_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblMensagem SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `MensagemID` = p_ID //
CREATE PROCEDURE tblMensagem_Purge(IN p_ID BIGINT) DELETE FROM tblMensagem WHERE `MensagemID` = p_ID //
CREATE PROCEDURE tblMensagem_SelectByRemetenteID(IN p_RemetenteID BIGINT) SELECT * FROM tblMensagem WHERE `refRemetente` = p_RemetenteID AND deleted = 0 //
DELIMITER ;
