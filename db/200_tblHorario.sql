-- tblHorario: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblHorario (
  `HorarioEscolarID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `ExternalID` TEXT NULL,
  `refTurma` BIGINT NOT NULL DEFAULT 0,
  `refDisciplina` BIGINT NOT NULL DEFAULT 0,
  `DiaDaSemanaAsInt` INT NOT NULL DEFAULT 0,
  `Inicio` DATETIME(3) NOT NULL DEFAULT '1900-01-01',
  `Fim` DATETIME(3) NOT NULL DEFAULT '1900-01-01',
  `PC` BIGINT NOT NULL DEFAULT 0,
  `USR` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblHorario_Select(IN p_HorarioEscolarID BIGINT) SELECT * FROM tblHorario WHERE `HorarioEscolarID` = p_HorarioEscolarID AND deleted = 0 //
CREATE PROCEDURE tblHorario_SelectIncludingDeleteds(IN p_HorarioEscolarID BIGINT) SELECT * FROM tblHorario WHERE `HorarioEscolarID` = p_HorarioEscolarID //
CREATE PROCEDURE tblHorario_SelectAll() SELECT * FROM tblHorario WHERE deleted = 0 //
CREATE PROCEDURE tblHorario_SelectAllIncludingDeleteds() SELECT * FROM tblHorario //
CREATE PROCEDURE tblHorario_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblHorario WHERE UPD > p_UPD //
CREATE PROCEDURE tblHorario_Insert(IN p_ExternalID TEXT, IN p_refTurma BIGINT, IN p_refDisciplina BIGINT, IN p_DiaDaSemanaAsInt INT, IN p_Inicio DATETIME(3), IN p_Fim DATETIME(3), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblHorario (`ExternalID`, `refTurma`, `refDisciplina`, `DiaDaSemanaAsInt`, `Inicio`, `Fim`, `PC`, `USR`, `deleted`) VALUES (p_ExternalID, p_refTurma, p_refDisciplina, p_DiaDaSemanaAsInt, p_Inicio, p_Fim, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblHorario_InsertTable(IN p_ExternalID TEXT, IN p_refTurma BIGINT, IN p_refDisciplina BIGINT, IN p_DiaDaSemanaAsInt INT, IN p_Inicio DATETIME(3), IN p_Fim DATETIME(3), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblHorario (`ExternalID`, `refTurma`, `refDisciplina`, `DiaDaSemanaAsInt`, `Inicio`, `Fim`, `PC`, `USR`, `deleted`) VALUES (p_ExternalID, p_refTurma, p_refDisciplina, p_DiaDaSemanaAsInt, p_Inicio, p_Fim, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblHorario_Update(IN p_HorarioEscolarID BIGINT, IN p_ExternalID TEXT, IN p_refTurma BIGINT, IN p_refDisciplina BIGINT, IN p_DiaDaSemanaAsInt INT, IN p_Inicio DATETIME(3), IN p_Fim DATETIME(3), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblHorario SET `ExternalID` = p_ExternalID, `refTurma` = p_refTurma, `refDisciplina` = p_refDisciplina, `DiaDaSemanaAsInt` = p_DiaDaSemanaAsInt, `Inicio` = p_Inicio, `Fim` = p_Fim, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `HorarioEscolarID` = p_HorarioEscolarID //
CREATE PROCEDURE tblHorario_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_HorarioEscolarID BIGINT) UPDATE tblHorario SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `HorarioEscolarID` = p_HorarioEscolarID //
CREATE PROCEDURE tblHorario_Purge(IN p_HorarioEscolarID BIGINT) DELETE FROM tblHorario WHERE `HorarioEscolarID` = p_HorarioEscolarID //
CREATE PROCEDURE tblHorario_SelectByExternalID(IN p_ExternalID TEXT) SELECT * FROM tblHorario WHERE deleted = 0 AND ExternalID = p_ExternalID //
CREATE PROCEDURE tblHorario_SelectByTurma(IN p_refTurma BIGINT) SELECT * FROM tblHorario WHERE deleted = 0 AND refTurma = p_refTurma ORDER BY DiaDaSemanaAsInt, TIME(Inicio) //
CREATE PROCEDURE tblHorario_SelectRowByProfessor(IN p_refProfessor BIGINT) SELECT DISTINCT h.* FROM tblHorario h JOIN tblHorarioSala hs ON hs.refHorario = h.HorarioEscolarID AND hs.deleted = 0 JOIN tblHorarioSalaProfessor hsp ON hsp.refHorarioSala = hs.HorarioSalaID AND hsp.deleted = 0 WHERE h.deleted = 0 AND hsp.refProfessor = p_refProfessor ORDER BY h.DiaDaSemanaAsInt, TIME(h.Inicio) //
CREATE PROCEDURE tblHorario_DeleteAll(IN p_PC BIGINT, IN p_USR BIGINT) UPDATE tblHorario SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE deleted = 0 //
DELIMITER ;
