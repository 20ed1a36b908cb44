-- tblSectorEquitrac: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblSectorEquitrac (
  `SectorEquitracID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `Nome` TEXT NULL,
  `refEntidade` BIGINT NOT NULL DEFAULT 0,
  `Server` TEXT NULL,
  `DatabaseName` TEXT NULL,
  `Username` TEXT NULL,
  `Password` TEXT NULL,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblSectorEquitrac_Select(IN p_ID BIGINT) SELECT * FROM tblSectorEquitrac WHERE `SectorEquitracID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblSectorEquitrac_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblSectorEquitrac WHERE `SectorEquitracID` = p_ID //
CREATE PROCEDURE tblSectorEquitrac_SelectAll() SELECT * FROM tblSectorEquitrac WHERE deleted = 0 //
CREATE PROCEDURE tblSectorEquitrac_SelectAllIncludingDeleteds() SELECT * FROM tblSectorEquitrac //
CREATE PROCEDURE tblSectorEquitrac_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblSectorEquitrac WHERE UPD > p_UPD //
CREATE PROCEDURE tblSectorEquitrac_Insert(IN p_Nome TEXT, IN p_refEntidade BIGINT, IN p_Server TEXT, IN p_DatabaseName TEXT, IN p_Username TEXT, IN p_Password TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblSectorEquitrac (`Nome`, `refEntidade`, `Server`, `DatabaseName`, `Username`, `Password`, `PC`, `USR`, `deleted`) VALUES (p_Nome, p_refEntidade, p_Server, p_DatabaseName, p_Username, p_Password, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblSectorEquitrac_InsertTable(IN p_Nome TEXT, IN p_refEntidade BIGINT, IN p_Server TEXT, IN p_DatabaseName TEXT, IN p_Username TEXT, IN p_Password TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblSectorEquitrac (`Nome`, `refEntidade`, `Server`, `DatabaseName`, `Username`, `Password`, `PC`, `USR`, `deleted`) VALUES (p_Nome, p_refEntidade, p_Server, p_DatabaseName, p_Username, p_Password, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblSectorEquitrac_Update(IN p_ID BIGINT, IN p_Nome TEXT, IN p_refEntidade BIGINT, IN p_Server TEXT, IN p_DatabaseName TEXT, IN p_Username TEXT, IN p_Password TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblSectorEquitrac SET `Nome` = p_Nome, `refEntidade` = p_refEntidade, `Server` = p_Server, `DatabaseName` = p_DatabaseName, `Username` = p_Username, `Password` = p_Password, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `SectorEquitracID` = p_ID //
CREATE PROCEDURE tblSectorEquitrac_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblSectorEquitrac SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `SectorEquitracID` = p_ID //
CREATE PROCEDURE tblSectorEquitrac_Purge(IN p_ID BIGINT) DELETE FROM tblSectorEquitrac WHERE `SectorEquitracID` = p_ID //
DELIMITER ;
