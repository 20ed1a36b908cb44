-- tblMensagemDestinatario: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblMensagemDestinatario (
  `HoraRecepcao` DATETIME(3) NOT NULL DEFAULT '1900-01-01',
  `ID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `refDestinatario` BIGINT NOT NULL DEFAULT 0,
  `refMensagemEstado` BIGINT NOT NULL DEFAULT 0,
  `refMensagemID` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblMensagemDestinatario_Select(IN p_ID BIGINT) SELECT * FROM tblMensagemDestinatario WHERE `ID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblMensagemDestinatario_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblMensagemDestinatario WHERE `ID` = p_ID //
CREATE PROCEDURE tblMensagemDestinatario_SelectAll() SELECT * FROM tblMensagemDestinatario WHERE deleted = 0 //
CREATE PROCEDURE tblMensagemDestinatario_SelectAllIncludingDeleteds() SELECT * FROM tblMensagemDestinatario //
CREATE PROCEDURE tblMensagemDestinatario_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblMensagemDestinatario WHERE UPD > p_UPD //
CREATE PROCEDURE tblMensagemDestinatario_Insert(IN p_HoraRecepcao DATETIME(3), IN p_PC BIGINT, IN p_refDestinatario BIGINT, IN p_refMensagemEstado BIGINT, IN p_refMensagemID BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblMensagemDestinatario (`HoraRecepcao`, `PC`, `refDestinatario`, `refMensagemEstado`, `refMensagemID`, `USR`, `deleted`) VALUES (p_HoraRecepcao, p_PC, p_refDestinatario, p_refMensagemEstado, p_refMensagemID, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblMensagemDestinatario_InsertTable(IN p_HoraRecepcao DATETIME(3), IN p_PC BIGINT, IN p_refDestinatario BIGINT, IN p_refMensagemEstado BIGINT, IN p_refMensagemID BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblMensagemDestinatario (`HoraRecepcao`, `PC`, `refDestinatario`, `refMensagemEstado`, `refMensagemID`, `USR`, `deleted`) VALUES (p_HoraRecepcao, p_PC, p_refDestinatario, p_refMensagemEstado, p_refMensagemID, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblMensagemDestinatario_Update(IN p_ID BIGINT, IN p_HoraRecepcao DATETIME(3), IN p_PC BIGINT, IN p_refDestinatario BIGINT, IN p_refMensagemEstado BIGINT, IN p_refMensagemID BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblMensagemDestinatario SET `HoraRecepcao` = p_HoraRecepcao, `PC` = p_PC, `refDestinatario` = p_refDestinatario, `refMensagemEstado` = p_refMensagemEstado, `refMensagemID` = p_refMensagemID, `USR` = p_USR, `deleted` = p_deleted WHERE `ID` = p_ID //
CREATE PROCEDURE tblMensagemDestinatario_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblMensagemDestinatario SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `ID` = p_ID //
CREATE PROCEDURE tblMensagemDestinatario_Purge(IN p_ID BIGINT) DELETE FROM tblMensagemDestinatario WHERE `ID` = p_ID //
CREATE PROCEDURE tblMensagemDestinatario_SelectByDestinatarioID(IN p_DestinatarioID BIGINT) SELECT * FROM tblMensagemDestinatario WHERE `refDestinatario` = p_DestinatarioID AND deleted = 0 //
CREATE PROCEDURE tblMensagemDestinatario_SelectByMensagemID(IN p_MensagemID BIGINT) SELECT * FROM tblMensagemDestinatario WHERE `refMensagemID` = p_MensagemID AND deleted = 0 //
DELIMITER ;
