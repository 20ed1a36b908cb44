-- tblPIRegra: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblPIRegra (
  `PIRegraID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `Nome` TEXT NULL,
  `Ordem` INT NOT NULL DEFAULT 0,
  `Activa` TINYINT(1) NOT NULL DEFAULT 0,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblPIRegra_Select(IN p_ID BIGINT) SELECT * FROM tblPIRegra WHERE `PIRegraID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblPIRegra_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblPIRegra WHERE `PIRegraID` = p_ID //
CREATE PROCEDURE tblPIRegra_SelectAll() SELECT * FROM tblPIRegra WHERE deleted = 0 //
CREATE PROCEDURE tblPIRegra_SelectAllIncludingDeleteds() SELECT * FROM tblPIRegra //
CREATE PROCEDURE tblPIRegra_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblPIRegra WHERE UPD > p_UPD //
CREATE PROCEDURE tblPIRegra_Insert(IN p_Nome TEXT, IN p_Ordem INT, IN p_Activa TINYINT(1), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblPIRegra (`Nome`, `Ordem`, `Activa`, `PC`, `USR`, `deleted`) VALUES (p_Nome, p_Ordem, p_Activa, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblPIRegra_InsertTable(IN p_Nome TEXT, IN p_Ordem INT, IN p_Activa TINYINT(1), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblPIRegra (`Nome`, `Ordem`, `Activa`, `PC`, `USR`, `deleted`) VALUES (p_Nome, p_Ordem, p_Activa, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblPIRegra_Update(IN p_ID BIGINT, IN p_Nome TEXT, IN p_Ordem INT, IN p_Activa TINYINT(1), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblPIRegra SET `Nome` = p_Nome, `Ordem` = p_Ordem, `Activa` = p_Activa, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `PIRegraID` = p_ID //
CREATE PROCEDURE tblPIRegra_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblPIRegra SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `PIRegraID` = p_ID //
CREATE PROCEDURE tblPIRegra_Purge(IN p_ID BIGINT) DELETE FROM tblPIRegra WHERE `PIRegraID` = p_ID //
DELIMITER ;
