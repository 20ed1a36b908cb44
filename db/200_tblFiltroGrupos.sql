-- tblFiltroGrupos: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblFiltroGrupos (
  `FiltroGruposID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `refFiltroGrupo` BIGINT NOT NULL DEFAULT 0,
  `refFiltro` BIGINT NOT NULL DEFAULT 0,
  `Campo` TEXT NULL,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblFiltroGrupos_Select(IN p_ID BIGINT) SELECT * FROM tblFiltroGrupos WHERE `FiltroGruposID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblFiltroGrupos_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblFiltroGrupos WHERE `FiltroGruposID` = p_ID //
CREATE PROCEDURE tblFiltroGrupos_SelectAll() SELECT * FROM tblFiltroGrupos WHERE deleted = 0 //
CREATE PROCEDURE tblFiltroGrupos_SelectAllIncludingDeleteds() SELECT * FROM tblFiltroGrupos //
CREATE PROCEDURE tblFiltroGrupos_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblFiltroGrupos WHERE UPD > p_UPD //
CREATE PROCEDURE tblFiltroGrupos_Insert(IN p_refFiltroGrupo BIGINT, IN p_refFiltro BIGINT, IN p_Campo TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblFiltroGrupos (`refFiltroGrupo`, `refFiltro`, `Campo`, `PC`, `USR`, `deleted`) VALUES (p_refFiltroGrupo, p_refFiltro, p_Campo, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblFiltroGrupos_InsertTable(IN p_refFiltroGrupo BIGINT, IN p_refFiltro BIGINT, IN p_Campo TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblFiltroGrupos (`refFiltroGrupo`, `refFiltro`, `Campo`, `PC`, `USR`, `deleted`) VALUES (p_refFiltroGrupo, p_refFiltro, p_Campo, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblFiltroGrupos_Update(IN p_ID BIGINT, IN p_refFiltroGrupo BIGINT, IN p_refFiltro BIGINT, IN p_Campo TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblFiltroGrupos SET `refFiltroGrupo` = p_refFiltroGrupo, `refFiltro` = p_refFiltro, `Campo` = p_Campo, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `FiltroGruposID` = p_ID //
CREATE PROCEDURE tblFiltroGrupos_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblFiltroGrupos SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `FiltroGruposID` = p_ID //
CREATE PROCEDURE tblFiltroGrupos_Purge(IN p_ID BIGINT) DELETE FROM tblFiltroGrupos WHERE `FiltroGruposID` = p_ID //
CREATE PROCEDURE tblFiltroGrupos_SelectByGrupo(IN p_refFiltroGrupo BIGINT) SELECT * FROM tblFiltroGrupos WHERE `refFiltroGrupo` = p_refFiltroGrupo AND deleted = 0 //
DELIMITER ;
