-- tblEscondeRelatorios: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblEscondeRelatorios (
  `EscondeRelatoriosID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `refRelatorio` BIGINT NOT NULL DEFAULT 0,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblEscondeRelatorios_Select(IN p_ID BIGINT) SELECT * FROM tblEscondeRelatorios WHERE `EscondeRelatoriosID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblEscondeRelatorios_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblEscondeRelatorios WHERE `EscondeRelatoriosID` = p_ID //
CREATE PROCEDURE tblEscondeRelatorios_SelectAll() SELECT * FROM tblEscondeRelatorios WHERE deleted = 0 //
CREATE PROCEDURE tblEscondeRelatorios_SelectAllIncludingDeleteds() SELECT * FROM tblEscondeRelatorios //
CREATE PROCEDURE tblEscondeRelatorios_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblEscondeRelatorios WHERE UPD > p_UPD //
CREATE PROCEDURE tblEscondeRelatorios_Insert(IN p_refRelatorio BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblEscondeRelatorios (`refRelatorio`, `PC`, `USR`, `deleted`) VALUES (p_refRelatorio, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblEscondeRelatorios_InsertTable(IN p_refRelatorio BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblEscondeRelatorios (`refRelatorio`, `PC`, `USR`, `deleted`) VALUES (p_refRelatorio, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblEscondeRelatorios_Update(IN p_ID BIGINT, IN p_refRelatorio BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblEscondeRelatorios SET `refRelatorio` = p_refRelatorio, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `EscondeRelatoriosID` = p_ID //
CREATE PROCEDURE tblEscondeRelatorios_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblEscondeRelatorios SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `EscondeRelatoriosID` = p_ID //
CREATE PROCEDURE tblEscondeRelatorios_Purge(IN p_ID BIGINT) DELETE FROM tblEscondeRelatorios WHERE `EscondeRelatoriosID` = p_ID //
DELIMITER ;
