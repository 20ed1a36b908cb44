-- tblRelatorioFiltroExtra: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblRelatorioFiltroExtra (
  `RelatorioFiltroExtraID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `refRelatorio` BIGINT NOT NULL DEFAULT 0,
  `refQueryExtra` BIGINT NOT NULL DEFAULT 0,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblRelatorioFiltroExtra_Select(IN p_ID BIGINT) SELECT * FROM tblRelatorioFiltroExtra WHERE `RelatorioFiltroExtraID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblRelatorioFiltroExtra_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblRelatorioFiltroExtra WHERE `RelatorioFiltroExtraID` = p_ID //
CREATE PROCEDURE tblRelatorioFiltroExtra_SelectAll() SELECT * FROM tblRelatorioFiltroExtra WHERE deleted = 0 //
CREATE PROCEDURE tblRelatorioFiltroExtra_SelectAllIncludingDeleteds() SELECT * FROM tblRelatorioFiltroExtra //
CREATE PROCEDURE tblRelatorioFiltroExtra_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblRelatorioFiltroExtra WHERE UPD > p_UPD //
CREATE PROCEDURE tblRelatorioFiltroExtra_Insert(IN p_refRelatorio BIGINT, IN p_refQueryExtra BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblRelatorioFiltroExtra (`refRelatorio`, `refQueryExtra`, `PC`, `USR`, `deleted`) VALUES (p_refRelatorio, p_refQueryExtra, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblRelatorioFiltroExtra_InsertTable(IN p_refRelatorio BIGINT, IN p_refQueryExtra BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblRelatorioFiltroExtra (`refRelatorio`, `refQueryExtra`, `PC`, `USR`, `deleted`) VALUES (p_refRelatorio, p_refQueryExtra, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblRelatorioFiltroExtra_Update(IN p_ID BIGINT, IN p_refRelatorio BIGINT, IN p_refQueryExtra BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblRelatorioFiltroExtra SET `refRelatorio` = p_refRelatorio, `refQueryExtra` = p_refQueryExtra, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `RelatorioFiltroExtraID` = p_ID //
CREATE PROCEDURE tblRelatorioFiltroExtra_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblRelatorioFiltroExtra SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `RelatorioFiltroExtraID` = p_ID //
CREATE PROCEDURE tblRelatorioFiltroExtra_Purge(IN p_ID BIGINT) DELETE FROM tblRelatorioFiltroExtra WHERE `RelatorioFiltroExtraID` = p_ID //
CREATE PROCEDURE tblRelatorioFiltroExtra_SelectByrefRelatorio(IN p_refRelatorio BIGINT) SELECT * FROM tblRelatorioFiltroExtra WHERE `refRelatorio` = p_refRelatorio AND deleted = 0 //
DELIMITER ;
