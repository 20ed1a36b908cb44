-- tblUltimoTempo: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblUltimoTempo (
  `UltimoTempoID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `refTurma` BIGINT NOT NULL DEFAULT 0,
  `refProfessor` BIGINT NOT NULL DEFAULT 0,
  `ProfessorNome` TEXT NULL,
  `Datas` DATETIME(3) NOT NULL DEFAULT '1900-01-01',
  `Inicio` DATETIME(3) NOT NULL DEFAULT '1900-01-01',
  `Fim` DATETIME(3) NOT NULL DEFAULT '1900-01-01',
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblUltimoTempo_Select(IN p_ID BIGINT) SELECT * FROM tblUltimoTempo WHERE `UltimoTempoID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblUltimoTempo_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblUltimoTempo WHERE `UltimoTempoID` = p_ID //
CREATE PROCEDURE tblUltimoTempo_SelectAll() SELECT * FROM tblUltimoTempo WHERE deleted = 0 //
CREATE PROCEDURE tblUltimoTempo_SelectAllIncludingDeleteds() SELECT * FROM tblUltimoTempo //
CREATE PROCEDURE tblUltimoTempo_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblUltimoTempo WHERE UPD > p_UPD //
CREATE PROCEDURE tblUltimoTempo_Insert(IN p_refTurma BIGINT, IN p_refProfessor BIGINT, IN p_ProfessorNome TEXT, IN p_Datas DATETIME(3), IN p_Inicio DATETIME(3), IN p_Fim DATETIME(3), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblUltimoTempo (`refTurma`, `refProfessor`, `ProfessorNome`, `Datas`, `Inicio`, `Fim`, `PC`, `USR`, `deleted`) VALUES (p_refTurma, p_refProfessor, p_ProfessorNome, p_Datas, p_Inicio, p_Fim, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblUltimoTempo_InsertTable(IN p_refTurma BIGINT, IN p_refProfessor BIGINT, IN p_ProfessorNome TEXT, IN p_Datas DATETIME(3), IN p_Inicio DATETIME(3), IN p_Fim DATETIME(3), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblUltimoTempo (`refTurma`, `refProfessor`, `ProfessorNome`, `Datas`, `Inicio`, `Fim`, `PC`, `USR`, `deleted`) VALUES (p_refTurma, p_refProfessor, p_ProfessorNome, p_Datas, p_Inicio, p_Fim, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblUltimoTempo_Update(IN p_ID BIGINT, IN p_refTurma BIGINT, IN p_refProfessor BIGINT, IN p_ProfessorNome TEXT, IN p_Datas DATETIME(3), IN p_Inicio DATETIME(3), IN p_Fim DATETIME(3), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblUltimoTempo SET `refTurma` = p_refTurma, `refProfessor` = p_refProfessor, `ProfessorNome` = p_ProfessorNome, `Datas` = p_Datas, `Inicio` = p_Inicio, `Fim` = p_Fim, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `UltimoTempoID` = p_ID //
CREATE PROCEDURE tblUltimoTempo_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblUltimoTempo SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `UltimoTempoID` = p_ID //
CREATE PROCEDURE tblUltimoTempo_Purge(IN p_ID BIGINT) DELETE FROM tblUltimoTempo WHERE `UltimoTempoID` = p_ID //
DELIMITER ;
