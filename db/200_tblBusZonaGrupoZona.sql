-- tblBusZonaGrupoZona: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblBusZonaGrupoZona (
  `ID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `refZonaGrupo` BIGINT NOT NULL DEFAULT 0,
  `refZona` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblBusZonaGrupoZona_Select(IN p_ID BIGINT) SELECT * FROM tblBusZonaGrupoZona WHERE `ID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblBusZonaGrupoZona_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblBusZonaGrupoZona WHERE `ID` = p_ID //
CREATE PROCEDURE tblBusZonaGrupoZona_SelectAll() SELECT * FROM tblBusZonaGrupoZona WHERE deleted = 0 //
CREATE PROCEDURE tblBusZonaGrupoZona_SelectAllIncludingDeleteds() SELECT * FROM tblBusZonaGrupoZona //
CREATE PROCEDURE tblBusZonaGrupoZona_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblBusZonaGrupoZona WHERE 1 = 1 //
CREATE PROCEDURE tblBusZonaGrupoZona_Insert(IN p_refZonaGrupo BIGINT, IN p_refZona BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblBusZonaGrupoZona (`refZonaGrupo`, `refZona`, `deleted`) VALUES (p_refZonaGrupo, p_refZona, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblBusZonaGrupoZona_InsertTable(IN p_refZonaGrupo BIGINT, IN p_refZona BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblBusZonaGrupoZona (`refZonaGrupo`, `refZona`, `deleted`) VALUES (p_refZonaGrupo, p_refZona, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblBusZonaGrupoZona_Update(IN p_ID BIGINT, IN p_refZonaGrupo BIGINT, IN p_refZona BIGINT, IN p_deleted INT) UPDATE tblBusZonaGrupoZona SET `refZonaGrupo` = p_refZonaGrupo, `refZona` = p_refZona, `deleted` = p_deleted WHERE `ID` = p_ID //
CREATE PROCEDURE tblBusZonaGrupoZona_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblBusZonaGrupoZona SET deleted = 1 WHERE `ID` = p_ID //
CREATE PROCEDURE tblBusZonaGrupoZona_Purge(IN p_ID BIGINT) DELETE FROM tblBusZonaGrupoZona WHERE `ID` = p_ID //
CREATE PROCEDURE tblBusZonaGrupoZona_SelectByrefZonaGrupo(IN p_refZonaGrupo BIGINT) SELECT * FROM tblBusZonaGrupoZona WHERE `refZonaGrupo` = p_refZonaGrupo AND deleted = 0 //
CREATE PROCEDURE tblBusZonaGrupoZona_SelectByrefZona(IN p_refZona BIGINT) SELECT * FROM tblBusZonaGrupoZona WHERE `refZona` = p_refZona AND deleted = 0 //
DELIMITER ;
