-- tblBusPrecursoParagem: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblBusPrecursoParagem (
  `ID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `refPrecurso` BIGINT NOT NULL DEFAULT 0,
  `refParagem` BIGINT NOT NULL DEFAULT 0,
  `Ordem` INT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblBusPrecursoParagem_Select(IN p_ID BIGINT) SELECT * FROM tblBusPrecursoParagem WHERE `ID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblBusPrecursoParagem_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblBusPrecursoParagem WHERE `ID` = p_ID //
CREATE PROCEDURE tblBusPrecursoParagem_SelectAll() SELECT * FROM tblBusPrecursoParagem WHERE deleted = 0 //
CREATE PROCEDURE tblBusPrecursoParagem_SelectAllIncludingDeleteds() SELECT * FROM tblBusPrecursoParagem //
CREATE PROCEDURE tblBusPrecursoParagem_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblBusPrecursoParagem WHERE 1 = 1 //
CREATE PROCEDURE tblBusPrecursoParagem_Insert(IN p_refPrecurso BIGINT, IN p_refParagem BIGINT, IN p_Ordem INT, IN p_deleted INT) BEGIN INSERT INTO tblBusPrecursoParagem (`refPrecurso`, `refParagem`, `Ordem`, `deleted`) VALUES (p_refPrecurso, p_refParagem, p_Ordem, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblBusPrecursoParagem_InsertTable(IN p_refPrecurso BIGINT, IN p_refParagem BIGINT, IN p_Ordem INT, IN p_deleted INT) BEGIN INSERT INTO tblBusPrecursoParagem (`refPrecurso`, `refParagem`, `Ordem`, `deleted`) VALUES (p_refPrecurso, p_refParagem, p_Ordem, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblBusPrecursoParagem_Update(IN p_ID BIGINT, IN p_refPrecurso BIGINT, IN p_refParagem BIGINT, IN p_Ordem INT, IN p_deleted INT) UPDATE tblBusPrecursoParagem SET `refPrecurso` = p_refPrecurso, `refParagem` = p_refParagem, `Ordem` = p_Ordem, `deleted` = p_deleted WHERE `ID` = p_ID //
CREATE PROCEDURE tblBusPrecursoParagem_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblBusPrecursoParagem SET deleted = 1 WHERE `ID` = p_ID //
CREATE PROCEDURE tblBusPrecursoParagem_Purge(IN p_ID BIGINT) DELETE FROM tblBusPrecursoParagem WHERE `ID` = p_ID //
CREATE PROCEDURE tblBusPrecursoParagem_SelectByrefPrecurso(IN p_refPrecurso BIGINT) SELECT * FROM tblBusPrecursoParagem WHERE `refPrecurso` = p_refPrecurso AND deleted = 0 //
DELIMITER ;
