-- tblSectorIRS: IRS sectors that product families belong to; table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblSectorIRS (
  `SectorIRSID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `Nome` TEXT NULL,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblSectorIRS_Select(IN p_ID BIGINT) SELECT * FROM tblSectorIRS WHERE `SectorIRSID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblSectorIRS_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblSectorIRS WHERE `SectorIRSID` = p_ID //
CREATE PROCEDURE tblSectorIRS_SelectAll() SELECT * FROM tblSectorIRS WHERE deleted = 0 //
CREATE PROCEDURE tblSectorIRS_SelectAllIncludingDeleteds() SELECT * FROM tblSectorIRS //
CREATE PROCEDURE tblSectorIRS_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblSectorIRS WHERE UPD > p_UPD //
CREATE PROCEDURE tblSectorIRS_Insert(IN p_Nome TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblSectorIRS (`Nome`, `PC`, `USR`, `deleted`) VALUES (p_Nome, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblSectorIRS_InsertTable(IN p_Nome TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) INSERT INTO tblSectorIRS (`Nome`, `PC`, `USR`, `deleted`) VALUES (p_Nome, p_PC, p_USR, p_deleted) //
CREATE PROCEDURE tblSectorIRS_Update(IN p_ID BIGINT, IN p_Nome TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblSectorIRS SET `Nome` = p_Nome, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `SectorIRSID` = p_ID //
CREATE PROCEDURE tblSectorIRS_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblSectorIRS SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `SectorIRSID` = p_ID //
CREATE PROCEDURE tblSectorIRS_Purge(IN p_ID BIGINT) DELETE FROM tblSectorIRS WHERE `SectorIRSID` = p_ID //
DELIMITER ;
