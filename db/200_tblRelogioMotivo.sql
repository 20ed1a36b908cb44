-- tblRelogioMotivo: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblRelogioMotivo (
  `RelogioMotivoID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `Nome` TEXT NULL,
  `Justificada` TINYINT(1) NOT NULL DEFAULT 0,
  `ContaTempoHorario` TINYINT(1) NOT NULL DEFAULT 0,
  `Tipo` INT NOT NULL DEFAULT 0,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblRelogioMotivo_Select(IN p_ID BIGINT) SELECT * FROM tblRelogioMotivo WHERE `RelogioMotivoID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblRelogioMotivo_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblRelogioMotivo WHERE `RelogioMotivoID` = p_ID //
CREATE PROCEDURE tblRelogioMotivo_SelectAll() SELECT * FROM tblRelogioMotivo WHERE deleted = 0 //
CREATE PROCEDURE tblRelogioMotivo_SelectAllIncludingDeleteds() SELECT * FROM tblRelogioMotivo //
CREATE PROCEDURE tblRelogioMotivo_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblRelogioMotivo WHERE UPD > p_UPD //
CREATE PROCEDURE tblRelogioMotivo_Insert(IN p_Nome TEXT, IN p_Justificada TINYINT(1), IN p_ContaTempoHorario TINYINT(1), IN p_Tipo INT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblRelogioMotivo (`Nome`, `Justificada`, `ContaTempoHorario`, `Tipo`, `PC`, `USR`, `deleted`) VALUES (p_Nome, p_Justificada, p_ContaTempoHorario, p_Tipo, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblRelogioMotivo_InsertTable(IN p_Nome TEXT, IN p_Justificada TINYINT(1), IN p_ContaTempoHorario TINYINT(1), IN p_Tipo INT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblRelogioMotivo (`Nome`, `Justificada`, `ContaTempoHorario`, `Tipo`, `PC`, `USR`, `deleted`) VALUES (p_Nome, p_Justificada, p_ContaTempoHorario, p_Tipo, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblRelogioMotivo_Update(IN p_ID BIGINT, IN p_Nome TEXT, IN p_Justificada TINYINT(1), IN p_ContaTempoHorario TINYINT(1), IN p_Tipo INT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblRelogioMotivo SET `Nome` = p_Nome, `Justificada` = p_Justificada, `ContaTempoHorario` = p_ContaTempoHorario, `Tipo` = p_Tipo, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `RelogioMotivoID` = p_ID //
CREATE PROCEDURE tblRelogioMotivo_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblRelogioMotivo SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `RelogioMotivoID` = p_ID //
CREATE PROCEDURE tblRelogioMotivo_Purge(IN p_ID BIGINT) DELETE FROM tblRelogioMotivo WHERE `RelogioMotivoID` = p_ID //
DELIMITER ;
