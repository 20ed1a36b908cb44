-- tblRelatorioLocal: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblRelatorioLocal (
  `RelatorioLocalID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `Local` TEXT NULL,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblRelatorioLocal_Select(IN p_ID BIGINT) SELECT * FROM tblRelatorioLocal WHERE `RelatorioLocalID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblRelatorioLocal_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblRelatorioLocal WHERE `RelatorioLocalID` = p_ID //
CREATE PROCEDURE tblRelatorioLocal_SelectAll() SELECT * FROM tblRelatorioLocal WHERE deleted = 0 //
CREATE PROCEDURE tblRelatorioLocal_SelectAllIncludingDeleteds() SELECT * FROM tblRelatorioLocal //
CREATE PROCEDURE tblRelatorioLocal_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblRelatorioLocal WHERE UPD > p_UPD //
CREATE PROCEDURE tblRelatorioLocal_Insert(IN p_Local TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblRelatorioLocal (`Local`, `PC`, `USR`, `deleted`) VALUES (p_Local, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblRelatorioLocal_InsertTable(IN p_Local TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblRelatorioLocal (`Local`, `PC`, `USR`, `deleted`) VALUES (p_Local, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblRelatorioLocal_Update(IN p_ID BIGINT, IN p_Local TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblRelatorioLocal SET `Local` = p_Local, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `RelatorioLocalID` = p_ID //
CREATE PROCEDURE tblRelatorioLocal_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblRelatorioLocal SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `RelatorioLocalID` = p_ID //
CREATE PROCEDURE tblRelatorioLocal_Purge(IN p_ID BIGINT) DELETE FROM tblRelatorioLocal WHERE `RelatorioLocalID` = p_ID //
DELIMITER ;
