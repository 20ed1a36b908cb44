-- tblPICartaAno: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblPICartaAno (
  `PICartaAnoID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `refPICarta` BIGINT NOT NULL DEFAULT 0,
  `refAno` BIGINT NOT NULL DEFAULT 0,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblPICartaAno_Select(IN p_ID BIGINT) SELECT * FROM tblPICartaAno WHERE `PICartaAnoID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblPICartaAno_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblPICartaAno WHERE `PICartaAnoID` = p_ID //
CREATE PROCEDURE tblPICartaAno_SelectAll() SELECT * FROM tblPICartaAno WHERE deleted = 0 //
CREATE PROCEDURE tblPICartaAno_SelectAllIncludingDeleteds() SELECT * FROM tblPICartaAno //
CREATE PROCEDURE tblPICartaAno_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblPICartaAno WHERE UPD > p_UPD //
CREATE PROCEDURE tblPICartaAno_Insert(IN p_refPICarta BIGINT, IN p_refAno BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblPICartaAno (`refPICarta`, `refAno`, `PC`, `USR`, `deleted`) VALUES (p_refPICarta, p_refAno, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblPICartaAno_InsertTable(IN p_refPICarta BIGINT, IN p_refAno BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblPICartaAno (`refPICarta`, `refAno`, `PC`, `USR`, `deleted`) VALUES (p_refPICarta, p_refAno, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblPICartaAno_Update(IN p_ID BIGINT, IN p_refPICarta BIGINT, IN p_refAno BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblPICartaAno SET `refPICarta` = p_refPICarta, `refAno` = p_refAno, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `PICartaAnoID` = p_ID //
CREATE PROCEDURE tblPICartaAno_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblPICartaAno SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `PICartaAnoID` = p_ID //
CREATE PROCEDURE tblPICartaAno_Purge(IN p_ID BIGINT) DELETE FROM tblPICartaAno WHERE `PICartaAnoID` = p_ID //
CREATE PROCEDURE tblPICartaAno_SelectByPICarta(IN p_refPICarta BIGINT) SELECT * FROM tblPICartaAno WHERE `refPICarta` = p_refPICarta AND deleted = 0 //
CREATE PROCEDURE tblPICartaAno_SelectByAno(IN p_refAno BIGINT) SELECT * FROM tblPICartaAno WHERE `refAno` = p_refAno AND deleted = 0 //
DELIMITER ;
