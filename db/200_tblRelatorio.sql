-- tblRelatorio: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblRelatorio (
  `RelatorioID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `Nome` TEXT NULL,
  `NumeroRelatorio` INT NOT NULL DEFAULT 0,
  `VersaoRelatorio` INT NOT NULL DEFAULT 0,
  `PosicaoX` INT NOT NULL DEFAULT 0,
  `refGrupoRelatorio` BIGINT NOT NULL DEFAULT 0,
  `refRelatorioQuery` BIGINT NOT NULL DEFAULT 0,
  `refRelatorioPai` BIGINT NOT NULL DEFAULT 0,
  `TipoAsInt` INT NOT NULL DEFAULT 0,
  `TipoCabecalhoPaginaAsInt` INT NOT NULL DEFAULT 0,
  `TipoCaberecalhoRelatorioAsInt` INT NOT NULL DEFAULT 0,
  `TipoLocalAsInt` INT NOT NULL DEFAULT 0,
  `TipoRelatorioAsInt` INT NOT NULL DEFAULT 0,
  `TipoRodapeAsInt` INT NOT NULL DEFAULT 0,
  `IsLandscape` TINYINT(1) NOT NULL DEFAULT 0,
  `UsaAnoLectivo` TINYINT(1) NOT NULL DEFAULT 0,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0,
  `PosicaoY` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblRelatorio_Select(IN p_ID BIGINT) SELECT * FROM tblRelatorio WHERE `RelatorioID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblRelatorio_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblRelatorio WHERE `RelatorioID` = p_ID //
CREATE PROCEDURE tblRelatorio_SelectAll() SELECT * FROM tblRelatorio WHERE deleted = 0 //
CREATE PROCEDURE tblRelatorio_SelectAllIncludingDeleteds() SELECT * FROM tblRelatorio //
CREATE PROCEDURE tblRelatorio_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblRelatorio WHERE UPD > p_UPD //
CREATE PROCEDURE tblRelatorio_Insert(IN p_Nome TEXT, IN p_NumeroRelatorio INT, IN p_VersaoRelatorio INT, IN p_PosicaoX INT, IN p_refGrupoRelatorio BIGINT, IN p_refRelatorioQuery BIGINT, IN p_refRelatorioPai BIGINT, IN p_TipoAsInt INT, IN p_TipoCabecalhoPaginaAsInt INT, IN p_TipoCaberecalhoRelatorioAsInt INT, IN p_TipoLocalAsInt INT, IN p_TipoRelatorioAsInt INT, IN p_TipoRodapeAsInt INT, IN p_IsLandscape TINYINT(1), IN p_UsaAnoLectivo TINYINT(1), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT, IN p_PosicaoY INT) BEGIN INSERT INTO tblRelatorio (`Nome`, `NumeroRelatorio`, `VersaoRelatorio`, `PosicaoX`, `refGrupoRelatorio`, `refRelatorioQuery`, `refRelatorioPai`, `TipoAsInt`, `TipoCabecalhoPaginaAsInt`, `TipoCaberecalhoRelatorioAsInt`, `TipoLocalAsInt`, `TipoRelatorioAsInt`, `TipoRodapeAsInt`, `IsLandscape`, `UsaAnoLectivo`, `PC`, `USR`, `deleted`, `PosicaoY`) VALUES (p_Nome, p_NumeroRelatorio, p_VersaoRelatorio, p_PosicaoX, p_refGrupoRelatorio, p_refRelatorioQuery, p_refRelatorioPai, p_TipoAsInt, p_TipoCabecalhoPaginaAsInt, p_TipoCaberecalhoRelatorioAsInt, p_TipoLocalAsInt, p_TipoRelatorioAsInt, p_TipoRodapeAsInt, p_IsLandscape, p_UsaAnoLectivo, p_PC, p_USR, p_deleted, p_PosicaoY); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblRelatorio_InsertTable(IN p_Nome TEXT, IN p_NumeroRelatorio INT, IN p_VersaoRelatorio INT, IN p_PosicaoX INT, IN p_refGrupoRelatorio BIGINT, IN p_refRelatorioQuery BIGINT, IN p_refRelatorioPai BIGINT, IN p_TipoAsInt INT, IN p_TipoCabecalhoPaginaAsInt INT, IN p_TipoCaberecalhoRelatorioAsInt INT, IN p_TipoLocalAsInt INT, IN p_TipoRelatorioAsInt INT, IN p_TipoRodapeAsInt INT, IN p_IsLandscape TINYINT(1), IN p_UsaAnoLectivo TINYINT(1), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT, IN p_PosicaoY INT) BEGIN INSERT INTO tblRelatorio (`Nome`, `NumeroRelatorio`, `VersaoRelatorio`, `PosicaoX`, `refGrupoRelatorio`, `refRelatorioQuery`, `refRelatorioPai`, `TipoAsInt`, `TipoCabecalhoPaginaAsInt`, `TipoCaberecalhoRelatorioAsInt`, `TipoLocalAsInt`, `TipoRelatorioAsInt`, `TipoRodapeAsInt`, `IsLandscape`, `UsaAnoLectivo`, `PC`, `USR`, `deleted`, `PosicaoY`) VALUES (p_Nome, p_NumeroRelatorio, p_VersaoRelatorio, p_PosicaoX, p_refGrupoRelatorio, p_refRelatorioQuery, p_refRelatorioPai, p_TipoAsInt, p_TipoCabecalhoPaginaAsInt, p_TipoCaberecalhoRelatorioAsInt, p_TipoLocalAsInt, p_TipoRelatorioAsInt, p_TipoRodapeAsInt, p_IsLandscape, p_UsaAnoLectivo, p_PC, p_USR, p_deleted, p_PosicaoY); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblRelatorio_Update(IN p_ID BIGINT, IN p_Nome TEXT, IN p_NumeroRelatorio INT, IN p_VersaoRelatorio INT, IN p_PosicaoX INT, IN p_refGrupoRelatorio BIGINT, IN p_refRelatorioQuery BIGINT, IN p_refRelatorioPai BIGINT, IN p_TipoAsInt INT, IN p_TipoCabecalhoPaginaAsInt INT, IN p_TipoCaberecalhoRelatorioAsInt INT, IN p_TipoLocalAsInt INT, IN p_TipoRelatorioAsInt INT, IN p_TipoRodapeAsInt INT, IN p_IsLandscape TINYINT(1), IN p_UsaAnoLectivo TINYINT(1), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT, IN p_PosicaoY INT) UPDATE tblRelatorio SET `Nome` = p_Nome, `NumeroRelatorio` = p_NumeroRelatorio, `VersaoRelatorio` = p_VersaoRelatorio, `PosicaoX` = p_PosicaoX, `refGrupoRelatorio` = p_refGrupoRelatorio, `refRelatorioQuery` = p_refRelatorioQuery, `refRelatorioPai` = p_refRelatorioPai, `TipoAsInt` = p_TipoAsInt, `TipoCabecalhoPaginaAsInt` = p_TipoCabecalhoPaginaAsInt, `TipoCaberecalhoRelatorioAsInt` = p_TipoCaberecalhoRelatorioAsInt, `TipoLocalAsInt` = p_TipoLocalAsInt, `TipoRelatorioAsInt` = p_TipoRelatorioAsInt, `TipoRodapeAsInt` = p_TipoRodapeAsInt, `IsLandscape` = p_IsLandscape, `UsaAnoLectivo` = p_UsaAnoLectivo, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted, `PosicaoY` = p_PosicaoY WHERE `RelatorioID` = p_ID //
CREATE PROCEDURE tblRelatorio_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblRelatorio SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `RelatorioID` = p_ID //
CREATE PROCEDURE tblRelatorio_Purge(IN p_ID BIGINT) DELETE FROM tblRelatorio WHERE `RelatorioID` = p_ID //
CREATE PROCEDURE tblRelatorio_SelectByGrupoRelatorioID(IN p_refGrupoRelatorio BIGINT) SELECT * FROM tblRelatorio WHERE `refGrupoRelatorio` = p_refGrupoRelatorio AND deleted = 0 //
CREATE PROCEDURE tblRelatorio_SelectByRelatorioPai(IN p_refRelatorioPai BIGINT) SELECT * FROM tblRelatorio WHERE `refRelatorioPai` = p_refRelatorioPai AND deleted = 0 //
CREATE PROCEDURE tblRelatorio_SelectByTipo(IN p_TipoAsInt INT) SELECT * FROM tblRelatorio WHERE `TipoAsInt` = p_TipoAsInt AND deleted = 0 //
-- p_TipoRelatorioAsInt: FinalRelatorioTipos da instalação; os relatórios All (0) servem todas; os escondidos (tblEscondeRelatorios) ficam de fora
CREATE PROCEDURE tblRelatorio_SelectRowByGrupoRelatorioNotSub(IN p_refGrupoRelatorio BIGINT, IN p_TipoRelatorioAsInt INT) SELECT * FROM tblRelatorio WHERE `refGrupoRelatorio` = p_refGrupoRelatorio AND `TipoRelatorioAsInt` IN (0, p_TipoRelatorioAsInt) AND `refRelatorioPai` = 0 AND deleted = 0 AND NOT EXISTS (SELECT 1 FROM tblEscondeRelatorios e WHERE e.`refRelatorio` = tblRelatorio.`RelatorioID` AND e.deleted = 0) ORDER BY `NumeroRelatorio` //
DELIMITER ;
