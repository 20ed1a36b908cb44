-- tblActividadeTurmaHorario: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblActividadeTurmaHorario (
  `ActividadeTurmaHorarioID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `refActividadeTurma` BIGINT NOT NULL DEFAULT 0,
  `DiaSemana` INT NOT NULL DEFAULT 0,
  `HoraInicio` DATETIME(3) NOT NULL DEFAULT '1900-01-01',
  `HoraFim` DATETIME(3) NOT NULL DEFAULT '1900-01-01',
  `refSala` BIGINT NOT NULL DEFAULT 0,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblActividadeTurmaHorario_Select(IN p_ID BIGINT) SELECT * FROM tblActividadeTurmaHorario WHERE `ActividadeTurmaHorarioID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblActividadeTurmaHorario_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblActividadeTurmaHorario WHERE `ActividadeTurmaHorarioID` = p_ID //
CREATE PROCEDURE tblActividadeTurmaHorario_SelectAll() SELECT * FROM tblActividadeTurmaHorario WHERE deleted = 0 //
CREATE PROCEDURE tblActividadeTurmaHorario_SelectAllIncludingDeleteds() SELECT * FROM tblActividadeTurmaHorario //
CREATE PROCEDURE tblActividadeTurmaHorario_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblActividadeTurmaHorario WHERE UPD > p_UPD //
CREATE PROCEDURE tblActividadeTurmaHorario_Insert(IN p_refActividadeTurma BIGINT, IN p_DiaSemana INT, IN p_HoraInicio DATETIME(3), IN p_HoraFim DATETIME(3), IN p_refSala BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblActividadeTurmaHorario (`refActividadeTurma`, `DiaSemana`, `HoraInicio`, `HoraFim`, `refSala`, `PC`, `USR`, `deleted`) VALUES (p_refActividadeTurma, p_DiaSemana, p_HoraInicio, p_HoraFim, p_refSala, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblActividadeTurmaHorario_InsertTable(IN p_refActividadeTurma BIGINT, IN p_DiaSemana INT, IN p_HoraInicio DATETIME(3), IN p_HoraFim DATETIME(3), IN p_refSala BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblActividadeTurmaHorario (`refActividadeTurma`, `DiaSemana`, `HoraInicio`, `HoraFim`, `refSala`, `PC`, `USR`, `deleted`) VALUES (p_refActividadeTurma, p_DiaSemana, p_HoraInicio, p_HoraFim, p_refSala, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblActividadeTurmaHorario_Update(IN p_ID BIGINT, IN p_refActividadeTurma BIGINT, IN p_DiaSemana INT, IN p_HoraInicio DATETIME(3), IN p_HoraFim DATETIME(3), IN p_refSala BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblActividadeTurmaHorario SET `refActividadeTurma` = p_refActividadeTurma, `DiaSemana` = p_DiaSemana, `HoraInicio` = p_HoraInicio, `HoraFim` = p_HoraFim, `refSala` = p_refSala, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `ActividadeTurmaHorarioID` = p_ID //
CREATE PROCEDURE tblActividadeTurmaHorario_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblActividadeTurmaHorario SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `ActividadeTurmaHorarioID` = p_ID //
CREATE PROCEDURE tblActividadeTurmaHorario_Purge(IN p_ID BIGINT) DELETE FROM tblActividadeTurmaHorario WHERE `ActividadeTurmaHorarioID` = p_ID //
CREATE PROCEDURE tblActividadeTurmaHorario_SelectRowByActividadeTurma(IN p_refActividadeTurma BIGINT) SELECT * FROM tblActividadeTurmaHorario WHERE `refActividadeTurma` = p_refActividadeTurma AND deleted = 0 //
DELIMITER ;
