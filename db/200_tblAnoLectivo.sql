-- tblAnoLectivo: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblAnoLectivo (
  `ID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `Nome` TEXT NULL,
  `Inicio` DATETIME(3) NOT NULL DEFAULT '1900-01-01',
  `Fim` DATETIME(3) NOT NULL DEFAULT '1900-01-01',
  `Ano` INT NOT NULL DEFAULT 0,
  `Activo` INT NOT NULL DEFAULT 0,
  `RenovacaoActividadeInicio` DATETIME(3) NOT NULL DEFAULT '1900-01-01',
  `RenovacaoActividadeFim` DATETIME(3) NOT NULL DEFAULT '1900-01-01',
  `IncricaoActividadeInicio` DATETIME(3) NOT NULL DEFAULT '1900-01-01',
  `IncricaoActividadeFim` DATETIME(3) NOT NULL DEFAULT '1900-01-01',
  `PC` BIGINT NOT NULL DEFAULT 0,
  `USR` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblAnoLectivo_Select(IN p_ID BIGINT) SELECT * FROM tblAnoLectivo WHERE `ID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblAnoLectivo_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblAnoLectivo WHERE `ID` = p_ID //
CREATE PROCEDURE tblAnoLectivo_SelectAll() SELECT * FROM tblAnoLectivo WHERE deleted = 0 //
CREATE PROCEDURE tblAnoLectivo_SelectAllIncludingDeleteds() SELECT * FROM tblAnoLectivo //
CREATE PROCEDURE tblAnoLectivo_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblAnoLectivo WHERE UPD > p_UPD //
CREATE PROCEDURE tblAnoLectivo_Insert(IN p_Nome TEXT, IN p_Inicio DATETIME(3), IN p_Fim DATETIME(3), IN p_Ano INT, IN p_Activo INT, IN p_RenovacaoActividadeInicio DATETIME(3), IN p_RenovacaoActividadeFim DATETIME(3), IN p_IncricaoActividadeInicio DATETIME(3), IN p_IncricaoActividadeFim DATETIME(3), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblAnoLectivo (`Nome`, `Inicio`, `Fim`, `Ano`, `Activo`, `RenovacaoActividadeInicio`, `RenovacaoActividadeFim`, `IncricaoActividadeInicio`, `IncricaoActividadeFim`, `PC`, `USR`, `deleted`) VALUES (p_Nome, p_Inicio, p_Fim, p_Ano, p_Activo, p_RenovacaoActividadeInicio, p_RenovacaoActividadeFim, p_IncricaoActividadeInicio, p_IncricaoActividadeFim, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblAnoLectivo_InsertTable(IN p_Nome TEXT, IN p_Inicio DATETIME(3), IN p_Fim DATETIME(3), IN p_Ano INT, IN p_Activo INT, IN p_RenovacaoActividadeInicio DATETIME(3), IN p_RenovacaoActividadeFim DATETIME(3), IN p_IncricaoActividadeInicio DATETIME(3), IN p_IncricaoActividadeFim DATETIME(3), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblAnoLectivo (`Nome`, `Inicio`, `Fim`, `Ano`, `Activo`, `RenovacaoActividadeInicio`, `RenovacaoActividadeFim`, `IncricaoActividadeInicio`, `IncricaoActividadeFim`, `PC`, `USR`, `deleted`) VALUES (p_Nome, p_Inicio, p_Fim, p_Ano, p_Activo, p_RenovacaoActividadeInicio, p_RenovacaoActividadeFim, p_IncricaoActividadeInicio, p_IncricaoActividadeFim, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblAnoLectivo_Update(IN p_ID BIGINT, IN p_Nome TEXT, IN p_Inicio DATETIME(3), IN p_Fim DATETIME(3), IN p_Ano INT, IN p_Activo INT, IN p_RenovacaoActividadeInicio DATETIME(3), IN p_RenovacaoActividadeFim DATETIME(3), IN p_IncricaoActividadeInicio DATETIME(3), IN p_IncricaoActividadeFim DATETIME(3), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblAnoLectivo SET `Nome` = p_Nome, `Inicio` = p_Inicio, `Fim` = p_Fim, `Ano` = p_Ano, `Activo` = p_Activo, `RenovacaoActividadeInicio` = p_RenovacaoActividadeInicio, `RenovacaoActividadeFim` = p_RenovacaoActividadeFim, `IncricaoActividadeInicio` = p_IncricaoActividadeInicio, `IncricaoActividadeFim` = p_IncricaoActividadeFim, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `ID` = p_ID //
CREATE PROCEDURE tblAnoLectivo_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblAnoLectivo SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `ID` = p_ID //
CREATE PROCEDURE tblAnoLectivo_Purge(IN p_ID BIGINT) DELETE FROM tblAnoLectivo WHERE `ID` = p_ID //
CREATE PROCEDURE tblAnoLectivo_SelectRowActivo(IN p_Data DATETIME(3)) SELECT * FROM tblAnoLectivo WHERE deleted = 0 AND Activo <> 0 AND Inicio <= p_Data AND Fim >= p_Data ORDER BY Inicio DESC LIMIT 1 //
CREATE PROCEDURE tblAnoLectivo_SelectRowLastActivo() SELECT * FROM tblAnoLectivo WHERE deleted = 0 AND Activo <> 0 ORDER BY Inicio DESC LIMIT 1 //
DELIMITER ;
