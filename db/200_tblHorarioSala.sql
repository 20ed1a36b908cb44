-- tblHorarioSala: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblHorarioSala (
  `HorarioSalaID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `refHorario` BIGINT NOT NULL DEFAULT 0,
  `refSala` BIGINT NOT NULL DEFAULT 0,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `USR` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblHorarioSala_Select(IN p_HorarioSalaID BIGINT) SELECT * FROM tblHorarioSala WHERE `HorarioSalaID` = p_HorarioSalaID AND deleted = 0 //
CREATE PROCEDURE tblHorarioSala_SelectIncludingDeleteds(IN p_HorarioSalaID BIGINT) SELECT * FROM tblHorarioSala WHERE `HorarioSalaID` = p_HorarioSalaID //
CREATE PROCEDURE tblHorarioSala_SelectAll() SELECT * FROM tblHorarioSala WHERE deleted = 0 //
CREATE PROCEDURE tblHorarioSala_SelectAllIncludingDeleteds() SELECT * FROM tblHorarioSala //
CREATE PROCEDURE tblHorarioSala_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblHorarioSala WHERE UPD > p_UPD //
CREATE PROCEDURE tblHorarioSala_Insert(IN p_refHorario BIGINT, IN p_refSala BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblHorarioSala (`refHorario`, `refSala`, `PC`, `USR`, `deleted`) VALUES (p_refHorario, p_refSala, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblHorarioSala_InsertTable(IN p_refHorario BIGINT, IN p_refSala BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblHorarioSala (`refHorario`, `refSala`, `PC`, `USR`, `deleted`) VALUES (p_refHorario, p_refSala, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblHorarioSala_Update(IN p_HorarioSalaID BIGINT, IN p_refHorario BIGINT, IN p_refSala BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblHorarioSala SET `refHorario` = p_refHorario, `refSala` = p_refSala, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `HorarioSalaID` = p_HorarioSalaID //
CREATE PROCEDURE tblHorarioSala_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_HorarioSalaID BIGINT) UPDATE tblHorarioSala SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `HorarioSalaID` = p_HorarioSalaID //
CREATE PROCEDURE tblHorarioSala_Purge(IN p_HorarioSalaID BIGINT) DELETE FROM tblHorarioSala WHERE `HorarioSalaID` = p_HorarioSalaID //
DELIMITER ;
