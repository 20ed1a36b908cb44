-- tblSalaTurma: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblSalaTurma (
  `SalaTurmaID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `refSala` BIGINT NOT NULL DEFAULT 0,
  `refTurma` BIGINT NOT NULL DEFAULT 0,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblSalaTurma_Select(IN p_ID BIGINT) SELECT * FROM tblSalaTurma WHERE `SalaTurmaID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblSalaTurma_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblSalaTurma WHERE `SalaTurmaID` = p_ID //
CREATE PROCEDURE tblSalaTurma_SelectAll() SELECT * FROM tblSalaTurma WHERE deleted = 0 //
CREATE PROCEDURE tblSalaTurma_SelectAllIncludingDeleteds() SELECT * FROM tblSalaTurma //
CREATE PROCEDURE tblSalaTurma_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblSalaTurma WHERE UPD > p_UPD //
CREATE PROCEDURE tblSalaTurma_Insert(IN p_refSala BIGINT, IN p_refTurma BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblSalaTurma (`refSala`, `refTurma`, `PC`, `USR`, `deleted`) VALUES (p_refSala, p_refTurma, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblSalaTurma_InsertTable(IN p_refSala BIGINT, IN p_refTurma BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblSalaTurma (`refSala`, `refTurma`, `PC`, `USR`, `deleted`) VALUES (p_refSala, p_refTurma, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblSalaTurma_Update(IN p_ID BIGINT, IN p_refSala BIGINT, IN p_refTurma BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblSalaTurma SET `refSala` = p_refSala, `refTurma` = p_refTurma, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `SalaTurmaID` = p_ID //
CREATE PROCEDURE tblSalaTurma_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblSalaTurma SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `SalaTurmaID` = p_ID //
CREATE PROCEDURE tblSalaTurma_Purge(IN p_ID BIGINT) DELETE FROM tblSalaTurma WHERE `SalaTurmaID` = p_ID //
CREATE PROCEDURE tblSalaTurma_SelectRowBySala(IN p_Sala BIGINT) SELECT * FROM tblSalaTurma WHERE `refSala` = p_Sala AND deleted = 0 //
DELIMITER ;
