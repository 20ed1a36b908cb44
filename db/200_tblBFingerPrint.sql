-- tblBFingerPrint: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblBFingerPrint (
  `BFingerPrintID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `refTerminalTransfer` BIGINT NOT NULL DEFAULT 0,
  `FingerPrint` LONGBLOB NULL,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `USR` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblBFingerPrint_Select(IN p_ID BIGINT) SELECT * FROM tblBFingerPrint WHERE `BFingerPrintID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblBFingerPrint_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblBFingerPrint WHERE `BFingerPrintID` = p_ID //
CREATE PROCEDURE tblBFingerPrint_SelectAll() SELECT * FROM tblBFingerPrint WHERE deleted = 0 //
CREATE PROCEDURE tblBFingerPrint_SelectAllIncludingDeleteds() SELECT * FROM tblBFingerPrint //
CREATE PROCEDURE tblBFingerPrint_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblBFingerPrint WHERE UPD > p_UPD //
CREATE PROCEDURE tblBFingerPrint_Insert(IN p_refTerminalTransfer BIGINT, IN p_FingerPrint LONGBLOB, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblBFingerPrint (`refTerminalTransfer`, `FingerPrint`, `PC`, `USR`, `deleted`) VALUES (p_refTerminalTransfer, p_FingerPrint, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblBFingerPrint_InsertTable(IN p_refTerminalTransfer BIGINT, IN p_FingerPrint LONGBLOB, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblBFingerPrint (`refTerminalTransfer`, `FingerPrint`, `PC`, `USR`, `deleted`) VALUES (p_refTerminalTransfer, p_FingerPrint, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblBFingerPrint_Update(IN p_ID BIGINT, IN p_refTerminalTransfer BIGINT, IN p_FingerPrint LONGBLOB, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblBFingerPrint SET `refTerminalTransfer` = p_refTerminalTransfer, `FingerPrint` = p_FingerPrint, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `BFingerPrintID` = p_ID //
CREATE PROCEDURE tblBFingerPrint_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblBFingerPrint SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `BFingerPrintID` = p_ID //
CREATE PROCEDURE tblBFingerPrint_Purge(IN p_ID BIGINT) DELETE FROM tblBFingerPrint WHERE `BFingerPrintID` = p_ID //
CREATE PROCEDURE tblBFingerPrint_SelectByTransferID(IN p_refTerminalTransfer BIGINT) SELECT * FROM tblBFingerPrint WHERE `refTerminalTransfer` = p_refTerminalTransfer AND deleted = 0 ORDER BY `BFingerPrintID` //
DELIMITER ;
