-- tblTurmaDisciplina: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblTurmaDisciplina (
  `TurmaDisciplinaID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `refTurma` BIGINT NOT NULL DEFAULT 0,
  `refDisciplina` BIGINT NOT NULL DEFAULT 0,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `USR` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblTurmaDisciplina_Select(IN p_TurmaDisciplinaID BIGINT) SELECT * FROM tblTurmaDisciplina WHERE `TurmaDisciplinaID` = p_TurmaDisciplinaID AND deleted = 0 //
CREATE PROCEDURE tblTurmaDisciplina_SelectIncludingDeleteds(IN p_TurmaDisciplinaID BIGINT) SELECT * FROM tblTurmaDisciplina WHERE `TurmaDisciplinaID` = p_TurmaDisciplinaID //
CREATE PROCEDURE tblTurmaDisciplina_SelectAll() SELECT * FROM tblTurmaDisciplina WHERE deleted = 0 //
CREATE PROCEDURE tblTurmaDisciplina_SelectAllIncludingDeleteds() SELECT * FROM tblTurmaDisciplina //
CREATE PROCEDURE tblTurmaDisciplina_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblTurmaDisciplina WHERE UPD > p_UPD //
CREATE PROCEDURE tblTurmaDisciplina_Insert(IN p_refTurma BIGINT, IN p_refDisciplina BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblTurmaDisciplina (`refTurma`, `refDisciplina`, `PC`, `USR`, `deleted`) VALUES (p_refTurma, p_refDisciplina, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblTurmaDisciplina_InsertTable(IN p_refTurma BIGINT, IN p_refDisciplina BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblTurmaDisciplina (`refTurma`, `refDisciplina`, `PC`, `USR`, `deleted`) VALUES (p_refTurma, p_refDisciplina, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblTurmaDisciplina_Update(IN p_TurmaDisciplinaID BIGINT, IN p_refTurma BIGINT, IN p_refDisciplina BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblTurmaDisciplina SET `refTurma` = p_refTurma, `refDisciplina` = p_refDisciplina, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `TurmaDisciplinaID` = p_TurmaDisciplinaID //
CREATE PROCEDURE tblTurmaDisciplina_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_TurmaDisciplinaID BIGINT) UPDATE tblTurmaDisciplina SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `TurmaDisciplinaID` = p_TurmaDisciplinaID //
CREATE PROCEDURE tblTurmaDisciplina_Purge(IN p_TurmaDisciplinaID BIGINT) DELETE FROM tblTurmaDisciplina WHERE `TurmaDisciplinaID` = p_TurmaDisciplinaID //
CREATE PROCEDURE tblTurmaDisciplina_SelectByTurma(IN p_refTurma BIGINT) SELECT * FROM tblTurmaDisciplina WHERE deleted = 0 AND refTurma = p_refTurma //
CREATE PROCEDURE tblTurmaDisciplina_SelectByTurmaDisciplina(IN p_refTurma BIGINT, IN p_refDisciplina BIGINT) SELECT * FROM tblTurmaDisciplina WHERE deleted = 0 AND refTurma = p_refTurma AND refDisciplina = p_refDisciplina //
DELIMITER ;
