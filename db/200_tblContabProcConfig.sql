-- tblContabProcConfig: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblContabProcConfig (
  `ContabProcConfigID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `refPlano` BIGINT NOT NULL DEFAULT 0,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblContabProcConfig_Select(IN p_ID BIGINT) SELECT * FROM tblContabProcConfig WHERE `ContabProcConfigID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblContabProcConfig_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblContabProcConfig WHERE `ContabProcConfigID` = p_ID //
CREATE PROCEDURE tblContabProcConfig_SelectAll() SELECT * FROM tblContabProcConfig WHERE deleted = 0 //
CREATE PROCEDURE tblContabProcConfig_SelectAllIncludingDeleteds() SELECT * FROM tblContabProcConfig //
CREATE PROCEDURE tblContabProcConfig_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblContabProcConfig WHERE UPD > p_UPD //
CREATE PROCEDURE tblContabProcConfig_Insert(IN p_refPlano BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblContabProcConfig (`refPlano`, `PC`, `USR`, `deleted`) VALUES (p_refPlano, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblContabProcConfig_InsertTable(IN p_refPlano BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblContabProcConfig (`refPlano`, `PC`, `USR`, `deleted`) VALUES (p_refPlano, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblContabProcConfig_Update(IN p_ID BIGINT, IN p_refPlano BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblContabProcConfig SET `refPlano` = p_refPlano, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `ContabProcConfigID` = p_ID //
CREATE PROCEDURE tblContabProcConfig_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblContabProcConfig SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `ContabProcConfigID` = p_ID //
CREATE PROCEDURE tblContabProcConfig_Purge(IN p_ID BIGINT) DELETE FROM tblContabProcConfig WHERE `ContabProcConfigID` = p_ID //
DELIMITER ;
