-- tblTerminalTPAPosto: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblTerminalTPAPosto (
  `TerminalTPAPostoID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `refTerminalTPA` BIGINT NOT NULL DEFAULT 0,
  `refPosto` BIGINT NOT NULL DEFAULT 0,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblTerminalTPAPosto_Select(IN p_ID BIGINT) SELECT * FROM tblTerminalTPAPosto WHERE `TerminalTPAPostoID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblTerminalTPAPosto_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblTerminalTPAPosto WHERE `TerminalTPAPostoID` = p_ID //
CREATE PROCEDURE tblTerminalTPAPosto_SelectAll() SELECT * FROM tblTerminalTPAPosto WHERE deleted = 0 //
CREATE PROCEDURE tblTerminalTPAPosto_SelectAllIncludingDeleteds() SELECT * FROM tblTerminalTPAPosto //
CREATE PROCEDURE tblTerminalTPAPosto_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblTerminalTPAPosto WHERE UPD > p_UPD //
CREATE PROCEDURE tblTerminalTPAPosto_Insert(IN p_refTerminalTPA BIGINT, IN p_refPosto BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblTerminalTPAPosto (`refTerminalTPA`, `refPosto`, `PC`, `USR`, `deleted`) VALUES (p_refTerminalTPA, p_refPosto, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblTerminalTPAPosto_InsertTable(IN p_refTerminalTPA BIGINT, IN p_refPosto BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblTerminalTPAPosto (`refTerminalTPA`, `refPosto`, `PC`, `USR`, `deleted`) VALUES (p_refTerminalTPA, p_refPosto, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblTerminalTPAPosto_Update(IN p_ID BIGINT, IN p_refTerminalTPA BIGINT, IN p_refPosto BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblTerminalTPAPosto SET `refTerminalTPA` = p_refTerminalTPA, `refPosto` = p_refPosto, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `TerminalTPAPostoID` = p_ID //
CREATE PROCEDURE tblTerminalTPAPosto_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblTerminalTPAPosto SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `TerminalTPAPostoID` = p_ID //
CREATE PROCEDURE tblTerminalTPAPosto_Purge(IN p_ID BIGINT) DELETE FROM tblTerminalTPAPosto WHERE `TerminalTPAPostoID` = p_ID //
DELIMITER ;
