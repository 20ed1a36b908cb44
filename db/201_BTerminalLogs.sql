-- Biometric terminal lists of the Gestor: every operation asked of a terminal and its connection log, newest first
DELIMITER //
CREATE PROCEDURE tblBTerminalTransfer_SelectByTerminal(IN p_refTerminal BIGINT) SELECT * FROM tblBTerminalTransfer WHERE `refTerminal` = p_refTerminal AND deleted = 0 ORDER BY `BTerminalTransferID` DESC //
CREATE PROCEDURE tblBLogTerminal_SelectByTerminal(IN p_refTerminal BIGINT) SELECT * FROM tblBLogTerminal WHERE `refTerminal` = p_refTerminal AND deleted = 0 ORDER BY `BLogTerminalID` DESC //
DELIMITER ;
