-- corRelatorio: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE corRelatorio (
  `ID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `Nome` TEXT NULL,
  `NomeInterno` TEXT NULL,
  `Ordem` INT NOT NULL DEFAULT 0,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `refRelatorioGrupoID` BIGINT NOT NULL DEFAULT 0,
  `ReportNumber` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE corRelatorio_Select(IN p_ID BIGINT) SELECT * FROM corRelatorio WHERE `ID` = p_ID AND deleted = 0 //
CREATE PROCEDURE corRelatorio_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM corRelatorio WHERE `ID` = p_ID //
CREATE PROCEDURE corRelatorio_SelectAll() SELECT * FROM corRelatorio WHERE deleted = 0 //
CREATE PROCEDURE corRelatorio_SelectAllIncludingDeleteds() SELECT * FROM corRelatorio //
CREATE PROCEDURE corRelatorio_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM corRelatorio WHERE UPD > p_UPD //
CREATE PROCEDURE corRelatorio_Insert(IN p_Nome TEXT, IN p_NomeInterno TEXT, IN p_Ordem INT, IN p_PC BIGINT, IN p_refRelatorioGrupoID BIGINT, IN p_ReportNumber BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO corRelatorio (`Nome`, `NomeInterno`, `Ordem`, `PC`, `refRelatorioGrupoID`, `ReportNumber`, `USR`, `deleted`) VALUES (p_Nome, p_NomeInterno, p_Ordem, p_PC, p_refRelatorioGrupoID, p_ReportNumber, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE corRelatorio_InsertTable(IN p_Nome TEXT, IN p_NomeInterno TEXT, IN p_Ordem INT, IN p_PC BIGINT, IN p_refRelatorioGrupoID BIGINT, IN p_ReportNumber BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO corRelatorio (`Nome`, `NomeInterno`, `Ordem`, `PC`, `refRelatorioGrupoID`, `ReportNumber`, `USR`, `deleted`) VALUES (p_Nome, p_NomeInterno, p_Ordem, p_PC, p_refRelatorioGrupoID, p_ReportNumber, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE corRelatorio_Update(IN p_ID BIGINT, IN p_Nome TEXT, IN p_NomeInterno TEXT, IN p_Ordem INT, IN p_PC BIGINT, IN p_refRelatorioGrupoID BIGINT, IN p_ReportNumber BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE corRelatorio SET `Nome` = p_Nome, `NomeInterno` = p_NomeInterno, `Ordem` = p_Ordem, `PC` = p_PC, `refRelatorioGrupoID` = p_refRelatorioGrupoID, `ReportNumber` = p_ReportNumber, `USR` = p_USR, `deleted` = p_deleted WHERE `ID` = p_ID //
CREATE PROCEDURE corRelatorio_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE corRelatorio SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `ID` = p_ID //
CREATE PROCEDURE corRelatorio_Purge(IN p_ID BIGINT) DELETE FROM corRelatorio WHERE `ID` = p_ID //
DELIMITER ;
