-- tblBLogTerminal: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblBLogTerminal (
  `BLogTerminalID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `refTerminal` BIGINT NOT NULL DEFAULT 0,
  `Online` TINYINT(1) NOT NULL DEFAULT 0,
  `Erro` TEXT NULL,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `USR` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblBLogTerminal_Select(IN p_ID BIGINT) SELECT * FROM tblBLogTerminal WHERE `BLogTerminalID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblBLogTerminal_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblBLogTerminal WHERE `BLogTerminalID` = p_ID //
CREATE PROCEDURE tblBLogTerminal_SelectAll() SELECT * FROM tblBLogTerminal WHERE deleted = 0 //
CREATE PROCEDURE tblBLogTerminal_SelectAllIncludingDeleteds() SELECT * FROM tblBLogTerminal //
CREATE PROCEDURE tblBLogTerminal_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblBLogTerminal WHERE UPD > p_UPD //
CREATE PROCEDURE tblBLogTerminal_Insert(IN p_refTerminal BIGINT, IN p_Online TINYINT(1), IN p_Erro TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblBLogTerminal (`refTerminal`, `Online`, `Erro`, `PC`, `USR`, `deleted`) VALUES (p_refTerminal, p_Online, p_Erro, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblBLogTerminal_InsertTable(IN p_refTerminal BIGINT, IN p_Online TINYINT(1), IN p_Erro TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblBLogTerminal (`refTerminal`, `Online`, `Erro`, `PC`, `USR`, `deleted`) VALUES (p_refTerminal, p_Online, p_Erro, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblBLogTerminal_Update(IN p_ID BIGINT, IN p_refTerminal BIGINT, IN p_Online TINYINT(1), IN p_Erro TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblBLogTerminal SET `refTerminal` = p_refTerminal, `Online` = p_Online, `Erro` = p_Erro, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `BLogTerminalID` = p_ID //
CREATE PROCEDURE tblBLogTerminal_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblBLogTerminal SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `BLogTerminalID` = p_ID //
CREATE PROCEDURE tblBLogTerminal_Purge(IN p_ID BIGINT) DELETE FROM tblBLogTerminal WHERE `BLogTerminalID` = p_ID //
CREATE PROCEDURE tblBLogTerminal_SelectLastByTerminal(IN p_refTerminal BIGINT) SELECT * FROM tblBLogTerminal WHERE `refTerminal` = p_refTerminal AND deleted = 0 ORDER BY `BLogTerminalID` DESC LIMIT 1 //
DELIMITER ;
