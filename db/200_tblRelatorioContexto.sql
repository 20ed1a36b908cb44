-- tblRelatorioContexto: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblRelatorioContexto (
  `RelatorioContextoID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `refRelatorio` BIGINT NOT NULL DEFAULT 0,
  `refRelatorioLocal` BIGINT NOT NULL DEFAULT 0,
  `refFiltroGrupo` BIGINT NOT NULL DEFAULT 0,
  `refFiltro` BIGINT NOT NULL DEFAULT 0,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblRelatorioContexto_Select(IN p_ID BIGINT) SELECT * FROM tblRelatorioContexto WHERE `RelatorioContextoID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblRelatorioContexto_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblRelatorioContexto WHERE `RelatorioContextoID` = p_ID //
CREATE PROCEDURE tblRelatorioContexto_SelectAll() SELECT * FROM tblRelatorioContexto WHERE deleted = 0 //
CREATE PROCEDURE tblRelatorioContexto_SelectAllIncludingDeleteds() SELECT * FROM tblRelatorioContexto //
CREATE PROCEDURE tblRelatorioContexto_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblRelatorioContexto WHERE UPD > p_UPD //
CREATE PROCEDURE tblRelatorioContexto_Insert(IN p_refRelatorio BIGINT, IN p_refRelatorioLocal BIGINT, IN p_refFiltroGrupo BIGINT, IN p_refFiltro BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblRelatorioContexto (`refRelatorio`, `refRelatorioLocal`, `refFiltroGrupo`, `refFiltro`, `PC`, `USR`, `deleted`) VALUES (p_refRelatorio, p_refRelatorioLocal, p_refFiltroGrupo, p_refFiltro, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblRelatorioContexto_InsertTable(IN p_refRelatorio BIGINT, IN p_refRelatorioLocal BIGINT, IN p_refFiltroGrupo BIGINT, IN p_refFiltro BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblRelatorioContexto (`refRelatorio`, `refRelatorioLocal`, `refFiltroGrupo`, `refFiltro`, `PC`, `USR`, `deleted`) VALUES (p_refRelatorio, p_refRelatorioLocal, p_refFiltroGrupo, p_refFiltro, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblRelatorioContexto_Update(IN p_ID BIGINT, IN p_refRelatorio BIGINT, IN p_refRelatorioLocal BIGINT, IN p_refFiltroGrupo BIGINT, IN p_refFiltro BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblRelatorioContexto SET `refRelatorio` = p_refRelatorio, `refRelatorioLocal` = p_refRelatorioLocal, `refFiltroGrupo` = p_refFiltroGrupo, `refFiltro` = p_refFiltro, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `RelatorioContextoID` = p_ID //
CREATE PROCEDURE tblRelatorioContexto_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblRelatorioContexto SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `RelatorioContextoID` = p_ID //
CREATE PROCEDURE tblRelatorioContexto_Purge(IN p_ID BIGINT) DELETE FROM tblRelatorioContexto WHERE `RelatorioContextoID` = p_ID //
CREATE PROCEDURE tblRelatorioContexto_SelectByRelatorioLocal(IN p_refRelatorioLocal BIGINT) SELECT * FROM tblRelatorioContexto WHERE `refRelatorioLocal` = p_refRelatorioLocal AND deleted = 0 //
DELIMITER ;
