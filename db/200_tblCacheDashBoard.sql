-- tblCacheDashBoard: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblCacheDashBoard (
  `ID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `Tipo` INT NOT NULL DEFAULT 0,
  `Value` TEXT NULL,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `USR` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblCacheDashBoard_Select(IN p_ID BIGINT) SELECT * FROM tblCacheDashBoard WHERE `ID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblCacheDashBoard_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblCacheDashBoard WHERE `ID` = p_ID //
CREATE PROCEDURE tblCacheDashBoard_SelectAll() SELECT * FROM tblCacheDashBoard WHERE deleted = 0 //
CREATE PROCEDURE tblCacheDashBoard_SelectAllIncludingDeleteds() SELECT * FROM tblCacheDashBoard //
CREATE PROCEDURE tblCacheDashBoard_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblCacheDashBoard WHERE UPD > p_UPD //
CREATE PROCEDURE tblCacheDashBoard_Insert(IN p_Tipo INT, IN p_Value TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblCacheDashBoard (`Tipo`, `Value`, `PC`, `USR`, `deleted`) VALUES (p_Tipo, p_Value, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblCacheDashBoard_InsertTable(IN p_Tipo INT, IN p_Value TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblCacheDashBoard (`Tipo`, `Value`, `PC`, `USR`, `deleted`) VALUES (p_Tipo, p_Value, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblCacheDashBoard_Update(IN p_ID BIGINT, IN p_Tipo INT, IN p_Value TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblCacheDashBoard SET `Tipo` = p_Tipo, `Value` = p_Value, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `ID` = p_ID //
CREATE PROCEDURE tblCacheDashBoard_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblCacheDashBoard SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `ID` = p_ID //
CREATE PROCEDURE tblCacheDashBoard_Purge(IN p_ID BIGINT) DELETE FROM tblCacheDashBoard WHERE `ID` = p_ID //
CREATE PROCEDURE tblCacheDashBoard_SelectByTipo(IN p_Tipo INT) SELECT * FROM tblCacheDashBoard WHERE deleted = 0 AND Tipo = p_Tipo //
DELIMITER ;
