-- tblSMS: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblSMS (
  `SMSID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `Assunto` TEXT NULL,
  `Text` TEXT NULL,
  `Destinatario` TEXT NULL,
  `Numero` TEXT NULL,
  `Tipo` TEXT NULL,
  `NotificacaoTipos` INT NOT NULL DEFAULT 0,
  `Aprovada` TINYINT(1) NOT NULL DEFAULT 0,
  `Enviada` TINYINT(1) NOT NULL DEFAULT 0,
  `Cancelada` TINYINT(1) NOT NULL DEFAULT 0,
  `DataCriacao` DATETIME(3) NOT NULL DEFAULT '1900-01-01',
  `DataAprovacao` DATETIME(3) NOT NULL DEFAULT '1900-01-01',
  `DataEnvio` DATETIME(3) NOT NULL DEFAULT '1900-01-01',
  `refOperador` BIGINT NOT NULL DEFAULT 0,
  `refUtilizador` BIGINT NOT NULL DEFAULT 0,
  `Email` TEXT NULL,
  `Anexo` LONGBLOB NULL,
  `AnexoNome` TEXT NULL,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblSMS_Select(IN p_ID BIGINT) SELECT * FROM tblSMS WHERE `SMSID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblSMS_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblSMS WHERE `SMSID` = p_ID //
CREATE PROCEDURE tblSMS_SelectAll() SELECT * FROM tblSMS WHERE deleted = 0 //
CREATE PROCEDURE tblSMS_SelectAllIncludingDeleteds() SELECT * FROM tblSMS //
CREATE PROCEDURE tblSMS_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblSMS WHERE UPD > p_UPD //
CREATE PROCEDURE tblSMS_Insert(IN p_Assunto TEXT, IN p_Text TEXT, IN p_Destinatario TEXT, IN p_Numero TEXT, IN p_Tipo TEXT, IN p_NotificacaoTipos INT, IN p_Aprovada TINYINT(1), IN p_Enviada TINYINT(1), IN p_Cancelada TINYINT(1), IN p_DataCriacao DATETIME(3), IN p_DataAprovacao DATETIME(3), IN p_DataEnvio DATETIME(3), IN p_refOperador BIGINT, IN p_refUtilizador BIGINT, IN p_Email TEXT, IN p_Anexo LONGBLOB, IN p_AnexoNome TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblSMS (`Assunto`, `Text`, `Destinatario`, `Numero`, `Tipo`, `NotificacaoTipos`, `Aprovada`, `Enviada`, `Cancelada`, `DataCriacao`, `DataAprovacao`, `DataEnvio`, `refOperador`, `refUtilizador`, `Email`, `Anexo`, `AnexoNome`, `PC`, `USR`, `deleted`) VALUES (p_Assunto, p_Text, p_Destinatario, p_Numero, p_Tipo, p_NotificacaoTipos, p_Aprovada, p_Enviada, p_Cancelada, p_DataCriacao, p_DataAprovacao, p_DataEnvio, p_refOperador, p_refUtilizador, p_Email, p_Anexo, p_AnexoNome, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblSMS_InsertTable(IN p_Assunto TEXT, IN p_Text TEXT, IN p_Destinatario TEXT, IN p_Numero TEXT, IN p_Tipo TEXT, IN p_NotificacaoTipos INT, IN p_Aprovada TINYINT(1), IN p_Enviada TINYINT(1), IN p_Cancelada TINYINT(1), IN p_DataCriacao DATETIME(3), IN p_DataAprovacao DATETIME(3), IN p_DataEnvio DATETIME(3), IN p_refOperador BIGINT, IN p_refUtilizador BIGINT, IN p_Email TEXT, IN p_Anexo LONGBLOB, IN p_AnexoNome TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblSMS (`Assunto`, `Text`, `Destinatario`, `Numero`, `Tipo`, `NotificacaoTipos`, `Aprovada`, `Enviada`, `Cancelada`, `DataCriacao`, `DataAprovacao`, `DataEnvio`, `refOperador`, `refUtilizador`, `Email`, `Anexo`, `AnexoNome`, `PC`, `USR`, `deleted`) VALUES (p_Assunto, p_Text, p_Destinatario, p_Numero, p_Tipo, p_NotificacaoTipos, p_Aprovada, p_Enviada, p_Cancelada, p_DataCriacao, p_DataAprovacao, p_DataEnvio, p_refOperador, p_refUtilizador, p_Email, p_Anexo, p_AnexoNome, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblSMS_Update(IN p_ID BIGINT, IN p_Assunto TEXT, IN p_Text TEXT, IN p_Destinatario TEXT, IN p_Numero TEXT, IN p_Tipo TEXT, IN p_NotificacaoTipos INT, IN p_Aprovada TINYINT(1), IN p_Enviada TINYINT(1), IN p_Cancelada TINYINT(1), IN p_DataCriacao DATETIME(3), IN p_DataAprovacao DATETIME(3), IN p_DataEnvio DATETIME(3), IN p_refOperador BIGINT, IN p_refUtilizador BIGINT, IN p_Email TEXT, IN p_Anexo LONGBLOB, IN p_AnexoNome TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblSMS SET `Assunto` = p_Assunto, `Text` = p_Text, `Destinatario` = p_Destinatario, `Numero` = p_Numero, `Tipo` = p_Tipo, `NotificacaoTipos` = p_NotificacaoTipos, `Aprovada` = p_Aprovada, `Enviada` = p_Enviada, `Cancelada` = p_Cancelada, `DataCriacao` = p_DataCriacao, `DataAprovacao` = p_DataAprovacao, `DataEnvio` = p_DataEnvio, `refOperador` = p_refOperador, `refUtilizador` = p_refUtilizador, `Email` = p_Email, `Anexo` = p_Anexo, `AnexoNome` = p_AnexoNome, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `SMSID` = p_ID //
CREATE PROCEDURE tblSMS_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblSMS SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `SMSID` = p_ID //
CREATE PROCEDURE tblSMS_Purge(IN p_ID BIGINT) DELETE FROM tblSMS WHERE `SMSID` = p_ID //
CREATE PROCEDURE tblSMS_SelectRowByDatasTipo(IN p_Inicio DATETIME(3), IN p_Fim DATETIME(3), IN p_Tipo TEXT) SELECT * FROM tblSMS WHERE `DataCriacao` BETWEEN p_Inicio AND p_Fim AND (p_Tipo = '' OR `Tipo` = p_Tipo) AND deleted = 0 ORDER BY `DataCriacao` //
CREATE PROCEDURE tblSMS_SelectRowByDatasOperador(IN p_Inicio DATETIME(3), IN p_Fim DATETIME(3), IN p_refOperador BIGINT) SELECT * FROM tblSMS WHERE `DataCriacao` BETWEEN p_Inicio AND p_Fim AND (p_refOperador = 0 OR `refOperador` = p_refOperador) AND deleted = 0 ORDER BY `DataCriacao` //
DELIMITER ;
