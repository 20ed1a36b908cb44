-- tblFaltasUtilizador: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblFaltasUtilizador (
  `FaltasUtilizadorID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `refUtilizador` BIGINT NOT NULL DEFAULT 0,
  `refDisciplina` BIGINT NOT NULL DEFAULT 0,
  `refFaltaTipo` BIGINT NOT NULL DEFAULT 0,
  `HoraDisciplina` DATETIME(3) NOT NULL DEFAULT '1900-01-01',
  `Justificada` INT NOT NULL DEFAULT 0,
  `Observacao` TEXT NULL,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `USR` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblFaltasUtilizador_Select(IN p_FaltasUtilizadorID BIGINT) SELECT * FROM tblFaltasUtilizador WHERE `FaltasUtilizadorID` = p_FaltasUtilizadorID AND deleted = 0 //
CREATE PROCEDURE tblFaltasUtilizador_SelectIncludingDeleteds(IN p_FaltasUtilizadorID BIGINT) SELECT * FROM tblFaltasUtilizador WHERE `FaltasUtilizadorID` = p_FaltasUtilizadorID //
CREATE PROCEDURE tblFaltasUtilizador_SelectAll() SELECT * FROM tblFaltasUtilizador WHERE deleted = 0 //
CREATE PROCEDURE tblFaltasUtilizador_SelectAllIncludingDeleteds() SELECT * FROM tblFaltasUtilizador //
CREATE PROCEDURE tblFaltasUtilizador_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblFaltasUtilizador WHERE UPD > p_UPD //
CREATE PROCEDURE tblFaltasUtilizador_Insert(IN p_refUtilizador BIGINT, IN p_refDisciplina BIGINT, IN p_refFaltaTipo BIGINT, IN p_HoraDisciplina DATETIME(3), IN p_Justificada INT, IN p_Observacao TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblFaltasUtilizador (`refUtilizador`, `refDisciplina`, `refFaltaTipo`, `HoraDisciplina`, `Justificada`, `Observacao`, `PC`, `USR`, `deleted`) VALUES (p_refUtilizador, p_refDisciplina, p_refFaltaTipo, p_HoraDisciplina, p_Justificada, p_Observacao, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblFaltasUtilizador_InsertTable(IN p_refUtilizador BIGINT, IN p_refDisciplina BIGINT, IN p_refFaltaTipo BIGINT, IN p_HoraDisciplina DATETIME(3), IN p_Justificada INT, IN p_Observacao TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblFaltasUtilizador (`refUtilizador`, `refDisciplina`, `refFaltaTipo`, `HoraDisciplina`, `Justificada`, `Observacao`, `PC`, `USR`, `deleted`) VALUES (p_refUtilizador, p_refDisciplina, p_refFaltaTipo, p_HoraDisciplina, p_Justificada, p_Observacao, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblFaltasUtilizador_Update(IN p_FaltasUtilizadorID BIGINT, IN p_refUtilizador BIGINT, IN p_refDisciplina BIGINT, IN p_refFaltaTipo BIGINT, IN p_HoraDisciplina DATETIME(3), IN p_Justificada INT, IN p_Observacao TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblFaltasUtilizador SET `refUtilizador` = p_refUtilizador, `refDisciplina` = p_refDisciplina, `refFaltaTipo` = p_refFaltaTipo, `HoraDisciplina` = p_HoraDisciplina, `Justificada` = p_Justificada, `Observacao` = p_Observacao, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `FaltasUtilizadorID` = p_FaltasUtilizadorID //
CREATE PROCEDURE tblFaltasUtilizador_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_FaltasUtilizadorID BIGINT) UPDATE tblFaltasUtilizador SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `FaltasUtilizadorID` = p_FaltasUtilizadorID //
CREATE PROCEDURE tblFaltasUtilizador_Purge(IN p_FaltasUtilizadorID BIGINT) DELETE FROM tblFaltasUtilizador WHERE `FaltasUtilizadorID` = p_FaltasUtilizadorID //
CREATE PROCEDURE tblFaltasUtilizador_SelectByUtilizador(IN p_refUtilizador BIGINT) SELECT * FROM tblFaltasUtilizador WHERE deleted = 0 AND refUtilizador = p_refUtilizador ORDER BY HoraDisciplina //
CREATE PROCEDURE tblFaltasUtilizador_SelectByTurma(IN p_refTurma BIGINT) SELECT f.* FROM tblFaltasUtilizador f JOIN tblTurmaUtilizador tu ON tu.refUtilizador = f.refUtilizador AND tu.deleted = 0 WHERE f.deleted = 0 AND tu.refTurma = p_refTurma ORDER BY f.HoraDisciplina //
DELIMITER ;
