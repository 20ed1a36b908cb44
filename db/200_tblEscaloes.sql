-- tblEscaloes: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblEscaloes (
  `EscalaoID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `ExternalID` TEXT NULL,
  `Nome` TEXT NULL,
  `E360ID` TEXT NULL,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblEscaloes_Select(IN p_ID BIGINT) SELECT * FROM tblEscaloes WHERE `EscalaoID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblEscaloes_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblEscaloes WHERE `EscalaoID` = p_ID //
CREATE PROCEDURE tblEscaloes_SelectAll() SELECT * FROM tblEscaloes WHERE deleted = 0 //
CREATE PROCEDURE tblEscaloes_SelectAllIncludingDeleteds() SELECT * FROM tblEscaloes //
CREATE PROCEDURE tblEscaloes_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblEscaloes WHERE UPD > p_UPD //
CREATE PROCEDURE tblEscaloes_Insert(IN p_ExternalID TEXT, IN p_Nome TEXT, IN p_E360ID TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblEscaloes (`ExternalID`, `Nome`, `E360ID`, `PC`, `USR`, `deleted`) VALUES (p_ExternalID, p_Nome, p_E360ID, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblEscaloes_InsertTable(IN p_ExternalID TEXT, IN p_Nome TEXT, IN p_E360ID TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblEscaloes (`ExternalID`, `Nome`, `E360ID`, `PC`, `USR`, `deleted`) VALUES (p_ExternalID, p_Nome, p_E360ID, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblEscaloes_Update(IN p_ID BIGINT, IN p_ExternalID TEXT, IN p_Nome TEXT, IN p_E360ID TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblEscaloes SET `ExternalID` = p_ExternalID, `Nome` = p_Nome, `E360ID` = p_E360ID, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `EscalaoID` = p_ID //
CREATE PROCEDURE tblEscaloes_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblEscaloes SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `EscalaoID` = p_ID //
CREATE PROCEDURE tblEscaloes_Purge(IN p_ID BIGINT) DELETE FROM tblEscaloes WHERE `EscalaoID` = p_ID //
DELIMITER ;

-- Finders of the business classes (006_QuabeLor/src/Business/Escaloes).
DELIMITER //
CREATE PROCEDURE tblEscaloes_SelectRowByNome(IN p_Nome TEXT) SELECT * FROM tblEscaloes WHERE `Nome` = p_Nome AND deleted = 0 //
CREATE PROCEDURE tblEscaloes_SelectRowByE360ID(IN p_E360ID TEXT) SELECT * FROM tblEscaloes WHERE `E360ID` = p_E360ID AND deleted = 0 //
DELIMITER ;
