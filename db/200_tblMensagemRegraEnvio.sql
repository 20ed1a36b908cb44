-- tblMensagemRegraEnvio: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblMensagemRegraEnvio (
  `ID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `Nome` TEXT NULL,
  `Informativa` TINYINT(1) NOT NULL DEFAULT 0,
  `Comunicado` TINYINT(1) NOT NULL DEFAULT 0,
  `Mensagem` TINYINT(1) NOT NULL DEFAULT 0,
  `Pergunta` TINYINT(1) NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblMensagemRegraEnvio_Select(IN p_ID BIGINT) SELECT * FROM tblMensagemRegraEnvio WHERE `ID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblMensagemRegraEnvio_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblMensagemRegraEnvio WHERE `ID` = p_ID //
CREATE PROCEDURE tblMensagemRegraEnvio_SelectAll() SELECT * FROM tblMensagemRegraEnvio WHERE deleted = 0 //
CREATE PROCEDURE tblMensagemRegraEnvio_SelectAllIncludingDeleteds() SELECT * FROM tblMensagemRegraEnvio //
CREATE PROCEDURE tblMensagemRegraEnvio_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblMensagemRegraEnvio WHERE 1 = 1 //
CREATE PROCEDURE tblMensagemRegraEnvio_Insert(IN p_Nome TEXT, IN p_Informativa TINYINT(1), IN p_Comunicado TINYINT(1), IN p_Mensagem TINYINT(1), IN p_Pergunta TINYINT(1), IN p_deleted INT) BEGIN INSERT INTO tblMensagemRegraEnvio (`Nome`, `Informativa`, `Comunicado`, `Mensagem`, `Pergunta`, `deleted`) VALUES (p_Nome, p_Informativa, p_Comunicado, p_Mensagem, p_Pergunta, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblMensagemRegraEnvio_InsertTable(IN p_Nome TEXT, IN p_Informativa TINYINT(1), IN p_Comunicado TINYINT(1), IN p_Mensagem TINYINT(1), IN p_Pergunta TINYINT(1), IN p_deleted INT) BEGIN INSERT INTO tblMensagemRegraEnvio (`Nome`, `Informativa`, `Comunicado`, `Mensagem`, `Pergunta`, `deleted`) VALUES (p_Nome, p_Informativa, p_Comunicado, p_Mensagem, p_Pergunta, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblMensagemRegraEnvio_Update(IN p_ID BIGINT, IN p_Nome TEXT, IN p_Informativa TINYINT(1), IN p_Comunicado TINYINT(1), IN p_Mensagem TINYINT(1), IN p_Pergunta TINYINT(1), IN p_deleted INT) UPDATE tblMensagemRegraEnvio SET `Nome` = p_Nome, `Informativa` = p_Informativa, `Comunicado` = p_Comunicado, `Mensagem` = p_Mensagem, `Pergunta` = p_Pergunta, `deleted` = p_deleted WHERE `ID` = p_ID //
CREATE PROCEDURE tblMensagemRegraEnvio_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblMensagemRegraEnvio SET deleted = 1 WHERE `ID` = p_ID //
CREATE PROCEDURE tblMensagemRegraEnvio_Purge(IN p_ID BIGINT) DELETE FROM tblMensagemRegraEnvio WHERE `ID` = p_ID //
DELIMITER ;
