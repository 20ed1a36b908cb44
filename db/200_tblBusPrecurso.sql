-- tblBusPrecurso: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblBusPrecurso (
  `ID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `Designacao` TEXT NULL,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblBusPrecurso_Select(IN p_ID BIGINT) SELECT * FROM tblBusPrecurso WHERE `ID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblBusPrecurso_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblBusPrecurso WHERE `ID` = p_ID //
CREATE PROCEDURE tblBusPrecurso_SelectAll() SELECT * FROM tblBusPrecurso WHERE deleted = 0 //
CREATE PROCEDURE tblBusPrecurso_SelectAllIncludingDeleteds() SELECT * FROM tblBusPrecurso //
CREATE PROCEDURE tblBusPrecurso_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblBusPrecurso WHERE 1 = 1 //
CREATE PROCEDURE tblBusPrecurso_Insert(IN p_Designacao TEXT, IN p_deleted INT) BEGIN INSERT INTO tblBusPrecurso (`Designacao`, `deleted`) VALUES (p_Designacao, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblBusPrecurso_InsertTable(IN p_Designacao TEXT, IN p_deleted INT) BEGIN INSERT INTO tblBusPrecurso (`Designacao`, `deleted`) VALUES (p_Designacao, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblBusPrecurso_Update(IN p_ID BIGINT, IN p_Designacao TEXT, IN p_deleted INT) UPDATE tblBusPrecurso SET `Designacao` = p_Designacao, `deleted` = p_deleted WHERE `ID` = p_ID //
CREATE PROCEDURE tblBusPrecurso_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblBusPrecurso SET deleted = 1 WHERE `ID` = p_ID //
CREATE PROCEDURE tblBusPrecurso_Purge(IN p_ID BIGINT) DELETE FROM tblBusPrecurso WHERE `ID` = p_ID //
DELIMITER ;
