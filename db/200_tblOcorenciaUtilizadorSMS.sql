-- tblOcorenciaUtilizadorSMS: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblOcorenciaUtilizadorSMS (
  `OcorenciaUtilizadorSMSID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `refOcorrencia` BIGINT NOT NULL DEFAULT 0,
  `refUtilizador` BIGINT NOT NULL DEFAULT 0,
  `Criacao` DATETIME(3) NOT NULL DEFAULT '1900-01-01',
  `Envio` DATETIME(3) NOT NULL DEFAULT '1900-01-01',
  `Assunto` TEXT NULL,
  `Texto` TEXT NULL,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblOcorenciaUtilizadorSMS_Select(IN p_ID BIGINT) SELECT * FROM tblOcorenciaUtilizadorSMS WHERE `OcorenciaUtilizadorSMSID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblOcorenciaUtilizadorSMS_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblOcorenciaUtilizadorSMS WHERE `OcorenciaUtilizadorSMSID` = p_ID //
CREATE PROCEDURE tblOcorenciaUtilizadorSMS_SelectAll() SELECT * FROM tblOcorenciaUtilizadorSMS WHERE deleted = 0 //
CREATE PROCEDURE tblOcorenciaUtilizadorSMS_SelectAllIncludingDeleteds() SELECT * FROM tblOcorenciaUtilizadorSMS //
CREATE PROCEDURE tblOcorenciaUtilizadorSMS_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblOcorenciaUtilizadorSMS WHERE UPD > p_UPD //
CREATE PROCEDURE tblOcorenciaUtilizadorSMS_Insert(IN p_refOcorrencia BIGINT, IN p_refUtilizador BIGINT, IN p_Criacao DATETIME(3), IN p_Envio DATETIME(3), IN p_Assunto TEXT, IN p_Texto TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblOcorenciaUtilizadorSMS (`refOcorrencia`, `refUtilizador`, `Criacao`, `Envio`, `Assunto`, `Texto`, `PC`, `USR`, `deleted`) VALUES (p_refOcorrencia, p_refUtilizador, p_Criacao, p_Envio, p_Assunto, p_Texto, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblOcorenciaUtilizadorSMS_InsertTable(IN p_refOcorrencia BIGINT, IN p_refUtilizador BIGINT, IN p_Criacao DATETIME(3), IN p_Envio DATETIME(3), IN p_Assunto TEXT, IN p_Texto TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblOcorenciaUtilizadorSMS (`refOcorrencia`, `refUtilizador`, `Criacao`, `Envio`, `Assunto`, `Texto`, `PC`, `USR`, `deleted`) VALUES (p_refOcorrencia, p_refUtilizador, p_Criacao, p_Envio, p_Assunto, p_Texto, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblOcorenciaUtilizadorSMS_Update(IN p_ID BIGINT, IN p_refOcorrencia BIGINT, IN p_refUtilizador BIGINT, IN p_Criacao DATETIME(3), IN p_Envio DATETIME(3), IN p_Assunto TEXT, IN p_Texto TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblOcorenciaUtilizadorSMS SET `refOcorrencia` = p_refOcorrencia, `refUtilizador` = p_refUtilizador, `Criacao` = p_Criacao, `Envio` = p_Envio, `Assunto` = p_Assunto, `Texto` = p_Texto, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `OcorenciaUtilizadorSMSID` = p_ID //
CREATE PROCEDURE tblOcorenciaUtilizadorSMS_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblOcorenciaUtilizadorSMS SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `OcorenciaUtilizadorSMSID` = p_ID //
CREATE PROCEDURE tblOcorenciaUtilizadorSMS_Purge(IN p_ID BIGINT) DELETE FROM tblOcorenciaUtilizadorSMS WHERE `OcorenciaUtilizadorSMSID` = p_ID //
CREATE PROCEDURE tblOcorenciaUtilizadorSMS_SelectRowByOcorrencia(IN p_refOcorrencia BIGINT) SELECT * FROM tblOcorenciaUtilizadorSMS WHERE `refOcorrencia` = p_refOcorrencia AND deleted = 0 //
DELIMITER ;
