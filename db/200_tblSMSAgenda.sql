-- tblSMSAgenda: SMS/e-mail schedules: the event kind (TipoSMS) that sends a message type to the schedule's recipient sets (tblUtilizadoresConjunto) (table and procedures; see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblSMSAgenda (
  `ID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `Tipo` INT NOT NULL DEFAULT 0,
  `refSMSMensagemTipo` BIGINT NOT NULL DEFAULT 0,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `USR` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblSMSAgenda_Select(IN p_ID BIGINT) SELECT * FROM tblSMSAgenda WHERE `ID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblSMSAgenda_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblSMSAgenda WHERE `ID` = p_ID //
CREATE PROCEDURE tblSMSAgenda_SelectAll() SELECT * FROM tblSMSAgenda WHERE deleted = 0 //
CREATE PROCEDURE tblSMSAgenda_SelectAllIncludingDeleteds() SELECT * FROM tblSMSAgenda //
CREATE PROCEDURE tblSMSAgenda_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblSMSAgenda WHERE UPD > p_UPD //
CREATE PROCEDURE tblSMSAgenda_Insert(IN p_Tipo INT, IN p_refSMSMensagemTipo BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblSMSAgenda (`Tipo`, `refSMSMensagemTipo`, `PC`, `USR`, `deleted`) VALUES (p_Tipo, p_refSMSMensagemTipo, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblSMSAgenda_InsertTable(IN p_Tipo INT, IN p_refSMSMensagemTipo BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) INSERT INTO tblSMSAgenda (`Tipo`, `refSMSMensagemTipo`, `PC`, `USR`, `deleted`) VALUES (p_Tipo, p_refSMSMensagemTipo, p_PC, p_USR, p_deleted) //
CREATE PROCEDURE tblSMSAgenda_Update(IN p_ID BIGINT, IN p_Tipo INT, IN p_refSMSMensagemTipo BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblSMSAgenda SET `Tipo` = p_Tipo, `refSMSMensagemTipo` = p_refSMSMensagemTipo, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `ID` = p_ID //
CREATE PROCEDURE tblSMSAgenda_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblSMSAgenda SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `ID` = p_ID //
CREATE PROCEDURE tblSMSAgenda_Purge(IN p_ID BIGINT) DELETE FROM tblSMSAgenda WHERE `ID` = p_ID //
DELIMITER ;
