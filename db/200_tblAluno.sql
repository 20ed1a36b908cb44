-- tblAluno: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblAluno (
  `ID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `refTurma` BIGINT NOT NULL DEFAULT 0,
  `refUtilizadorEncarregado` BIGINT NOT NULL DEFAULT 0,
  `refUtilizadorMae` BIGINT NOT NULL DEFAULT 0,
  `refUtilizadorPai` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblAluno_Select(IN p_ID BIGINT) SELECT * FROM tblAluno WHERE `ID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblAluno_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblAluno WHERE `ID` = p_ID //
CREATE PROCEDURE tblAluno_SelectAll() SELECT * FROM tblAluno WHERE deleted = 0 //
CREATE PROCEDURE tblAluno_SelectAllIncludingDeleteds() SELECT * FROM tblAluno //
CREATE PROCEDURE tblAluno_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblAluno WHERE UPD > p_UPD //
CREATE PROCEDURE tblAluno_Insert(IN p_PC BIGINT, IN p_refTurma BIGINT, IN p_refUtilizadorEncarregado BIGINT, IN p_refUtilizadorMae BIGINT, IN p_refUtilizadorPai BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblAluno (`PC`, `refTurma`, `refUtilizadorEncarregado`, `refUtilizadorMae`, `refUtilizadorPai`, `USR`, `deleted`) VALUES (p_PC, p_refTurma, p_refUtilizadorEncarregado, p_refUtilizadorMae, p_refUtilizadorPai, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblAluno_InsertTable(IN p_PC BIGINT, IN p_refTurma BIGINT, IN p_refUtilizadorEncarregado BIGINT, IN p_refUtilizadorMae BIGINT, IN p_refUtilizadorPai BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblAluno (`PC`, `refTurma`, `refUtilizadorEncarregado`, `refUtilizadorMae`, `refUtilizadorPai`, `USR`, `deleted`) VALUES (p_PC, p_refTurma, p_refUtilizadorEncarregado, p_refUtilizadorMae, p_refUtilizadorPai, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblAluno_Update(IN p_ID BIGINT, IN p_PC BIGINT, IN p_refTurma BIGINT, IN p_refUtilizadorEncarregado BIGINT, IN p_refUtilizadorMae BIGINT, IN p_refUtilizadorPai BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblAluno SET `PC` = p_PC, `refTurma` = p_refTurma, `refUtilizadorEncarregado` = p_refUtilizadorEncarregado, `refUtilizadorMae` = p_refUtilizadorMae, `refUtilizadorPai` = p_refUtilizadorPai, `USR` = p_USR, `deleted` = p_deleted WHERE `ID` = p_ID //
CREATE PROCEDURE tblAluno_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblAluno SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `ID` = p_ID //
CREATE PROCEDURE tblAluno_Purge(IN p_ID BIGINT) DELETE FROM tblAluno WHERE `ID` = p_ID //
DELIMITER ;
