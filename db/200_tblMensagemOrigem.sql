-- tblMensagemOrigem: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblMensagemOrigem (
  `ID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `Assunto` TEXT NULL,
  `Text` TEXT NULL,
  `DataEnvio` DATETIME(3) NOT NULL DEFAULT '1900-01-01',
  `refRemetente` BIGINT NOT NULL DEFAULT 0,
  `refMensagemTipo` INT NOT NULL DEFAULT 0,
  `refEmRespostaA` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblMensagemOrigem_Select(IN p_ID BIGINT) SELECT * FROM tblMensagemOrigem WHERE `ID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblMensagemOrigem_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblMensagemOrigem WHERE `ID` = p_ID //
CREATE PROCEDURE tblMensagemOrigem_SelectAll() SELECT * FROM tblMensagemOrigem WHERE deleted = 0 //
CREATE PROCEDURE tblMensagemOrigem_SelectAllIncludingDeleteds() SELECT * FROM tblMensagemOrigem //
CREATE PROCEDURE tblMensagemOrigem_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblMensagemOrigem WHERE 1 = 1 //
CREATE PROCEDURE tblMensagemOrigem_Insert(IN p_Assunto TEXT, IN p_Text TEXT, IN p_DataEnvio DATETIME(3), IN p_refRemetente BIGINT, IN p_refMensagemTipo INT, IN p_refEmRespostaA BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblMensagemOrigem (`Assunto`, `Text`, `DataEnvio`, `refRemetente`, `refMensagemTipo`, `refEmRespostaA`, `deleted`) VALUES (p_Assunto, p_Text, p_DataEnvio, p_refRemetente, p_refMensagemTipo, p_refEmRespostaA, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblMensagemOrigem_InsertTable(IN p_Assunto TEXT, IN p_Text TEXT, IN p_DataEnvio DATETIME(3), IN p_refRemetente BIGINT, IN p_refMensagemTipo INT, IN p_refEmRespostaA BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblMensagemOrigem (`Assunto`, `Text`, `DataEnvio`, `refRemetente`, `refMensagemTipo`, `refEmRespostaA`, `deleted`) VALUES (p_Assunto, p_Text, p_DataEnvio, p_refRemetente, p_refMensagemTipo, p_refEmRespostaA, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblMensagemOrigem_Update(IN p_ID BIGINT, IN p_Assunto TEXT, IN p_Text TEXT, IN p_DataEnvio DATETIME(3), IN p_refRemetente BIGINT, IN p_refMensagemTipo INT, IN p_refEmRespostaA BIGINT, IN p_deleted INT) UPDATE tblMensagemOrigem SET `Assunto` = p_Assunto, `Text` = p_Text, `DataEnvio` = p_DataEnvio, `refRemetente` = p_refRemetente, `refMensagemTipo` = p_refMensagemTipo, `refEmRespostaA` = p_refEmRespostaA, `deleted` = p_deleted WHERE `ID` = p_ID //
CREATE PROCEDURE tblMensagemOrigem_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblMensagemOrigem SET deleted = 1 WHERE `ID` = p_ID //
CREATE PROCEDURE tblMensagemOrigem_Purge(IN p_ID BIGINT) DELETE FROM tblMensagemOrigem WHERE `ID` = p_ID //
CREATE PROCEDURE tblMensagemOrigem_SelectByrefRemetente(IN p_refRemetente BIGINT) SELECT * FROM tblMensagemOrigem WHERE `refRemetente` = p_refRemetente AND deleted = 0 //
DELIMITER ;
