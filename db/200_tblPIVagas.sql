-- tblPIVagas: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblPIVagas (
  `PIVagasID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `refAnoLectivo` BIGINT NOT NULL DEFAULT 0,
  `refAno` BIGINT NOT NULL DEFAULT 0,
  `Vagas` INT NOT NULL DEFAULT 0,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblPIVagas_Select(IN p_ID BIGINT) SELECT * FROM tblPIVagas WHERE `PIVagasID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblPIVagas_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblPIVagas WHERE `PIVagasID` = p_ID //
CREATE PROCEDURE tblPIVagas_SelectAll() SELECT * FROM tblPIVagas WHERE deleted = 0 //
CREATE PROCEDURE tblPIVagas_SelectAllIncludingDeleteds() SELECT * FROM tblPIVagas //
CREATE PROCEDURE tblPIVagas_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblPIVagas WHERE UPD > p_UPD //
CREATE PROCEDURE tblPIVagas_Insert(IN p_refAnoLectivo BIGINT, IN p_refAno BIGINT, IN p_Vagas INT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblPIVagas (`refAnoLectivo`, `refAno`, `Vagas`, `PC`, `USR`, `deleted`) VALUES (p_refAnoLectivo, p_refAno, p_Vagas, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblPIVagas_InsertTable(IN p_refAnoLectivo BIGINT, IN p_refAno BIGINT, IN p_Vagas INT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblPIVagas (`refAnoLectivo`, `refAno`, `Vagas`, `PC`, `USR`, `deleted`) VALUES (p_refAnoLectivo, p_refAno, p_Vagas, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblPIVagas_Update(IN p_ID BIGINT, IN p_refAnoLectivo BIGINT, IN p_refAno BIGINT, IN p_Vagas INT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblPIVagas SET `refAnoLectivo` = p_refAnoLectivo, `refAno` = p_refAno, `Vagas` = p_Vagas, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `PIVagasID` = p_ID //
CREATE PROCEDURE tblPIVagas_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblPIVagas SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `PIVagasID` = p_ID //
CREATE PROCEDURE tblPIVagas_Purge(IN p_ID BIGINT) DELETE FROM tblPIVagas WHERE `PIVagasID` = p_ID //
DELIMITER ;
