-- tblGrupoRelatorio: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblGrupoRelatorio (
  `GrupoRelatorioID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `Nome` TEXT NULL,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblGrupoRelatorio_Select(IN p_ID BIGINT) SELECT * FROM tblGrupoRelatorio WHERE `GrupoRelatorioID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblGrupoRelatorio_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblGrupoRelatorio WHERE `GrupoRelatorioID` = p_ID //
CREATE PROCEDURE tblGrupoRelatorio_SelectAll() SELECT * FROM tblGrupoRelatorio WHERE deleted = 0 //
CREATE PROCEDURE tblGrupoRelatorio_SelectAllIncludingDeleteds() SELECT * FROM tblGrupoRelatorio //
CREATE PROCEDURE tblGrupoRelatorio_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblGrupoRelatorio WHERE UPD > p_UPD //
CREATE PROCEDURE tblGrupoRelatorio_Insert(IN p_Nome TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblGrupoRelatorio (`Nome`, `PC`, `USR`, `deleted`) VALUES (p_Nome, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblGrupoRelatorio_InsertTable(IN p_Nome TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblGrupoRelatorio (`Nome`, `PC`, `USR`, `deleted`) VALUES (p_Nome, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblGrupoRelatorio_Update(IN p_ID BIGINT, IN p_Nome TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblGrupoRelatorio SET `Nome` = p_Nome, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `GrupoRelatorioID` = p_ID //
CREATE PROCEDURE tblGrupoRelatorio_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblGrupoRelatorio SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `GrupoRelatorioID` = p_ID //
CREATE PROCEDURE tblGrupoRelatorio_Purge(IN p_ID BIGINT) DELETE FROM tblGrupoRelatorio WHERE `GrupoRelatorioID` = p_ID //
-- grupos com algum relatório principal que não está escondido (tblEscondeRelatorios)
CREATE PROCEDURE tblGrupoRelatorio_SelectRowByVisiveis() SELECT g.* FROM tblGrupoRelatorio g WHERE g.deleted = 0 AND EXISTS (SELECT 1 FROM tblRelatorio r WHERE r.`refGrupoRelatorio` = g.`GrupoRelatorioID` AND r.`refRelatorioPai` = 0 AND r.deleted = 0 AND NOT EXISTS (SELECT 1 FROM tblEscondeRelatorios e WHERE e.`refRelatorio` = r.`RelatorioID` AND e.deleted = 0)) ORDER BY g.`Nome` //
DELIMITER ;
