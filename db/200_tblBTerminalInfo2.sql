-- tblBTerminalInfo2: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblBTerminalInfo2 (
  `BTerminalInfo2ID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `refTerminal` BIGINT NOT NULL DEFAULT 0,
  `Online` TINYINT(1) NOT NULL DEFAULT 0,
  `Enviado` INT NOT NULL DEFAULT 0,
  `Obs` TEXT NULL,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `USR` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblBTerminalInfo2_Select(IN p_ID BIGINT) SELECT * FROM tblBTerminalInfo2 WHERE `BTerminalInfo2ID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblBTerminalInfo2_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblBTerminalInfo2 WHERE `BTerminalInfo2ID` = p_ID //
CREATE PROCEDURE tblBTerminalInfo2_SelectAll() SELECT * FROM tblBTerminalInfo2 WHERE deleted = 0 //
CREATE PROCEDURE tblBTerminalInfo2_SelectAllIncludingDeleteds() SELECT * FROM tblBTerminalInfo2 //
CREATE PROCEDURE tblBTerminalInfo2_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblBTerminalInfo2 WHERE UPD > p_UPD //
CREATE PROCEDURE tblBTerminalInfo2_Insert(IN p_refTerminal BIGINT, IN p_Online TINYINT(1), IN p_Enviado INT, IN p_Obs TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblBTerminalInfo2 (`refTerminal`, `Online`, `Enviado`, `Obs`, `PC`, `USR`, `deleted`) VALUES (p_refTerminal, p_Online, p_Enviado, p_Obs, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblBTerminalInfo2_InsertTable(IN p_refTerminal BIGINT, IN p_Online TINYINT(1), IN p_Enviado INT, IN p_Obs TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblBTerminalInfo2 (`refTerminal`, `Online`, `Enviado`, `Obs`, `PC`, `USR`, `deleted`) VALUES (p_refTerminal, p_Online, p_Enviado, p_Obs, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblBTerminalInfo2_Update(IN p_ID BIGINT, IN p_refTerminal BIGINT, IN p_Online TINYINT(1), IN p_Enviado INT, IN p_Obs TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblBTerminalInfo2 SET `refTerminal` = p_refTerminal, `Online` = p_Online, `Enviado` = p_Enviado, `Obs` = p_Obs, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `BTerminalInfo2ID` = p_ID //
CREATE PROCEDURE tblBTerminalInfo2_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblBTerminalInfo2 SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `BTerminalInfo2ID` = p_ID //
CREATE PROCEDURE tblBTerminalInfo2_Purge(IN p_ID BIGINT) DELETE FROM tblBTerminalInfo2 WHERE `BTerminalInfo2ID` = p_ID //
CREATE PROCEDURE tblBTerminalInfo2_SelectByTerminal(IN p_refTerminal BIGINT) SELECT * FROM tblBTerminalInfo2 WHERE `refTerminal` = p_refTerminal AND deleted = 0 ORDER BY `BTerminalInfo2ID` //
DELIMITER ;
