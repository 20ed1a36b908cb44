-- tblUtilizadorDisciplina: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblUtilizadorDisciplina (
  `UtilizadorDisciplinaID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `refUtilizador` BIGINT NOT NULL DEFAULT 0,
  `refDisciplina` BIGINT NOT NULL DEFAULT 0,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblUtilizadorDisciplina_Select(IN p_ID BIGINT) SELECT * FROM tblUtilizadorDisciplina WHERE `UtilizadorDisciplinaID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblUtilizadorDisciplina_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblUtilizadorDisciplina WHERE `UtilizadorDisciplinaID` = p_ID //
CREATE PROCEDURE tblUtilizadorDisciplina_SelectAll() SELECT * FROM tblUtilizadorDisciplina WHERE deleted = 0 //
CREATE PROCEDURE tblUtilizadorDisciplina_SelectAllIncludingDeleteds() SELECT * FROM tblUtilizadorDisciplina //
CREATE PROCEDURE tblUtilizadorDisciplina_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblUtilizadorDisciplina WHERE UPD > p_UPD //
CREATE PROCEDURE tblUtilizadorDisciplina_Insert(IN p_refUtilizador BIGINT, IN p_refDisciplina BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblUtilizadorDisciplina (`refUtilizador`, `refDisciplina`, `PC`, `USR`, `deleted`) VALUES (p_refUtilizador, p_refDisciplina, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblUtilizadorDisciplina_InsertTable(IN p_refUtilizador BIGINT, IN p_refDisciplina BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblUtilizadorDisciplina (`refUtilizador`, `refDisciplina`, `PC`, `USR`, `deleted`) VALUES (p_refUtilizador, p_refDisciplina, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblUtilizadorDisciplina_Update(IN p_ID BIGINT, IN p_refUtilizador BIGINT, IN p_refDisciplina BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblUtilizadorDisciplina SET `refUtilizador` = p_refUtilizador, `refDisciplina` = p_refDisciplina, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `UtilizadorDisciplinaID` = p_ID //
CREATE PROCEDURE tblUtilizadorDisciplina_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblUtilizadorDisciplina SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `UtilizadorDisciplinaID` = p_ID //
CREATE PROCEDURE tblUtilizadorDisciplina_Purge(IN p_ID BIGINT) DELETE FROM tblUtilizadorDisciplina WHERE `UtilizadorDisciplinaID` = p_ID //
CREATE PROCEDURE tblUtilizadorDisciplina_SelectRowByUtilizador(IN p_refUtilizador BIGINT) SELECT * FROM tblUtilizadorDisciplina WHERE `refUtilizador` = p_refUtilizador AND deleted = 0 //
DELIMITER ;
