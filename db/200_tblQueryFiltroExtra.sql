-- tblQueryFiltroExtra: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblQueryFiltroExtra (
  `QueryFiltroExtraID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `refQuery` BIGINT NOT NULL DEFAULT 0,
  `refFiltro` BIGINT NOT NULL DEFAULT 0,
  `Nome` TEXT NULL,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblQueryFiltroExtra_Select(IN p_ID BIGINT) SELECT * FROM tblQueryFiltroExtra WHERE `QueryFiltroExtraID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblQueryFiltroExtra_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblQueryFiltroExtra WHERE `QueryFiltroExtraID` = p_ID //
CREATE PROCEDURE tblQueryFiltroExtra_SelectAll() SELECT * FROM tblQueryFiltroExtra WHERE deleted = 0 //
CREATE PROCEDURE tblQueryFiltroExtra_SelectAllIncludingDeleteds() SELECT * FROM tblQueryFiltroExtra //
CREATE PROCEDURE tblQueryFiltroExtra_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblQueryFiltroExtra WHERE UPD > p_UPD //
CREATE PROCEDURE tblQueryFiltroExtra_Insert(IN p_refQuery BIGINT, IN p_refFiltro BIGINT, IN p_Nome TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblQueryFiltroExtra (`refQuery`, `refFiltro`, `Nome`, `PC`, `USR`, `deleted`) VALUES (p_refQuery, p_refFiltro, p_Nome, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblQueryFiltroExtra_InsertTable(IN p_refQuery BIGINT, IN p_refFiltro BIGINT, IN p_Nome TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblQueryFiltroExtra (`refQuery`, `refFiltro`, `Nome`, `PC`, `USR`, `deleted`) VALUES (p_refQuery, p_refFiltro, p_Nome, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblQueryFiltroExtra_Update(IN p_ID BIGINT, IN p_refQuery BIGINT, IN p_refFiltro BIGINT, IN p_Nome TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblQueryFiltroExtra SET `refQuery` = p_refQuery, `refFiltro` = p_refFiltro, `Nome` = p_Nome, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `QueryFiltroExtraID` = p_ID //
CREATE PROCEDURE tblQueryFiltroExtra_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblQueryFiltroExtra SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `QueryFiltroExtraID` = p_ID //
CREATE PROCEDURE tblQueryFiltroExtra_Purge(IN p_ID BIGINT) DELETE FROM tblQueryFiltroExtra WHERE `QueryFiltroExtraID` = p_ID //
CREATE PROCEDURE tblQueryFiltroExtra_SelectByQuery(IN p_refQuery BIGINT) SELECT * FROM tblQueryFiltroExtra WHERE `refQuery` = p_refQuery AND deleted = 0 //
DELIMITER ;
