-- tblSalaBloco: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblSalaBloco (
  `SalaBlocoID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `Nome` TEXT NULL,
  `ExternalID` TEXT NULL,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `USR` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblSalaBloco_Select(IN p_SalaBlocoID BIGINT) SELECT * FROM tblSalaBloco WHERE `SalaBlocoID` = p_SalaBlocoID AND deleted = 0 //
CREATE PROCEDURE tblSalaBloco_SelectIncludingDeleteds(IN p_SalaBlocoID BIGINT) SELECT * FROM tblSalaBloco WHERE `SalaBlocoID` = p_SalaBlocoID //
CREATE PROCEDURE tblSalaBloco_SelectAll() SELECT * FROM tblSalaBloco WHERE deleted = 0 //
CREATE PROCEDURE tblSalaBloco_SelectAllIncludingDeleteds() SELECT * FROM tblSalaBloco //
CREATE PROCEDURE tblSalaBloco_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblSalaBloco WHERE UPD > p_UPD //
CREATE PROCEDURE tblSalaBloco_Insert(IN p_Nome TEXT, IN p_ExternalID TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblSalaBloco (`Nome`, `ExternalID`, `PC`, `USR`, `deleted`) VALUES (p_Nome, p_ExternalID, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblSalaBloco_InsertTable(IN p_Nome TEXT, IN p_ExternalID TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblSalaBloco (`Nome`, `ExternalID`, `PC`, `USR`, `deleted`) VALUES (p_Nome, p_ExternalID, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblSalaBloco_Update(IN p_SalaBlocoID BIGINT, IN p_Nome TEXT, IN p_ExternalID TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblSalaBloco SET `Nome` = p_Nome, `ExternalID` = p_ExternalID, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `SalaBlocoID` = p_SalaBlocoID //
CREATE PROCEDURE tblSalaBloco_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_SalaBlocoID BIGINT) UPDATE tblSalaBloco SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `SalaBlocoID` = p_SalaBlocoID //
CREATE PROCEDURE tblSalaBloco_Purge(IN p_SalaBlocoID BIGINT) DELETE FROM tblSalaBloco WHERE `SalaBlocoID` = p_SalaBlocoID //
CREATE PROCEDURE tblSalaBloco_SelectByExternalID(IN p_ExternalID TEXT) SELECT * FROM tblSalaBloco WHERE deleted = 0 AND ExternalID = p_ExternalID //
DELIMITER ;
