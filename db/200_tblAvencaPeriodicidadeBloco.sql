-- tblAvencaPeriodicidadeBloco: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblAvencaPeriodicidadeBloco (
  `AvencaPeriodicidadeBlocoID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `refAvencaPeriodicidade` BIGINT NOT NULL DEFAULT 0,
  `Nome` TEXT NULL,
  `IniDia` INT NOT NULL DEFAULT 0,
  `IniMes` INT NOT NULL DEFAULT 0,
  `FimDia` INT NOT NULL DEFAULT 0,
  `FimMes` INT NOT NULL DEFAULT 0,
  `FactIniDia` INT NOT NULL DEFAULT 0,
  `FactIniMes` INT NOT NULL DEFAULT 0,
  `FactFimDia` INT NOT NULL DEFAULT 0,
  `FactFimMes` INT NOT NULL DEFAULT 0,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblAvencaPeriodicidadeBloco_Select(IN p_ID BIGINT) SELECT * FROM tblAvencaPeriodicidadeBloco WHERE `AvencaPeriodicidadeBlocoID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblAvencaPeriodicidadeBloco_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblAvencaPeriodicidadeBloco WHERE `AvencaPeriodicidadeBlocoID` = p_ID //
CREATE PROCEDURE tblAvencaPeriodicidadeBloco_SelectAll() SELECT * FROM tblAvencaPeriodicidadeBloco WHERE deleted = 0 //
CREATE PROCEDURE tblAvencaPeriodicidadeBloco_SelectAllIncludingDeleteds() SELECT * FROM tblAvencaPeriodicidadeBloco //
CREATE PROCEDURE tblAvencaPeriodicidadeBloco_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblAvencaPeriodicidadeBloco WHERE UPD > p_UPD //
CREATE PROCEDURE tblAvencaPeriodicidadeBloco_Insert(IN p_refAvencaPeriodicidade BIGINT, IN p_Nome TEXT, IN p_IniDia INT, IN p_IniMes INT, IN p_FimDia INT, IN p_FimMes INT, IN p_FactIniDia INT, IN p_FactIniMes INT, IN p_FactFimDia INT, IN p_FactFimMes INT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblAvencaPeriodicidadeBloco (`refAvencaPeriodicidade`, `Nome`, `IniDia`, `IniMes`, `FimDia`, `FimMes`, `FactIniDia`, `FactIniMes`, `FactFimDia`, `FactFimMes`, `PC`, `USR`, `deleted`) VALUES (p_refAvencaPeriodicidade, p_Nome, p_IniDia, p_IniMes, p_FimDia, p_FimMes, p_FactIniDia, p_FactIniMes, p_FactFimDia, p_FactFimMes, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblAvencaPeriodicidadeBloco_InsertTable(IN p_refAvencaPeriodicidade BIGINT, IN p_Nome TEXT, IN p_IniDia INT, IN p_IniMes INT, IN p_FimDia INT, IN p_FimMes INT, IN p_FactIniDia INT, IN p_FactIniMes INT, IN p_FactFimDia INT, IN p_FactFimMes INT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblAvencaPeriodicidadeBloco (`refAvencaPeriodicidade`, `Nome`, `IniDia`, `IniMes`, `FimDia`, `FimMes`, `FactIniDia`, `FactIniMes`, `FactFimDia`, `FactFimMes`, `PC`, `USR`, `deleted`) VALUES (p_refAvencaPeriodicidade, p_Nome, p_IniDia, p_IniMes, p_FimDia, p_FimMes, p_FactIniDia, p_FactIniMes, p_FactFimDia, p_FactFimMes, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblAvencaPeriodicidadeBloco_Update(IN p_ID BIGINT, IN p_refAvencaPeriodicidade BIGINT, IN p_Nome TEXT, IN p_IniDia INT, IN p_IniMes INT, IN p_FimDia INT, IN p_FimMes INT, IN p_FactIniDia INT, IN p_FactIniMes INT, IN p_FactFimDia INT, IN p_FactFimMes INT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblAvencaPeriodicidadeBloco SET `refAvencaPeriodicidade` = p_refAvencaPeriodicidade, `Nome` = p_Nome, `IniDia` = p_IniDia, `IniMes` = p_IniMes, `FimDia` = p_FimDia, `FimMes` = p_FimMes, `FactIniDia` = p_FactIniDia, `FactIniMes` = p_FactIniMes, `FactFimDia` = p_FactFimDia, `FactFimMes` = p_FactFimMes, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `AvencaPeriodicidadeBlocoID` = p_ID //
CREATE PROCEDURE tblAvencaPeriodicidadeBloco_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblAvencaPeriodicidadeBloco SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `AvencaPeriodicidadeBlocoID` = p_ID //
CREATE PROCEDURE tblAvencaPeriodicidadeBloco_Purge(IN p_ID BIGINT) DELETE FROM tblAvencaPeriodicidadeBloco WHERE `AvencaPeriodicidadeBlocoID` = p_ID //
CREATE PROCEDURE tblAvencaPeriodicidadeBloco_SelectRowByPeriodicidade(IN p_refAvencaPeriodicidade BIGINT) SELECT * FROM tblAvencaPeriodicidadeBloco WHERE `refAvencaPeriodicidade` = p_refAvencaPeriodicidade AND deleted = 0 //
DELIMITER ;
