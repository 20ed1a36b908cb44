-- tblRefeicaoAgendaRefeitorio: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblRefeicaoAgendaRefeitorio (
  `ID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `refRefeicaoAgenda` BIGINT NOT NULL DEFAULT 0,
  `refRefeitorio` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblRefeicaoAgendaRefeitorio_Select(IN p_ID BIGINT) SELECT * FROM tblRefeicaoAgendaRefeitorio WHERE `ID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblRefeicaoAgendaRefeitorio_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblRefeicaoAgendaRefeitorio WHERE `ID` = p_ID //
CREATE PROCEDURE tblRefeicaoAgendaRefeitorio_SelectAll() SELECT * FROM tblRefeicaoAgendaRefeitorio WHERE deleted = 0 //
CREATE PROCEDURE tblRefeicaoAgendaRefeitorio_SelectAllIncludingDeleteds() SELECT * FROM tblRefeicaoAgendaRefeitorio //
CREATE PROCEDURE tblRefeicaoAgendaRefeitorio_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblRefeicaoAgendaRefeitorio WHERE 1 = 1 //
CREATE PROCEDURE tblRefeicaoAgendaRefeitorio_Insert(IN p_refRefeicaoAgenda BIGINT, IN p_refRefeitorio BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblRefeicaoAgendaRefeitorio (`refRefeicaoAgenda`, `refRefeitorio`, `deleted`) VALUES (p_refRefeicaoAgenda, p_refRefeitorio, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblRefeicaoAgendaRefeitorio_InsertTable(IN p_refRefeicaoAgenda BIGINT, IN p_refRefeitorio BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblRefeicaoAgendaRefeitorio (`refRefeicaoAgenda`, `refRefeitorio`, `deleted`) VALUES (p_refRefeicaoAgenda, p_refRefeitorio, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblRefeicaoAgendaRefeitorio_Update(IN p_ID BIGINT, IN p_refRefeicaoAgenda BIGINT, IN p_refRefeitorio BIGINT, IN p_deleted INT) UPDATE tblRefeicaoAgendaRefeitorio SET `refRefeicaoAgenda` = p_refRefeicaoAgenda, `refRefeitorio` = p_refRefeitorio, `deleted` = p_deleted WHERE `ID` = p_ID //
CREATE PROCEDURE tblRefeicaoAgendaRefeitorio_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblRefeicaoAgendaRefeitorio SET deleted = 1 WHERE `ID` = p_ID //
CREATE PROCEDURE tblRefeicaoAgendaRefeitorio_Purge(IN p_ID BIGINT) DELETE FROM tblRefeicaoAgendaRefeitorio WHERE `ID` = p_ID //
CREATE PROCEDURE tblRefeicaoAgendaRefeitorio_SelectByRefeicaoAgenda(IN p_refRefeicaoAgenda BIGINT) SELECT * FROM tblRefeicaoAgendaRefeitorio WHERE deleted = 0 AND refRefeicaoAgenda = p_refRefeicaoAgenda //
DELIMITER ;
