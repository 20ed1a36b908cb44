-- tblTurma: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblTurma (
  `ID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `AnoNome` TEXT NULL,
  `refCiclo` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblTurma_Select(IN p_ID BIGINT) SELECT * FROM tblTurma WHERE `ID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblTurma_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblTurma WHERE `ID` = p_ID //
CREATE PROCEDURE tblTurma_SelectAll() SELECT * FROM tblTurma WHERE deleted = 0 //
CREATE PROCEDURE tblTurma_SelectAllIncludingDeleteds() SELECT * FROM tblTurma //
CREATE PROCEDURE tblTurma_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblTurma WHERE 1 = 1 //
CREATE PROCEDURE tblTurma_Insert(IN p_AnoNome TEXT, IN p_refCiclo BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblTurma (`AnoNome`, `refCiclo`, `deleted`) VALUES (p_AnoNome, p_refCiclo, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblTurma_InsertTable(IN p_AnoNome TEXT, IN p_refCiclo BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblTurma (`AnoNome`, `refCiclo`, `deleted`) VALUES (p_AnoNome, p_refCiclo, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblTurma_Update(IN p_ID BIGINT, IN p_AnoNome TEXT, IN p_refCiclo BIGINT, IN p_deleted INT) UPDATE tblTurma SET `AnoNome` = p_AnoNome, `refCiclo` = p_refCiclo, `deleted` = p_deleted WHERE `ID` = p_ID //
CREATE PROCEDURE tblTurma_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblTurma SET deleted = 1 WHERE `ID` = p_ID //
CREATE PROCEDURE tblTurma_Purge(IN p_ID BIGINT) DELETE FROM tblTurma WHERE `ID` = p_ID //
CREATE PROCEDURE tblTurma_SelectRowByUtilizador(IN p_id BIGINT) SELECT * FROM tblTurma WHERE `ID` = p_id AND deleted = 0 //
DELIMITER ;
