-- tblConfigPorteiroPostoLocal: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblConfigPorteiroPostoLocal (
  `ConfigPorteiroPostoLocalID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `refPosto` BIGINT NOT NULL DEFAULT 0,
  `Tipo` INT NOT NULL DEFAULT 0,
  `refRefeitorio` BIGINT NOT NULL DEFAULT 0,
  `refLocal` BIGINT NOT NULL DEFAULT 0,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblConfigPorteiroPostoLocal_Select(IN p_ID BIGINT) SELECT * FROM tblConfigPorteiroPostoLocal WHERE `ConfigPorteiroPostoLocalID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblConfigPorteiroPostoLocal_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblConfigPorteiroPostoLocal WHERE `ConfigPorteiroPostoLocalID` = p_ID //
CREATE PROCEDURE tblConfigPorteiroPostoLocal_SelectAll() SELECT * FROM tblConfigPorteiroPostoLocal WHERE deleted = 0 //
CREATE PROCEDURE tblConfigPorteiroPostoLocal_SelectAllIncludingDeleteds() SELECT * FROM tblConfigPorteiroPostoLocal //
CREATE PROCEDURE tblConfigPorteiroPostoLocal_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblConfigPorteiroPostoLocal WHERE UPD > p_UPD //
CREATE PROCEDURE tblConfigPorteiroPostoLocal_Insert(IN p_refPosto BIGINT, IN p_Tipo INT, IN p_refRefeitorio BIGINT, IN p_refLocal BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblConfigPorteiroPostoLocal (`refPosto`, `Tipo`, `refRefeitorio`, `refLocal`, `PC`, `USR`, `deleted`) VALUES (p_refPosto, p_Tipo, p_refRefeitorio, p_refLocal, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblConfigPorteiroPostoLocal_InsertTable(IN p_refPosto BIGINT, IN p_Tipo INT, IN p_refRefeitorio BIGINT, IN p_refLocal BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblConfigPorteiroPostoLocal (`refPosto`, `Tipo`, `refRefeitorio`, `refLocal`, `PC`, `USR`, `deleted`) VALUES (p_refPosto, p_Tipo, p_refRefeitorio, p_refLocal, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblConfigPorteiroPostoLocal_Update(IN p_ID BIGINT, IN p_refPosto BIGINT, IN p_Tipo INT, IN p_refRefeitorio BIGINT, IN p_refLocal BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblConfigPorteiroPostoLocal SET `refPosto` = p_refPosto, `Tipo` = p_Tipo, `refRefeitorio` = p_refRefeitorio, `refLocal` = p_refLocal, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `ConfigPorteiroPostoLocalID` = p_ID //
CREATE PROCEDURE tblConfigPorteiroPostoLocal_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblConfigPorteiroPostoLocal SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `ConfigPorteiroPostoLocalID` = p_ID //
CREATE PROCEDURE tblConfigPorteiroPostoLocal_Purge(IN p_ID BIGINT) DELETE FROM tblConfigPorteiroPostoLocal WHERE `ConfigPorteiroPostoLocalID` = p_ID //
CREATE PROCEDURE tblConfigPorteiroPostoLocal_SelectRowByPosto(IN p_refPosto BIGINT) SELECT * FROM tblConfigPorteiroPostoLocal WHERE `refPosto` = p_refPosto AND deleted = 0 //
DELIMITER ;
