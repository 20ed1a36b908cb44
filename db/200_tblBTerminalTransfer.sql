-- tblBTerminalTransfer: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblBTerminalTransfer (
  `BTerminalTransferID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `refTerminal` BIGINT NOT NULL DEFAULT 0,
  `refutilizador` BIGINT NOT NULL DEFAULT 0,
  `refFeriado` BIGINT NOT NULL DEFAULT 0,
  `Tipo` INT NOT NULL DEFAULT 0,
  `Prioritario` TINYINT(1) NOT NULL DEFAULT 0,
  `Transferido` INT NOT NULL DEFAULT 0,
  `data` DATETIME(3) NOT NULL DEFAULT '1900-01-01',
  `df` DATETIME(3) NOT NULL DEFAULT '1900-01-01',
  `mascara` INT NOT NULL DEFAULT 0,
  `IDTerminal` BIGINT NOT NULL DEFAULT 0,
  `Info` TEXT NULL,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblBTerminalTransfer_Select(IN p_ID BIGINT) SELECT * FROM tblBTerminalTransfer WHERE `BTerminalTransferID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblBTerminalTransfer_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblBTerminalTransfer WHERE `BTerminalTransferID` = p_ID //
CREATE PROCEDURE tblBTerminalTransfer_SelectAll() SELECT * FROM tblBTerminalTransfer WHERE deleted = 0 //
CREATE PROCEDURE tblBTerminalTransfer_SelectAllIncludingDeleteds() SELECT * FROM tblBTerminalTransfer //
CREATE PROCEDURE tblBTerminalTransfer_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblBTerminalTransfer WHERE UPD > p_UPD //
CREATE PROCEDURE tblBTerminalTransfer_Insert(IN p_refTerminal BIGINT, IN p_refutilizador BIGINT, IN p_refFeriado BIGINT, IN p_Tipo INT, IN p_Prioritario TINYINT(1), IN p_Transferido INT, IN p_data DATETIME(3), IN p_df DATETIME(3), IN p_mascara INT, IN p_IDTerminal BIGINT, IN p_Info TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblBTerminalTransfer (`refTerminal`, `refutilizador`, `refFeriado`, `Tipo`, `Prioritario`, `Transferido`, `data`, `df`, `mascara`, `IDTerminal`, `Info`, `PC`, `USR`, `deleted`) VALUES (p_refTerminal, p_refutilizador, p_refFeriado, p_Tipo, p_Prioritario, p_Transferido, p_data, p_df, p_mascara, p_IDTerminal, p_Info, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblBTerminalTransfer_InsertTable(IN p_refTerminal BIGINT, IN p_refutilizador BIGINT, IN p_refFeriado BIGINT, IN p_Tipo INT, IN p_Prioritario TINYINT(1), IN p_Transferido INT, IN p_data DATETIME(3), IN p_df DATETIME(3), IN p_mascara INT, IN p_IDTerminal BIGINT, IN p_Info TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblBTerminalTransfer (`refTerminal`, `refutilizador`, `refFeriado`, `Tipo`, `Prioritario`, `Transferido`, `data`, `df`, `mascara`, `IDTerminal`, `Info`, `PC`, `USR`, `deleted`) VALUES (p_refTerminal, p_refutilizador, p_refFeriado, p_Tipo, p_Prioritario, p_Transferido, p_data, p_df, p_mascara, p_IDTerminal, p_Info, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblBTerminalTransfer_Update(IN p_ID BIGINT, IN p_refTerminal BIGINT, IN p_refutilizador BIGINT, IN p_refFeriado BIGINT, IN p_Tipo INT, IN p_Prioritario TINYINT(1), IN p_Transferido INT, IN p_data DATETIME(3), IN p_df DATETIME(3), IN p_mascara INT, IN p_IDTerminal BIGINT, IN p_Info TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblBTerminalTransfer SET `refTerminal` = p_refTerminal, `refutilizador` = p_refutilizador, `refFeriado` = p_refFeriado, `Tipo` = p_Tipo, `Prioritario` = p_Prioritario, `Transferido` = p_Transferido, `data` = p_data, `df` = p_df, `mascara` = p_mascara, `IDTerminal` = p_IDTerminal, `Info` = p_Info, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `BTerminalTransferID` = p_ID //
CREATE PROCEDURE tblBTerminalTransfer_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblBTerminalTransfer SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `BTerminalTransferID` = p_ID //
CREATE PROCEDURE tblBTerminalTransfer_Purge(IN p_ID BIGINT) DELETE FROM tblBTerminalTransfer WHERE `BTerminalTransferID` = p_ID //
CREATE PROCEDURE tblBTerminalTransfer_SelectRowByTerminal(IN p_Terminal BIGINT) SELECT * FROM tblBTerminalTransfer WHERE `refTerminal` = p_Terminal AND `Transferido` = 0 AND deleted = 0 ORDER BY `BTerminalTransferID` //
CREATE PROCEDURE tblBTerminalTransfer_SelectRowByPrioritario() SELECT * FROM tblBTerminalTransfer WHERE `Prioritario` = 1 AND `Transferido` = 0 AND deleted = 0 ORDER BY `BTerminalTransferID` //
CREATE PROCEDURE tblBTerminalTransfer_SelectByUtilizador(IN p_refutilizador BIGINT) SELECT * FROM tblBTerminalTransfer WHERE `refutilizador` = p_refutilizador AND deleted = 0 ORDER BY `refTerminal`, `data` DESC //
CREATE PROCEDURE tblBTerminalTransfer_SelectRowByTerminalUtilizador(IN p_Terminal BIGINT, IN p_qtd INT) SELECT * FROM tblBTerminalTransfer WHERE `refTerminal` = p_Terminal AND `refutilizador` <> 0 AND `Tipo` IN (1, 2, 3, 4, 5) AND `Transferido` = 0 AND deleted = 0 ORDER BY `BTerminalTransferID` LIMIT p_qtd //
CREATE PROCEDURE tblBTerminalTransfer_SelectRowByTerminalTipo(IN p_Terminal BIGINT, IN p_Tipo INT) SELECT * FROM tblBTerminalTransfer WHERE `refTerminal` = p_Terminal AND `Tipo` = p_Tipo AND `Transferido` = 0 AND deleted = 0 ORDER BY `BTerminalTransferID` //
CREATE PROCEDURE tblBTerminalTransfer_SelectRowByTerminalFeriado(IN p_Terminal BIGINT, IN p_qtd INT) SELECT * FROM tblBTerminalTransfer WHERE `refTerminal` = p_Terminal AND `refFeriado` <> 0 AND `Transferido` = 0 AND deleted = 0 ORDER BY `BTerminalTransferID` LIMIT p_qtd //
DELIMITER ;
