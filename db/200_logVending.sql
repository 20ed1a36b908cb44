-- logVending: the log of the vending machines and copiers (an event with its date and machine) (table and procedures; see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE logVending (
  `logVendingID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `refVending` BIGINT NOT NULL DEFAULT 0,
  `Data` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3),
  `Evento` TEXT NULL,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `USR` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE logVending_Select(IN p_ID BIGINT) SELECT * FROM logVending WHERE `logVendingID` = p_ID AND deleted = 0 //
CREATE PROCEDURE logVending_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM logVending WHERE `logVendingID` = p_ID //
CREATE PROCEDURE logVending_SelectAll() SELECT * FROM logVending WHERE deleted = 0 //
CREATE PROCEDURE logVending_SelectAllIncludingDeleteds() SELECT * FROM logVending //
CREATE PROCEDURE logVending_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM logVending WHERE UPD > p_UPD //
CREATE PROCEDURE logVending_Insert(IN p_refVending BIGINT, IN p_Data DATETIME(3), IN p_Evento TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO logVending (`refVending`, `Data`, `Evento`, `PC`, `USR`, `deleted`) VALUES (p_refVending, p_Data, p_Evento, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE logVending_InsertTable(IN p_refVending BIGINT, IN p_Data DATETIME(3), IN p_Evento TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO logVending (`refVending`, `Data`, `Evento`, `PC`, `USR`, `deleted`) VALUES (p_refVending, p_Data, p_Evento, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE logVending_Update(IN p_ID BIGINT, IN p_refVending BIGINT, IN p_Data DATETIME(3), IN p_Evento TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE logVending SET `refVending` = p_refVending, `Data` = p_Data, `Evento` = p_Evento, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `logVendingID` = p_ID //
CREATE PROCEDURE logVending_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE logVending SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `logVendingID` = p_ID //
CREATE PROCEDURE logVending_Purge(IN p_ID BIGINT) DELETE FROM logVending WHERE `logVendingID` = p_ID //
DELIMITER ;
