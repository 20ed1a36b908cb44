-- tblHorarioEscolar: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblHorarioEscolar (
  `HorarioEscolarID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `refTurma` BIGINT NOT NULL DEFAULT 0,
  `refDisciplina` BIGINT NOT NULL DEFAULT 0,
  `refAnoLectivo` BIGINT NOT NULL DEFAULT 0,
  `refUtilizador` BIGINT NOT NULL DEFAULT 0,
  `DiaDaSemana` INT NOT NULL DEFAULT 0,
  `Inicio` DATETIME(3) NOT NULL DEFAULT '1900-01-01',
  `Fim` DATETIME(3) NOT NULL DEFAULT '1900-01-01',
  `ExternalID` TEXT NULL,
  `E360ID` TEXT NULL,
  `Tipo` INT NOT NULL DEFAULT 0,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblHorarioEscolar_Select(IN p_ID BIGINT) SELECT * FROM tblHorarioEscolar WHERE `HorarioEscolarID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblHorarioEscolar_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblHorarioEscolar WHERE `HorarioEscolarID` = p_ID //
CREATE PROCEDURE tblHorarioEscolar_SelectAll() SELECT * FROM tblHorarioEscolar WHERE deleted = 0 //
CREATE PROCEDURE tblHorarioEscolar_SelectAllIncludingDeleteds() SELECT * FROM tblHorarioEscolar //
CREATE PROCEDURE tblHorarioEscolar_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblHorarioEscolar WHERE UPD > p_UPD //
CREATE PROCEDURE tblHorarioEscolar_Insert(IN p_refTurma BIGINT, IN p_refDisciplina BIGINT, IN p_refAnoLectivo BIGINT, IN p_refUtilizador BIGINT, IN p_DiaDaSemana INT, IN p_Inicio DATETIME(3), IN p_Fim DATETIME(3), IN p_ExternalID TEXT, IN p_E360ID TEXT, IN p_Tipo INT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblHorarioEscolar (`refTurma`, `refDisciplina`, `refAnoLectivo`, `refUtilizador`, `DiaDaSemana`, `Inicio`, `Fim`, `ExternalID`, `E360ID`, `Tipo`, `PC`, `USR`, `deleted`) VALUES (p_refTurma, p_refDisciplina, p_refAnoLectivo, p_refUtilizador, p_DiaDaSemana, p_Inicio, p_Fim, p_ExternalID, p_E360ID, p_Tipo, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblHorarioEscolar_InsertTable(IN p_refTurma BIGINT, IN p_refDisciplina BIGINT, IN p_refAnoLectivo BIGINT, IN p_refUtilizador BIGINT, IN p_DiaDaSemana INT, IN p_Inicio DATETIME(3), IN p_Fim DATETIME(3), IN p_ExternalID TEXT, IN p_E360ID TEXT, IN p_Tipo INT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblHorarioEscolar (`refTurma`, `refDisciplina`, `refAnoLectivo`, `refUtilizador`, `DiaDaSemana`, `Inicio`, `Fim`, `ExternalID`, `E360ID`, `Tipo`, `PC`, `USR`, `deleted`) VALUES (p_refTurma, p_refDisciplina, p_refAnoLectivo, p_refUtilizador, p_DiaDaSemana, p_Inicio, p_Fim, p_ExternalID, p_E360ID, p_Tipo, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblHorarioEscolar_Update(IN p_ID BIGINT, IN p_refTurma BIGINT, IN p_refDisciplina BIGINT, IN p_refAnoLectivo BIGINT, IN p_refUtilizador BIGINT, IN p_DiaDaSemana INT, IN p_Inicio DATETIME(3), IN p_Fim DATETIME(3), IN p_ExternalID TEXT, IN p_E360ID TEXT, IN p_Tipo INT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblHorarioEscolar SET `refTurma` = p_refTurma, `refDisciplina` = p_refDisciplina, `refAnoLectivo` = p_refAnoLectivo, `refUtilizador` = p_refUtilizador, `DiaDaSemana` = p_DiaDaSemana, `Inicio` = p_Inicio, `Fim` = p_Fim, `ExternalID` = p_ExternalID, `E360ID` = p_E360ID, `Tipo` = p_Tipo, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `HorarioEscolarID` = p_ID //
CREATE PROCEDURE tblHorarioEscolar_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblHorarioEscolar SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `HorarioEscolarID` = p_ID //
CREATE PROCEDURE tblHorarioEscolar_Purge(IN p_ID BIGINT) DELETE FROM tblHorarioEscolar WHERE `HorarioEscolarID` = p_ID //
CREATE PROCEDURE tblHorarioEscolar_SelectRowByTurma(IN p_refTurma BIGINT) SELECT * FROM tblHorarioEscolar WHERE `refTurma` = p_refTurma AND deleted = 0 //
CREATE PROCEDURE tblHorarioEscolar_SelectRowByE360ID(IN p_E360ID TEXT) SELECT * FROM tblHorarioEscolar WHERE `E360ID` = p_E360ID AND deleted = 0 //
CREATE PROCEDURE tblHorarioEscolar_SelectDistinctTurmasUtilizadores() SELECT h.* FROM tblHorarioEscolar h WHERE h.deleted = 0 AND h.HorarioEscolarID IN (SELECT MIN(HorarioEscolarID) FROM tblHorarioEscolar WHERE deleted = 0 GROUP BY refTurma, refUtilizador) ORDER BY h.refTurma, h.refUtilizador //
CREATE PROCEDURE tblHorarioEscolar_SelectRowByDisciplina(IN p_refDisciplina BIGINT) SELECT * FROM tblHorarioEscolar WHERE deleted = 0 AND refDisciplina = p_refDisciplina ORDER BY DiaDaSemana, Inicio //
DELIMITER ;
-- finders written by hand: a teacher's slots (through the rooms of the slot), a user's slots (the teacher's and
-- those of the user's classes)
DELIMITER //
CREATE PROCEDURE tblHorarioEscolar_SelectRowByProfessor(IN p_refProfessor BIGINT) SELECT h.* FROM tblHorarioEscolar h WHERE h.deleted = 0 AND EXISTS (SELECT 1 FROM tblHorarioSala s JOIN tblHorarioSalaProfessor p ON p.refHorarioSala = s.HorarioSalaID AND p.deleted = 0 WHERE s.refHorario = h.HorarioEscolarID AND s.deleted = 0 AND p.refProfessor = p_refProfessor) ORDER BY h.DiaDaSemana, h.Inicio //
CREATE PROCEDURE tblHorarioEscolar_SelectRowBySala(IN p_refSala BIGINT) SELECT h.* FROM tblHorarioEscolar h WHERE h.deleted = 0 AND EXISTS (SELECT 1 FROM tblHorarioSala s WHERE s.refHorario = h.HorarioEscolarID AND s.refSala = p_refSala AND s.deleted = 0) ORDER BY h.DiaDaSemana, h.Inicio //
CREATE PROCEDURE tblHorarioEscolar_SelectRowByUtilizador(IN p_refUtilizador BIGINT) SELECT h.* FROM tblHorarioEscolar h WHERE h.deleted = 0 AND (h.refUtilizador = p_refUtilizador OR EXISTS (SELECT 1 FROM tblTurmaUtilizador t WHERE t.refTurma = h.refTurma AND t.refUtilizador = p_refUtilizador AND t.deleted = 0) OR EXISTS (SELECT 1 FROM tblHorarioSala s JOIN tblHorarioSalaProfessor p ON p.refHorarioSala = s.HorarioSalaID AND p.deleted = 0 WHERE s.refHorario = h.HorarioEscolarID AND s.deleted = 0 AND p.refProfessor = p_refUtilizador)) ORDER BY h.DiaDaSemana, h.Inicio //
CREATE PROCEDURE tblHorarioEscolar_SelectRowByExternalID(IN p_ExternalID TEXT) SELECT * FROM tblHorarioEscolar WHERE `ExternalID` = p_ExternalID AND deleted = 0 //
CREATE PROCEDURE tblHorarioEscolar_DeleteAll() UPDATE tblHorarioEscolar SET deleted = 1 WHERE deleted = 0 //
CREATE PROCEDURE tblHorarioEscolar_DeleteByTurma(IN p_refTurma BIGINT) UPDATE tblHorarioEscolar SET deleted = 1 WHERE `refTurma` = p_refTurma AND deleted = 0 //
DELIMITER ;
