-- tblBMensagemTerminal: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblBMensagemTerminal (
  `BMensagemTerminalID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `refMensagem` BIGINT NOT NULL DEFAULT 0,
  `refTerminal` BIGINT NOT NULL DEFAULT 0,
  `Status` INT NOT NULL DEFAULT 0,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `USR` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblBMensagemTerminal_Select(IN p_ID BIGINT) SELECT * FROM tblBMensagemTerminal WHERE `BMensagemTerminalID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblBMensagemTerminal_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblBMensagemTerminal WHERE `BMensagemTerminalID` = p_ID //
CREATE PROCEDURE tblBMensagemTerminal_SelectAll() SELECT * FROM tblBMensagemTerminal WHERE deleted = 0 //
CREATE PROCEDURE tblBMensagemTerminal_SelectAllIncludingDeleteds() SELECT * FROM tblBMensagemTerminal //
CREATE PROCEDURE tblBMensagemTerminal_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblBMensagemTerminal WHERE UPD > p_UPD //
CREATE PROCEDURE tblBMensagemTerminal_Insert(IN p_refMensagem BIGINT, IN p_refTerminal BIGINT, IN p_Status INT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblBMensagemTerminal (`refMensagem`, `refTerminal`, `Status`, `PC`, `USR`, `deleted`) VALUES (p_refMensagem, p_refTerminal, p_Status, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblBMensagemTerminal_InsertTable(IN p_refMensagem BIGINT, IN p_refTerminal BIGINT, IN p_Status INT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblBMensagemTerminal (`refMensagem`, `refTerminal`, `Status`, `PC`, `USR`, `deleted`) VALUES (p_refMensagem, p_refTerminal, p_Status, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblBMensagemTerminal_Update(IN p_ID BIGINT, IN p_refMensagem BIGINT, IN p_refTerminal BIGINT, IN p_Status INT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblBMensagemTerminal SET `refMensagem` = p_refMensagem, `refTerminal` = p_refTerminal, `Status` = p_Status, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `BMensagemTerminalID` = p_ID //
CREATE PROCEDURE tblBMensagemTerminal_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblBMensagemTerminal SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `BMensagemTerminalID` = p_ID //
CREATE PROCEDURE tblBMensagemTerminal_Purge(IN p_ID BIGINT) DELETE FROM tblBMensagemTerminal WHERE `BMensagemTerminalID` = p_ID //
CREATE PROCEDURE tblBMensagemTerminal_SelectRowByMensagem(IN p_MensagemID BIGINT) SELECT * FROM tblBMensagemTerminal WHERE `refMensagem` = p_MensagemID AND deleted = 0 //
CREATE PROCEDURE tblBMensagemTerminal_SelectByDataActual(IN p_Data DATETIME(3)) SELECT t.* FROM tblBMensagemTerminal t JOIN tblBMensagem m ON m.`BMensagemID` = t.`refMensagem` AND m.deleted = 0 WHERE t.deleted = 0 AND m.`DataInicio` <= p_Data AND m.`DataFim` >= p_Data ORDER BY t.`BMensagemTerminalID` //
CREATE PROCEDURE tblBMensagemTerminal_SelectByStatus(IN p_Status INT) SELECT * FROM tblBMensagemTerminal WHERE `Status` = p_Status AND deleted = 0 ORDER BY `BMensagemTerminalID` //
CREATE PROCEDURE tblBMensagemTerminal_UpdateTerminalByStatus(IN p_refTerminal BIGINT, IN p_Status INT) UPDATE tblBMensagemTerminal SET `Status` = p_Status WHERE `refTerminal` = p_refTerminal AND deleted = 0 //
DELIMITER ;
