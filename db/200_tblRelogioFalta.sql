-- tblRelogioFalta: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblRelogioFalta (
  `RelogioFaltaID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `refUtilizador` BIGINT NOT NULL DEFAULT 0,
  `refRelogioRegisto` BIGINT NOT NULL DEFAULT 0,
  `refRelogioMotivo` BIGINT NOT NULL DEFAULT 0,
  `Data` DATETIME(3) NOT NULL DEFAULT '1900-01-01',
  `Justificada` TINYINT(1) NOT NULL DEFAULT 0,
  `ContaTempoHorario` TINYINT(1) NOT NULL DEFAULT 0,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblRelogioFalta_Select(IN p_ID BIGINT) SELECT * FROM tblRelogioFalta WHERE `RelogioFaltaID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblRelogioFalta_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblRelogioFalta WHERE `RelogioFaltaID` = p_ID //
CREATE PROCEDURE tblRelogioFalta_SelectAll() SELECT * FROM tblRelogioFalta WHERE deleted = 0 //
CREATE PROCEDURE tblRelogioFalta_SelectAllIncludingDeleteds() SELECT * FROM tblRelogioFalta //
CREATE PROCEDURE tblRelogioFalta_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblRelogioFalta WHERE UPD > p_UPD //
CREATE PROCEDURE tblRelogioFalta_Insert(IN p_refUtilizador BIGINT, IN p_refRelogioRegisto BIGINT, IN p_refRelogioMotivo BIGINT, IN p_Data DATETIME(3), IN p_Justificada TINYINT(1), IN p_ContaTempoHorario TINYINT(1), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblRelogioFalta (`refUtilizador`, `refRelogioRegisto`, `refRelogioMotivo`, `Data`, `Justificada`, `ContaTempoHorario`, `PC`, `USR`, `deleted`) VALUES (p_refUtilizador, p_refRelogioRegisto, p_refRelogioMotivo, p_Data, p_Justificada, p_ContaTempoHorario, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblRelogioFalta_InsertTable(IN p_refUtilizador BIGINT, IN p_refRelogioRegisto BIGINT, IN p_refRelogioMotivo BIGINT, IN p_Data DATETIME(3), IN p_Justificada TINYINT(1), IN p_ContaTempoHorario TINYINT(1), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblRelogioFalta (`refUtilizador`, `refRelogioRegisto`, `refRelogioMotivo`, `Data`, `Justificada`, `ContaTempoHorario`, `PC`, `USR`, `deleted`) VALUES (p_refUtilizador, p_refRelogioRegisto, p_refRelogioMotivo, p_Data, p_Justificada, p_ContaTempoHorario, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblRelogioFalta_Update(IN p_ID BIGINT, IN p_refUtilizador BIGINT, IN p_refRelogioRegisto BIGINT, IN p_refRelogioMotivo BIGINT, IN p_Data DATETIME(3), IN p_Justificada TINYINT(1), IN p_ContaTempoHorario TINYINT(1), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblRelogioFalta SET `refUtilizador` = p_refUtilizador, `refRelogioRegisto` = p_refRelogioRegisto, `refRelogioMotivo` = p_refRelogioMotivo, `Data` = p_Data, `Justificada` = p_Justificada, `ContaTempoHorario` = p_ContaTempoHorario, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `RelogioFaltaID` = p_ID //
CREATE PROCEDURE tblRelogioFalta_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblRelogioFalta SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `RelogioFaltaID` = p_ID //
CREATE PROCEDURE tblRelogioFalta_Purge(IN p_ID BIGINT) DELETE FROM tblRelogioFalta WHERE `RelogioFaltaID` = p_ID //
DELIMITER ;
