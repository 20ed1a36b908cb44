-- tblHorarioSalaProfessor: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblHorarioSalaProfessor (
  `HorarioSalaProfessorID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `refHorarioSala` BIGINT NOT NULL DEFAULT 0,
  `refProfessor` BIGINT NOT NULL DEFAULT 0,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `USR` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblHorarioSalaProfessor_Select(IN p_HorarioSalaProfessorID BIGINT) SELECT * FROM tblHorarioSalaProfessor WHERE `HorarioSalaProfessorID` = p_HorarioSalaProfessorID AND deleted = 0 //
CREATE PROCEDURE tblHorarioSalaProfessor_SelectIncludingDeleteds(IN p_HorarioSalaProfessorID BIGINT) SELECT * FROM tblHorarioSalaProfessor WHERE `HorarioSalaProfessorID` = p_HorarioSalaProfessorID //
CREATE PROCEDURE tblHorarioSalaProfessor_SelectAll() SELECT * FROM tblHorarioSalaProfessor WHERE deleted = 0 //
CREATE PROCEDURE tblHorarioSalaProfessor_SelectAllIncludingDeleteds() SELECT * FROM tblHorarioSalaProfessor //
CREATE PROCEDURE tblHorarioSalaProfessor_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblHorarioSalaProfessor WHERE UPD > p_UPD //
CREATE PROCEDURE tblHorarioSalaProfessor_Insert(IN p_refHorarioSala BIGINT, IN p_refProfessor BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblHorarioSalaProfessor (`refHorarioSala`, `refProfessor`, `PC`, `USR`, `deleted`) VALUES (p_refHorarioSala, p_refProfessor, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblHorarioSalaProfessor_InsertTable(IN p_refHorarioSala BIGINT, IN p_refProfessor BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblHorarioSalaProfessor (`refHorarioSala`, `refProfessor`, `PC`, `USR`, `deleted`) VALUES (p_refHorarioSala, p_refProfessor, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblHorarioSalaProfessor_Update(IN p_HorarioSalaProfessorID BIGINT, IN p_refHorarioSala BIGINT, IN p_refProfessor BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblHorarioSalaProfessor SET `refHorarioSala` = p_refHorarioSala, `refProfessor` = p_refProfessor, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `HorarioSalaProfessorID` = p_HorarioSalaProfessorID //
CREATE PROCEDURE tblHorarioSalaProfessor_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_HorarioSalaProfessorID BIGINT) UPDATE tblHorarioSalaProfessor SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `HorarioSalaProfessorID` = p_HorarioSalaProfessorID //
CREATE PROCEDURE tblHorarioSalaProfessor_Purge(IN p_HorarioSalaProfessorID BIGINT) DELETE FROM tblHorarioSalaProfessor WHERE `HorarioSalaProfessorID` = p_HorarioSalaProfessorID //
DELIMITER ;
