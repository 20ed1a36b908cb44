-- tblRelatorioFiltroGrupos: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblRelatorioFiltroGrupos (
  `RelatorioFiltroGruposID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `refRelatorio` BIGINT NOT NULL DEFAULT 0,
  `refFiltroGrupo` BIGINT NOT NULL DEFAULT 0,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblRelatorioFiltroGrupos_Select(IN p_ID BIGINT) SELECT * FROM tblRelatorioFiltroGrupos WHERE `RelatorioFiltroGruposID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblRelatorioFiltroGrupos_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblRelatorioFiltroGrupos WHERE `RelatorioFiltroGruposID` = p_ID //
CREATE PROCEDURE tblRelatorioFiltroGrupos_SelectAll() SELECT * FROM tblRelatorioFiltroGrupos WHERE deleted = 0 //
CREATE PROCEDURE tblRelatorioFiltroGrupos_SelectAllIncludingDeleteds() SELECT * FROM tblRelatorioFiltroGrupos //
CREATE PROCEDURE tblRelatorioFiltroGrupos_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblRelatorioFiltroGrupos WHERE UPD > p_UPD //
CREATE PROCEDURE tblRelatorioFiltroGrupos_Insert(IN p_refRelatorio BIGINT, IN p_refFiltroGrupo BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblRelatorioFiltroGrupos (`refRelatorio`, `refFiltroGrupo`, `PC`, `USR`, `deleted`) VALUES (p_refRelatorio, p_refFiltroGrupo, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblRelatorioFiltroGrupos_InsertTable(IN p_refRelatorio BIGINT, IN p_refFiltroGrupo BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblRelatorioFiltroGrupos (`refRelatorio`, `refFiltroGrupo`, `PC`, `USR`, `deleted`) VALUES (p_refRelatorio, p_refFiltroGrupo, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblRelatorioFiltroGrupos_Update(IN p_ID BIGINT, IN p_refRelatorio BIGINT, IN p_refFiltroGrupo BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblRelatorioFiltroGrupos SET `refRelatorio` = p_refRelatorio, `refFiltroGrupo` = p_refFiltroGrupo, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `RelatorioFiltroGruposID` = p_ID //
CREATE PROCEDURE tblRelatorioFiltroGrupos_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblRelatorioFiltroGrupos SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `RelatorioFiltroGruposID` = p_ID //
CREATE PROCEDURE tblRelatorioFiltroGrupos_Purge(IN p_ID BIGINT) DELETE FROM tblRelatorioFiltroGrupos WHERE `RelatorioFiltroGruposID` = p_ID //
CREATE PROCEDURE tblRelatorioFiltroGrupos_SelectByRelatorio(IN p_refRelatorio BIGINT) SELECT * FROM tblRelatorioFiltroGrupos WHERE `refRelatorio` = p_refRelatorio AND deleted = 0 //
DELIMITER ;
