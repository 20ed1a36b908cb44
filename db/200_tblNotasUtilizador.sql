-- tblNotasUtilizador: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblNotasUtilizador (
  `NotasUtilizadorID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `refUtilizadorAnoLectivo` BIGINT NOT NULL DEFAULT 0,
  `refDisciplina` BIGINT NOT NULL DEFAULT 0,
  `refNotasPeriodo` BIGINT NOT NULL DEFAULT 0,
  `Nota` TEXT NULL,
  `Observacao` TEXT NULL,
  `FaltasJustificadas` INT NOT NULL DEFAULT 0,
  `FaltasInjustificadas` INT NOT NULL DEFAULT 0,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `USR` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblNotasUtilizador_Select(IN p_NotasUtilizadorID BIGINT) SELECT * FROM tblNotasUtilizador WHERE `NotasUtilizadorID` = p_NotasUtilizadorID AND deleted = 0 //
CREATE PROCEDURE tblNotasUtilizador_SelectIncludingDeleteds(IN p_NotasUtilizadorID BIGINT) SELECT * FROM tblNotasUtilizador WHERE `NotasUtilizadorID` = p_NotasUtilizadorID //
CREATE PROCEDURE tblNotasUtilizador_SelectAll() SELECT * FROM tblNotasUtilizador WHERE deleted = 0 //
CREATE PROCEDURE tblNotasUtilizador_SelectAllIncludingDeleteds() SELECT * FROM tblNotasUtilizador //
CREATE PROCEDURE tblNotasUtilizador_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblNotasUtilizador WHERE UPD > p_UPD //
CREATE PROCEDURE tblNotasUtilizador_Insert(IN p_refUtilizadorAnoLectivo BIGINT, IN p_refDisciplina BIGINT, IN p_refNotasPeriodo BIGINT, IN p_Nota TEXT, IN p_Observacao TEXT, IN p_FaltasJustificadas INT, IN p_FaltasInjustificadas INT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblNotasUtilizador (`refUtilizadorAnoLectivo`, `refDisciplina`, `refNotasPeriodo`, `Nota`, `Observacao`, `FaltasJustificadas`, `FaltasInjustificadas`, `PC`, `USR`, `deleted`) VALUES (p_refUtilizadorAnoLectivo, p_refDisciplina, p_refNotasPeriodo, p_Nota, p_Observacao, p_FaltasJustificadas, p_FaltasInjustificadas, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblNotasUtilizador_InsertTable(IN p_refUtilizadorAnoLectivo BIGINT, IN p_refDisciplina BIGINT, IN p_refNotasPeriodo BIGINT, IN p_Nota TEXT, IN p_Observacao TEXT, IN p_FaltasJustificadas INT, IN p_FaltasInjustificadas INT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblNotasUtilizador (`refUtilizadorAnoLectivo`, `refDisciplina`, `refNotasPeriodo`, `Nota`, `Observacao`, `FaltasJustificadas`, `FaltasInjustificadas`, `PC`, `USR`, `deleted`) VALUES (p_refUtilizadorAnoLectivo, p_refDisciplina, p_refNotasPeriodo, p_Nota, p_Observacao, p_FaltasJustificadas, p_FaltasInjustificadas, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblNotasUtilizador_Update(IN p_NotasUtilizadorID BIGINT, IN p_refUtilizadorAnoLectivo BIGINT, IN p_refDisciplina BIGINT, IN p_refNotasPeriodo BIGINT, IN p_Nota TEXT, IN p_Observacao TEXT, IN p_FaltasJustificadas INT, IN p_FaltasInjustificadas INT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblNotasUtilizador SET `refUtilizadorAnoLectivo` = p_refUtilizadorAnoLectivo, `refDisciplina` = p_refDisciplina, `refNotasPeriodo` = p_refNotasPeriodo, `Nota` = p_Nota, `Observacao` = p_Observacao, `FaltasJustificadas` = p_FaltasJustificadas, `FaltasInjustificadas` = p_FaltasInjustificadas, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `NotasUtilizadorID` = p_NotasUtilizadorID //
CREATE PROCEDURE tblNotasUtilizador_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_NotasUtilizadorID BIGINT) UPDATE tblNotasUtilizador SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `NotasUtilizadorID` = p_NotasUtilizadorID //
CREATE PROCEDURE tblNotasUtilizador_Purge(IN p_NotasUtilizadorID BIGINT) DELETE FROM tblNotasUtilizador WHERE `NotasUtilizadorID` = p_NotasUtilizadorID //
CREATE PROCEDURE tblNotasUtilizador_SelectByUtilizador(IN p_refUtilizador BIGINT) SELECT n.* FROM tblNotasUtilizador n JOIN tblUtilizadorAnoLectivo ua ON ua.UtilizadorAnoLectivoID = n.refUtilizadorAnoLectivo WHERE n.deleted = 0 AND ua.refUtilizador = p_refUtilizador //
CREATE PROCEDURE tblNotasUtilizador_SelectByUtilizadorAnoDisciplinaPeriodo(IN p_refUtilizador BIGINT, IN p_Ano INT, IN p_refDisciplina BIGINT, IN p_refNotasPeriodo BIGINT) SELECT n.* FROM tblNotasUtilizador n JOIN tblUtilizadorAnoLectivo ua ON ua.UtilizadorAnoLectivoID = n.refUtilizadorAnoLectivo JOIN tblAnoLectivo al ON al.ID = ua.refAnoLectivo WHERE n.deleted = 0 AND ua.refUtilizador = p_refUtilizador AND al.Ano = p_Ano AND n.refDisciplina = p_refDisciplina AND n.refNotasPeriodo = p_refNotasPeriodo //
CREATE PROCEDURE tblNotasUtilizador_SelectByTurma(IN p_refTurma BIGINT) SELECT n.* FROM tblNotasUtilizador n JOIN tblUtilizadorAnoLectivo ua ON ua.UtilizadorAnoLectivoID = n.refUtilizadorAnoLectivo JOIN tblTurma t ON t.TurmaID = p_refTurma AND t.refAnoLectivo = ua.refAnoLectivo JOIN tblTurmaUtilizador tu ON tu.refTurma = t.TurmaID AND tu.refUtilizador = ua.refUtilizador AND tu.deleted = 0 WHERE n.deleted = 0 //
CREATE PROCEDURE tblNotasUtilizador_DeleteByrefUtilizadorAnoLectivo(IN p_PC BIGINT, IN p_USR BIGINT, IN p_refUtilizadorAnoLectivo BIGINT) UPDATE tblNotasUtilizador SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `refUtilizadorAnoLectivo` = p_refUtilizadorAnoLectivo AND deleted = 0 //
DELIMITER ;
