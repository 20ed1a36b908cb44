-- tblMenuAgendaRefeitorio: the canteens of a menu agenda day when it is not for all canteens (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblMenuAgendaRefeitorio (
  `ID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `refMenuAgenda` BIGINT NOT NULL DEFAULT 0,
  `refRefeitorio` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblMenuAgendaRefeitorio_Select(IN p_ID BIGINT) SELECT * FROM tblMenuAgendaRefeitorio WHERE `ID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblMenuAgendaRefeitorio_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblMenuAgendaRefeitorio WHERE `ID` = p_ID //
CREATE PROCEDURE tblMenuAgendaRefeitorio_SelectAll() SELECT * FROM tblMenuAgendaRefeitorio WHERE deleted = 0 //
CREATE PROCEDURE tblMenuAgendaRefeitorio_SelectAllIncludingDeleteds() SELECT * FROM tblMenuAgendaRefeitorio //
CREATE PROCEDURE tblMenuAgendaRefeitorio_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblMenuAgendaRefeitorio WHERE 1 = 1 //
CREATE PROCEDURE tblMenuAgendaRefeitorio_Insert(IN p_refMenuAgenda BIGINT, IN p_refRefeitorio BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblMenuAgendaRefeitorio (`refMenuAgenda`, `refRefeitorio`, `deleted`) VALUES (p_refMenuAgenda, p_refRefeitorio, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblMenuAgendaRefeitorio_InsertTable(IN p_refMenuAgenda BIGINT, IN p_refRefeitorio BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblMenuAgendaRefeitorio (`refMenuAgenda`, `refRefeitorio`, `deleted`) VALUES (p_refMenuAgenda, p_refRefeitorio, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblMenuAgendaRefeitorio_Update(IN p_ID BIGINT, IN p_refMenuAgenda BIGINT, IN p_refRefeitorio BIGINT, IN p_deleted INT) UPDATE tblMenuAgendaRefeitorio SET `refMenuAgenda` = p_refMenuAgenda, `refRefeitorio` = p_refRefeitorio, `deleted` = p_deleted WHERE `ID` = p_ID //
CREATE PROCEDURE tblMenuAgendaRefeitorio_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblMenuAgendaRefeitorio SET deleted = 1 WHERE `ID` = p_ID //
CREATE PROCEDURE tblMenuAgendaRefeitorio_Purge(IN p_ID BIGINT) DELETE FROM tblMenuAgendaRefeitorio WHERE `ID` = p_ID //
CREATE PROCEDURE tblMenuAgendaRefeitorio_SelectByMenuAgenda(IN p_refMenuAgenda BIGINT) SELECT * FROM tblMenuAgendaRefeitorio WHERE deleted = 0 AND `refMenuAgenda` = p_refMenuAgenda ORDER BY ID //
DELIMITER ;
