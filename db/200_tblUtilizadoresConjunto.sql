-- tblUtilizadoresConjunto: the sets of users an SMS schedule sends to (a year, cycle, user type, group, class or user) (table and procedures; see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblUtilizadoresConjunto (
  `ID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `refSMSAgenda` BIGINT NOT NULL DEFAULT 0,
  `TipoUtilizador` INT NOT NULL DEFAULT 0,
  `refUtilizadorGrupo` BIGINT NOT NULL DEFAULT 0,
  `refAno` BIGINT NOT NULL DEFAULT 0,
  `refCiclo` BIGINT NOT NULL DEFAULT 0,
  `refTurma` BIGINT NOT NULL DEFAULT 0,
  `refUtilizador` BIGINT NOT NULL DEFAULT 0,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `USR` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblUtilizadoresConjunto_Select(IN p_ID BIGINT) SELECT * FROM tblUtilizadoresConjunto WHERE `ID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblUtilizadoresConjunto_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblUtilizadoresConjunto WHERE `ID` = p_ID //
CREATE PROCEDURE tblUtilizadoresConjunto_SelectAll() SELECT * FROM tblUtilizadoresConjunto WHERE deleted = 0 //
CREATE PROCEDURE tblUtilizadoresConjunto_SelectAllIncludingDeleteds() SELECT * FROM tblUtilizadoresConjunto //
CREATE PROCEDURE tblUtilizadoresConjunto_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblUtilizadoresConjunto WHERE UPD > p_UPD //
CREATE PROCEDURE tblUtilizadoresConjunto_Insert(IN p_refSMSAgenda BIGINT, IN p_TipoUtilizador INT, IN p_refUtilizadorGrupo BIGINT, IN p_refAno BIGINT, IN p_refCiclo BIGINT, IN p_refTurma BIGINT, IN p_refUtilizador BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblUtilizadoresConjunto (`refSMSAgenda`, `TipoUtilizador`, `refUtilizadorGrupo`, `refAno`, `refCiclo`, `refTurma`, `refUtilizador`, `PC`, `USR`, `deleted`) VALUES (p_refSMSAgenda, p_TipoUtilizador, p_refUtilizadorGrupo, p_refAno, p_refCiclo, p_refTurma, p_refUtilizador, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblUtilizadoresConjunto_InsertTable(IN p_refSMSAgenda BIGINT, IN p_TipoUtilizador INT, IN p_refUtilizadorGrupo BIGINT, IN p_refAno BIGINT, IN p_refCiclo BIGINT, IN p_refTurma BIGINT, IN p_refUtilizador BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblUtilizadoresConjunto (`refSMSAgenda`, `TipoUtilizador`, `refUtilizadorGrupo`, `refAno`, `refCiclo`, `refTurma`, `refUtilizador`, `PC`, `USR`, `deleted`) VALUES (p_refSMSAgenda, p_TipoUtilizador, p_refUtilizadorGrupo, p_refAno, p_refCiclo, p_refTurma, p_refUtilizador, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblUtilizadoresConjunto_Update(IN p_ID BIGINT, IN p_refSMSAgenda BIGINT, IN p_TipoUtilizador INT, IN p_refUtilizadorGrupo BIGINT, IN p_refAno BIGINT, IN p_refCiclo BIGINT, IN p_refTurma BIGINT, IN p_refUtilizador BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblUtilizadoresConjunto SET `refSMSAgenda` = p_refSMSAgenda, `TipoUtilizador` = p_TipoUtilizador, `refUtilizadorGrupo` = p_refUtilizadorGrupo, `refAno` = p_refAno, `refCiclo` = p_refCiclo, `refTurma` = p_refTurma, `refUtilizador` = p_refUtilizador, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `ID` = p_ID //
CREATE PROCEDURE tblUtilizadoresConjunto_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblUtilizadoresConjunto SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `ID` = p_ID //
CREATE PROCEDURE tblUtilizadoresConjunto_Purge(IN p_ID BIGINT) DELETE FROM tblUtilizadoresConjunto WHERE `ID` = p_ID //
CREATE PROCEDURE tblUtilizadoresConjunto_SelectRowBySMSAgenda(IN p_refSMSAgenda BIGINT) SELECT * FROM tblUtilizadoresConjunto WHERE `refSMSAgenda` = p_refSMSAgenda AND deleted = 0 //
DELIMITER ;
