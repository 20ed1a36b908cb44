-- tblRefeicaoAgendaExcepcao: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblRefeicaoAgendaExcepcao (
  `Activo` TINYINT(1) NOT NULL DEFAULT 0,
  `ID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `refEscalao` BIGINT NOT NULL DEFAULT 0,
  `refRefeicaoAgenda` BIGINT NOT NULL DEFAULT 0,
  `refRefeicaoRegra` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblRefeicaoAgendaExcepcao_Select(IN p_ID BIGINT) SELECT * FROM tblRefeicaoAgendaExcepcao WHERE `ID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblRefeicaoAgendaExcepcao_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblRefeicaoAgendaExcepcao WHERE `ID` = p_ID //
CREATE PROCEDURE tblRefeicaoAgendaExcepcao_SelectAll() SELECT * FROM tblRefeicaoAgendaExcepcao WHERE deleted = 0 //
CREATE PROCEDURE tblRefeicaoAgendaExcepcao_SelectAllIncludingDeleteds() SELECT * FROM tblRefeicaoAgendaExcepcao //
CREATE PROCEDURE tblRefeicaoAgendaExcepcao_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblRefeicaoAgendaExcepcao WHERE UPD > p_UPD //
CREATE PROCEDURE tblRefeicaoAgendaExcepcao_Insert(IN p_Activo TINYINT(1), IN p_PC BIGINT, IN p_refEscalao BIGINT, IN p_refRefeicaoAgenda BIGINT, IN p_refRefeicaoRegra BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblRefeicaoAgendaExcepcao (`Activo`, `PC`, `refEscalao`, `refRefeicaoAgenda`, `refRefeicaoRegra`, `USR`, `deleted`) VALUES (p_Activo, p_PC, p_refEscalao, p_refRefeicaoAgenda, p_refRefeicaoRegra, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblRefeicaoAgendaExcepcao_InsertTable(IN p_Activo TINYINT(1), IN p_PC BIGINT, IN p_refEscalao BIGINT, IN p_refRefeicaoAgenda BIGINT, IN p_refRefeicaoRegra BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblRefeicaoAgendaExcepcao (`Activo`, `PC`, `refEscalao`, `refRefeicaoAgenda`, `refRefeicaoRegra`, `USR`, `deleted`) VALUES (p_Activo, p_PC, p_refEscalao, p_refRefeicaoAgenda, p_refRefeicaoRegra, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblRefeicaoAgendaExcepcao_Update(IN p_ID BIGINT, IN p_Activo TINYINT(1), IN p_PC BIGINT, IN p_refEscalao BIGINT, IN p_refRefeicaoAgenda BIGINT, IN p_refRefeicaoRegra BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblRefeicaoAgendaExcepcao SET `Activo` = p_Activo, `PC` = p_PC, `refEscalao` = p_refEscalao, `refRefeicaoAgenda` = p_refRefeicaoAgenda, `refRefeicaoRegra` = p_refRefeicaoRegra, `USR` = p_USR, `deleted` = p_deleted WHERE `ID` = p_ID //
CREATE PROCEDURE tblRefeicaoAgendaExcepcao_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblRefeicaoAgendaExcepcao SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `ID` = p_ID //
CREATE PROCEDURE tblRefeicaoAgendaExcepcao_Purge(IN p_ID BIGINT) DELETE FROM tblRefeicaoAgendaExcepcao WHERE `ID` = p_ID //
CREATE PROCEDURE tblRefeicaoAgendaExcepcao_SelectByRefeicaoAgenda(IN p_refRefeicaoAgenda BIGINT) SELECT * FROM tblRefeicaoAgendaExcepcao WHERE deleted = 0 AND refRefeicaoAgenda = p_refRefeicaoAgenda //
DELIMITER ;
