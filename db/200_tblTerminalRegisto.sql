-- tblTerminalRegisto: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblTerminalRegisto (
  `TerminalRegistoID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `chave` TEXT NULL,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblTerminalRegisto_Select(IN p_ID BIGINT) SELECT * FROM tblTerminalRegisto WHERE `TerminalRegistoID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblTerminalRegisto_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblTerminalRegisto WHERE `TerminalRegistoID` = p_ID //
CREATE PROCEDURE tblTerminalRegisto_SelectAll() SELECT * FROM tblTerminalRegisto WHERE deleted = 0 //
CREATE PROCEDURE tblTerminalRegisto_SelectAllIncludingDeleteds() SELECT * FROM tblTerminalRegisto //
CREATE PROCEDURE tblTerminalRegisto_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblTerminalRegisto WHERE UPD > p_UPD //
CREATE PROCEDURE tblTerminalRegisto_Insert(IN p_chave TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblTerminalRegisto (`chave`, `PC`, `USR`, `deleted`) VALUES (p_chave, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblTerminalRegisto_InsertTable(IN p_chave TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblTerminalRegisto (`chave`, `PC`, `USR`, `deleted`) VALUES (p_chave, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblTerminalRegisto_Update(IN p_ID BIGINT, IN p_chave TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblTerminalRegisto SET `chave` = p_chave, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `TerminalRegistoID` = p_ID //
CREATE PROCEDURE tblTerminalRegisto_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblTerminalRegisto SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `TerminalRegistoID` = p_ID //
CREATE PROCEDURE tblTerminalRegisto_Purge(IN p_ID BIGINT) DELETE FROM tblTerminalRegisto WHERE `TerminalRegistoID` = p_ID //
DELIMITER ;
