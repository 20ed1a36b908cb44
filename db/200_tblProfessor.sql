-- tblProfessor: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblProfessor (
  `ID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblProfessor_Select(IN p_ID BIGINT) SELECT * FROM tblProfessor WHERE `ID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblProfessor_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblProfessor WHERE `ID` = p_ID //
CREATE PROCEDURE tblProfessor_SelectAll() SELECT * FROM tblProfessor WHERE deleted = 0 //
CREATE PROCEDURE tblProfessor_SelectAllIncludingDeleteds() SELECT * FROM tblProfessor //
CREATE PROCEDURE tblProfessor_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblProfessor WHERE UPD > p_UPD //
CREATE PROCEDURE tblProfessor_Insert(IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblProfessor (`PC`, `USR`, `deleted`) VALUES (p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblProfessor_InsertTable(IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblProfessor (`PC`, `USR`, `deleted`) VALUES (p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblProfessor_Update(IN p_ID BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblProfessor SET `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `ID` = p_ID //
CREATE PROCEDURE tblProfessor_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblProfessor SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `ID` = p_ID //
CREATE PROCEDURE tblProfessor_Purge(IN p_ID BIGINT) DELETE FROM tblProfessor WHERE `ID` = p_ID //
DELIMITER ;
