-- tblConfigRefeitorioPostoLocal: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblConfigRefeitorioPostoLocal (
  `ConfigRefeitorioPostoLocalID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `refPosto` BIGINT NOT NULL DEFAULT 0,
  `refRefeitorio` BIGINT NOT NULL DEFAULT 0,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblConfigRefeitorioPostoLocal_Select(IN p_ID BIGINT) SELECT * FROM tblConfigRefeitorioPostoLocal WHERE `ConfigRefeitorioPostoLocalID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblConfigRefeitorioPostoLocal_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblConfigRefeitorioPostoLocal WHERE `ConfigRefeitorioPostoLocalID` = p_ID //
CREATE PROCEDURE tblConfigRefeitorioPostoLocal_SelectAll() SELECT * FROM tblConfigRefeitorioPostoLocal WHERE deleted = 0 //
CREATE PROCEDURE tblConfigRefeitorioPostoLocal_SelectAllIncludingDeleteds() SELECT * FROM tblConfigRefeitorioPostoLocal //
CREATE PROCEDURE tblConfigRefeitorioPostoLocal_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblConfigRefeitorioPostoLocal WHERE UPD > p_UPD //
CREATE PROCEDURE tblConfigRefeitorioPostoLocal_Insert(IN p_refPosto BIGINT, IN p_refRefeitorio BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblConfigRefeitorioPostoLocal (`refPosto`, `refRefeitorio`, `PC`, `USR`, `deleted`) VALUES (p_refPosto, p_refRefeitorio, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblConfigRefeitorioPostoLocal_InsertTable(IN p_refPosto BIGINT, IN p_refRefeitorio BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblConfigRefeitorioPostoLocal (`refPosto`, `refRefeitorio`, `PC`, `USR`, `deleted`) VALUES (p_refPosto, p_refRefeitorio, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblConfigRefeitorioPostoLocal_Update(IN p_ID BIGINT, IN p_refPosto BIGINT, IN p_refRefeitorio BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblConfigRefeitorioPostoLocal SET `refPosto` = p_refPosto, `refRefeitorio` = p_refRefeitorio, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `ConfigRefeitorioPostoLocalID` = p_ID //
CREATE PROCEDURE tblConfigRefeitorioPostoLocal_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblConfigRefeitorioPostoLocal SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `ConfigRefeitorioPostoLocalID` = p_ID //
CREATE PROCEDURE tblConfigRefeitorioPostoLocal_Purge(IN p_ID BIGINT) DELETE FROM tblConfigRefeitorioPostoLocal WHERE `ConfigRefeitorioPostoLocalID` = p_ID //
CREATE PROCEDURE tblConfigRefeitorioPostoLocal_SelectRowByPosto(IN p_refPosto BIGINT) SELECT * FROM tblConfigRefeitorioPostoLocal WHERE `refPosto` = p_refPosto AND deleted = 0 //
DELIMITER ;
