-- tblTerminalTPA: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblTerminalTPA (
  `TerminalTPAID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `Nome` TEXT NULL,
  `refPlano` BIGINT NOT NULL DEFAULT 0,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblTerminalTPA_Select(IN p_ID BIGINT) SELECT * FROM tblTerminalTPA WHERE `TerminalTPAID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblTerminalTPA_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblTerminalTPA WHERE `TerminalTPAID` = p_ID //
CREATE PROCEDURE tblTerminalTPA_SelectAll() SELECT * FROM tblTerminalTPA WHERE deleted = 0 //
CREATE PROCEDURE tblTerminalTPA_SelectAllIncludingDeleteds() SELECT * FROM tblTerminalTPA //
CREATE PROCEDURE tblTerminalTPA_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblTerminalTPA WHERE UPD > p_UPD //
CREATE PROCEDURE tblTerminalTPA_Insert(IN p_Nome TEXT, IN p_refPlano BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblTerminalTPA (`Nome`, `refPlano`, `PC`, `USR`, `deleted`) VALUES (p_Nome, p_refPlano, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblTerminalTPA_InsertTable(IN p_Nome TEXT, IN p_refPlano BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblTerminalTPA (`Nome`, `refPlano`, `PC`, `USR`, `deleted`) VALUES (p_Nome, p_refPlano, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblTerminalTPA_Update(IN p_ID BIGINT, IN p_Nome TEXT, IN p_refPlano BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblTerminalTPA SET `Nome` = p_Nome, `refPlano` = p_refPlano, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `TerminalTPAID` = p_ID //
CREATE PROCEDURE tblTerminalTPA_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblTerminalTPA SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `TerminalTPAID` = p_ID //
CREATE PROCEDURE tblTerminalTPA_Purge(IN p_ID BIGINT) DELETE FROM tblTerminalTPA WHERE `TerminalTPAID` = p_ID //
CREATE PROCEDURE tblTerminalTPA_SelectByPosto(IN p_refPosto BIGINT) SELECT t.* FROM tblTerminalTPA t JOIN tblTerminalTPAPosto p ON p.refTerminalTPA = t.TerminalTPAID AND p.deleted = 0 WHERE p.refPosto = p_refPosto AND t.deleted = 0 ORDER BY t.Nome //
DELIMITER ;
