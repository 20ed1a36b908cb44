-- tblSubRelatorio: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblSubRelatorio (
  `SubRelatorioID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `refRelatorio` BIGINT NOT NULL DEFAULT 0,
  `IndexCampo` INT NOT NULL DEFAULT 0,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblSubRelatorio_Select(IN p_ID BIGINT) SELECT * FROM tblSubRelatorio WHERE `SubRelatorioID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblSubRelatorio_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblSubRelatorio WHERE `SubRelatorioID` = p_ID //
CREATE PROCEDURE tblSubRelatorio_SelectAll() SELECT * FROM tblSubRelatorio WHERE deleted = 0 //
CREATE PROCEDURE tblSubRelatorio_SelectAllIncludingDeleteds() SELECT * FROM tblSubRelatorio //
CREATE PROCEDURE tblSubRelatorio_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblSubRelatorio WHERE UPD > p_UPD //
CREATE PROCEDURE tblSubRelatorio_Insert(IN p_refRelatorio BIGINT, IN p_IndexCampo INT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblSubRelatorio (`refRelatorio`, `IndexCampo`, `PC`, `USR`, `deleted`) VALUES (p_refRelatorio, p_IndexCampo, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblSubRelatorio_InsertTable(IN p_refRelatorio BIGINT, IN p_IndexCampo INT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblSubRelatorio (`refRelatorio`, `IndexCampo`, `PC`, `USR`, `deleted`) VALUES (p_refRelatorio, p_IndexCampo, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblSubRelatorio_Update(IN p_ID BIGINT, IN p_refRelatorio BIGINT, IN p_IndexCampo INT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblSubRelatorio SET `refRelatorio` = p_refRelatorio, `IndexCampo` = p_IndexCampo, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `SubRelatorioID` = p_ID //
CREATE PROCEDURE tblSubRelatorio_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblSubRelatorio SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `SubRelatorioID` = p_ID //
CREATE PROCEDURE tblSubRelatorio_Purge(IN p_ID BIGINT) DELETE FROM tblSubRelatorio WHERE `SubRelatorioID` = p_ID //
CREATE PROCEDURE tblSubRelatorio_SelectByRefRelatorio(IN p_refRelatorio BIGINT) SELECT * FROM tblSubRelatorio WHERE `refRelatorio` = p_refRelatorio AND deleted = 0 //
DELIMITER ;
