-- corFeriado: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE corFeriado (
  `Data` DATETIME(3) NOT NULL DEFAULT '1900-01-01',
  `FeriadoID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `Nome` TEXT NULL,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE corFeriado_Select(IN p_ID BIGINT) SELECT * FROM corFeriado WHERE `FeriadoID` = p_ID AND deleted = 0 //
CREATE PROCEDURE corFeriado_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM corFeriado WHERE `FeriadoID` = p_ID //
CREATE PROCEDURE corFeriado_SelectAll() SELECT * FROM corFeriado WHERE deleted = 0 //
CREATE PROCEDURE corFeriado_SelectAllIncludingDeleteds() SELECT * FROM corFeriado //
CREATE PROCEDURE corFeriado_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM corFeriado WHERE UPD > p_UPD //
CREATE PROCEDURE corFeriado_Insert(IN p_Data DATETIME(3), IN p_Nome TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO corFeriado (`Data`, `Nome`, `PC`, `USR`, `deleted`) VALUES (p_Data, p_Nome, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE corFeriado_InsertTable(IN p_Data DATETIME(3), IN p_Nome TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO corFeriado (`Data`, `Nome`, `PC`, `USR`, `deleted`) VALUES (p_Data, p_Nome, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE corFeriado_Update(IN p_ID BIGINT, IN p_Data DATETIME(3), IN p_Nome TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE corFeriado SET `Data` = p_Data, `Nome` = p_Nome, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `FeriadoID` = p_ID //
CREATE PROCEDURE corFeriado_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE corFeriado SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `FeriadoID` = p_ID //
CREATE PROCEDURE corFeriado_Purge(IN p_ID BIGINT) DELETE FROM corFeriado WHERE `FeriadoID` = p_ID //
DELIMITER ;
