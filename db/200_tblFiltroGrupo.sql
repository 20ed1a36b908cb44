-- tblFiltroGrupo: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblFiltroGrupo (
  `FiltroGrupoID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `Nome` TEXT NULL,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblFiltroGrupo_Select(IN p_ID BIGINT) SELECT * FROM tblFiltroGrupo WHERE `FiltroGrupoID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblFiltroGrupo_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblFiltroGrupo WHERE `FiltroGrupoID` = p_ID //
CREATE PROCEDURE tblFiltroGrupo_SelectAll() SELECT * FROM tblFiltroGrupo WHERE deleted = 0 //
CREATE PROCEDURE tblFiltroGrupo_SelectAllIncludingDeleteds() SELECT * FROM tblFiltroGrupo //
CREATE PROCEDURE tblFiltroGrupo_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblFiltroGrupo WHERE UPD > p_UPD //
CREATE PROCEDURE tblFiltroGrupo_Insert(IN p_Nome TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblFiltroGrupo (`Nome`, `PC`, `USR`, `deleted`) VALUES (p_Nome, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblFiltroGrupo_InsertTable(IN p_Nome TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblFiltroGrupo (`Nome`, `PC`, `USR`, `deleted`) VALUES (p_Nome, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblFiltroGrupo_Update(IN p_ID BIGINT, IN p_Nome TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblFiltroGrupo SET `Nome` = p_Nome, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `FiltroGrupoID` = p_ID //
CREATE PROCEDURE tblFiltroGrupo_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblFiltroGrupo SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `FiltroGrupoID` = p_ID //
CREATE PROCEDURE tblFiltroGrupo_Purge(IN p_ID BIGINT) DELETE FROM tblFiltroGrupo WHERE `FiltroGrupoID` = p_ID //
DELIMITER ;
