-- tblRelogioPerfilHorario: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblRelogioPerfilHorario (
  `RelogioPerfilHorarioID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `refRelogioTurno` BIGINT NOT NULL DEFAULT 0,
  `Semana` INT NOT NULL DEFAULT 0,
  `Ano` INT NOT NULL DEFAULT 0,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblRelogioPerfilHorario_Select(IN p_ID BIGINT) SELECT * FROM tblRelogioPerfilHorario WHERE `RelogioPerfilHorarioID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblRelogioPerfilHorario_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblRelogioPerfilHorario WHERE `RelogioPerfilHorarioID` = p_ID //
CREATE PROCEDURE tblRelogioPerfilHorario_SelectAll() SELECT * FROM tblRelogioPerfilHorario WHERE deleted = 0 //
CREATE PROCEDURE tblRelogioPerfilHorario_SelectAllIncludingDeleteds() SELECT * FROM tblRelogioPerfilHorario //
CREATE PROCEDURE tblRelogioPerfilHorario_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblRelogioPerfilHorario WHERE UPD > p_UPD //
CREATE PROCEDURE tblRelogioPerfilHorario_Insert(IN p_refRelogioTurno BIGINT, IN p_Semana INT, IN p_Ano INT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblRelogioPerfilHorario (`refRelogioTurno`, `Semana`, `Ano`, `PC`, `USR`, `deleted`) VALUES (p_refRelogioTurno, p_Semana, p_Ano, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblRelogioPerfilHorario_InsertTable(IN p_refRelogioTurno BIGINT, IN p_Semana INT, IN p_Ano INT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblRelogioPerfilHorario (`refRelogioTurno`, `Semana`, `Ano`, `PC`, `USR`, `deleted`) VALUES (p_refRelogioTurno, p_Semana, p_Ano, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblRelogioPerfilHorario_Update(IN p_ID BIGINT, IN p_refRelogioTurno BIGINT, IN p_Semana INT, IN p_Ano INT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblRelogioPerfilHorario SET `refRelogioTurno` = p_refRelogioTurno, `Semana` = p_Semana, `Ano` = p_Ano, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `RelogioPerfilHorarioID` = p_ID //
CREATE PROCEDURE tblRelogioPerfilHorario_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblRelogioPerfilHorario SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `RelogioPerfilHorarioID` = p_ID //
CREATE PROCEDURE tblRelogioPerfilHorario_Purge(IN p_ID BIGINT) DELETE FROM tblRelogioPerfilHorario WHERE `RelogioPerfilHorarioID` = p_ID //
CREATE PROCEDURE tblRelogioPerfilHorario_SelectRowByTurno(IN p_RelogioTurnoID BIGINT) SELECT * FROM tblRelogioPerfilHorario WHERE `refRelogioTurno` = p_RelogioTurnoID AND deleted = 0 ORDER BY `Ano`, `Semana` //
DELIMITER ;
