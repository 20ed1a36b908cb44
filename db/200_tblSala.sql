-- tblSala: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblSala (
  `SalaID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `ExternalID` TEXT NULL,
  `Sala` TEXT NULL,
  `Nome` TEXT NULL,
  `refSalaBloco` BIGINT NOT NULL DEFAULT 0,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblSala_Select(IN p_ID BIGINT) SELECT * FROM tblSala WHERE `SalaID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblSala_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblSala WHERE `SalaID` = p_ID //
CREATE PROCEDURE tblSala_SelectAll() SELECT * FROM tblSala WHERE deleted = 0 //
CREATE PROCEDURE tblSala_SelectAllIncludingDeleteds() SELECT * FROM tblSala //
CREATE PROCEDURE tblSala_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblSala WHERE UPD > p_UPD //
CREATE PROCEDURE tblSala_Insert(IN p_ExternalID TEXT, IN p_Sala TEXT, IN p_Nome TEXT, IN p_refSalaBloco BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblSala (`ExternalID`, `Sala`, `Nome`, `refSalaBloco`, `PC`, `USR`, `deleted`) VALUES (p_ExternalID, p_Sala, p_Nome, p_refSalaBloco, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblSala_InsertTable(IN p_ExternalID TEXT, IN p_Sala TEXT, IN p_Nome TEXT, IN p_refSalaBloco BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblSala (`ExternalID`, `Sala`, `Nome`, `refSalaBloco`, `PC`, `USR`, `deleted`) VALUES (p_ExternalID, p_Sala, p_Nome, p_refSalaBloco, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblSala_Update(IN p_ID BIGINT, IN p_ExternalID TEXT, IN p_Sala TEXT, IN p_Nome TEXT, IN p_refSalaBloco BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblSala SET `ExternalID` = p_ExternalID, `Sala` = p_Sala, `Nome` = p_Nome, `refSalaBloco` = p_refSalaBloco, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `SalaID` = p_ID //
CREATE PROCEDURE tblSala_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblSala SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `SalaID` = p_ID //
CREATE PROCEDURE tblSala_Purge(IN p_ID BIGINT) DELETE FROM tblSala WHERE `SalaID` = p_ID //
CREATE PROCEDURE tblSala_SelectRowByExternalID(IN p_ExternalID TEXT) SELECT * FROM tblSala WHERE `ExternalID` = p_ExternalID AND deleted = 0 //
CREATE PROCEDURE tblSala_SelectRowByBloco(IN p_SalaBlocoID BIGINT) SELECT * FROM tblSala WHERE `refSalaBloco` = p_SalaBlocoID AND deleted = 0 //
CREATE PROCEDURE tblSala_SelectRowByNotBloco() SELECT * FROM tblSala WHERE `refSalaBloco` = 0 AND deleted = 0 //
DELIMITER ;
