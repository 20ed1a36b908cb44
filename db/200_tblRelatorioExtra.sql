-- tblRelatorioExtra: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblRelatorioExtra (
  `RelatorioExtraID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `refRelatorio` BIGINT NOT NULL DEFAULT 0,
  `refQuery` BIGINT NOT NULL DEFAULT 0,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblRelatorioExtra_Select(IN p_ID BIGINT) SELECT * FROM tblRelatorioExtra WHERE `RelatorioExtraID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblRelatorioExtra_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblRelatorioExtra WHERE `RelatorioExtraID` = p_ID //
CREATE PROCEDURE tblRelatorioExtra_SelectAll() SELECT * FROM tblRelatorioExtra WHERE deleted = 0 //
CREATE PROCEDURE tblRelatorioExtra_SelectAllIncludingDeleteds() SELECT * FROM tblRelatorioExtra //
CREATE PROCEDURE tblRelatorioExtra_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblRelatorioExtra WHERE UPD > p_UPD //
CREATE PROCEDURE tblRelatorioExtra_Insert(IN p_refRelatorio BIGINT, IN p_refQuery BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblRelatorioExtra (`refRelatorio`, `refQuery`, `PC`, `USR`, `deleted`) VALUES (p_refRelatorio, p_refQuery, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblRelatorioExtra_InsertTable(IN p_refRelatorio BIGINT, IN p_refQuery BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblRelatorioExtra (`refRelatorio`, `refQuery`, `PC`, `USR`, `deleted`) VALUES (p_refRelatorio, p_refQuery, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblRelatorioExtra_Update(IN p_ID BIGINT, IN p_refRelatorio BIGINT, IN p_refQuery BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblRelatorioExtra SET `refRelatorio` = p_refRelatorio, `refQuery` = p_refQuery, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `RelatorioExtraID` = p_ID //
CREATE PROCEDURE tblRelatorioExtra_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblRelatorioExtra SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `RelatorioExtraID` = p_ID //
CREATE PROCEDURE tblRelatorioExtra_Purge(IN p_ID BIGINT) DELETE FROM tblRelatorioExtra WHERE `RelatorioExtraID` = p_ID //
CREATE PROCEDURE tblRelatorioExtra_SelectByrefRelatorio(IN p_refRelatorio BIGINT) SELECT * FROM tblRelatorioExtra WHERE `refRelatorio` = p_refRelatorio AND deleted = 0 //
DELIMITER ;
