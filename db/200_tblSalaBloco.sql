-- tblSalaBloco: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblSalaBloco (
  `SalaBlocoID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `ExternalID` TEXT NULL,
  `Nome` TEXT NULL,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0,
  `refAcessoLocal` BIGINT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblSalaBloco_Select(IN p_ID BIGINT) SELECT * FROM tblSalaBloco WHERE `SalaBlocoID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblSalaBloco_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblSalaBloco WHERE `SalaBlocoID` = p_ID //
CREATE PROCEDURE tblSalaBloco_SelectAll() SELECT * FROM tblSalaBloco WHERE deleted = 0 //
CREATE PROCEDURE tblSalaBloco_SelectAllIncludingDeleteds() SELECT * FROM tblSalaBloco //
CREATE PROCEDURE tblSalaBloco_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblSalaBloco WHERE UPD > p_UPD //
CREATE PROCEDURE tblSalaBloco_Insert(IN p_ExternalID TEXT, IN p_Nome TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT, IN p_refAcessoLocal BIGINT) BEGIN INSERT INTO tblSalaBloco (`ExternalID`, `Nome`, `PC`, `USR`, `deleted`, `refAcessoLocal`) VALUES (p_ExternalID, p_Nome, p_PC, p_USR, p_deleted, p_refAcessoLocal); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblSalaBloco_InsertTable(IN p_ExternalID TEXT, IN p_Nome TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT, IN p_refAcessoLocal BIGINT) BEGIN INSERT INTO tblSalaBloco (`ExternalID`, `Nome`, `PC`, `USR`, `deleted`, `refAcessoLocal`) VALUES (p_ExternalID, p_Nome, p_PC, p_USR, p_deleted, p_refAcessoLocal); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblSalaBloco_Update(IN p_ID BIGINT, IN p_ExternalID TEXT, IN p_Nome TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT, IN p_refAcessoLocal BIGINT) UPDATE tblSalaBloco SET `ExternalID` = p_ExternalID, `Nome` = p_Nome, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted, `refAcessoLocal` = p_refAcessoLocal WHERE `SalaBlocoID` = p_ID //
CREATE PROCEDURE tblSalaBloco_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblSalaBloco SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `SalaBlocoID` = p_ID //
CREATE PROCEDURE tblSalaBloco_Purge(IN p_ID BIGINT) DELETE FROM tblSalaBloco WHERE `SalaBlocoID` = p_ID //
CREATE PROCEDURE tblSalaBloco_SelectRowByExternalID(IN p_ExternalID TEXT) SELECT * FROM tblSalaBloco WHERE `ExternalID` = p_ExternalID AND deleted = 0 //
DELIMITER ;
