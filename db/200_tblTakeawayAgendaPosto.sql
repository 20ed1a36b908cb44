-- tblTakeawayAgendaPosto: the sales points where a take-away agenda entry is offered (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblTakeawayAgendaPosto (
  `ID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `refTakeawayAgenda` BIGINT NOT NULL DEFAULT 0,
  `refPosto` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblTakeawayAgendaPosto_Select(IN p_ID BIGINT) SELECT * FROM tblTakeawayAgendaPosto WHERE `ID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblTakeawayAgendaPosto_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblTakeawayAgendaPosto WHERE `ID` = p_ID //
CREATE PROCEDURE tblTakeawayAgendaPosto_SelectAll() SELECT * FROM tblTakeawayAgendaPosto WHERE deleted = 0 //
CREATE PROCEDURE tblTakeawayAgendaPosto_SelectAllIncludingDeleteds() SELECT * FROM tblTakeawayAgendaPosto //
CREATE PROCEDURE tblTakeawayAgendaPosto_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblTakeawayAgendaPosto WHERE 1 = 1 //
CREATE PROCEDURE tblTakeawayAgendaPosto_Insert(IN p_refTakeawayAgenda BIGINT, IN p_refPosto BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblTakeawayAgendaPosto (`refTakeawayAgenda`, `refPosto`, `deleted`) VALUES (p_refTakeawayAgenda, p_refPosto, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblTakeawayAgendaPosto_InsertTable(IN p_refTakeawayAgenda BIGINT, IN p_refPosto BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblTakeawayAgendaPosto (`refTakeawayAgenda`, `refPosto`, `deleted`) VALUES (p_refTakeawayAgenda, p_refPosto, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblTakeawayAgendaPosto_Update(IN p_ID BIGINT, IN p_refTakeawayAgenda BIGINT, IN p_refPosto BIGINT, IN p_deleted INT) UPDATE tblTakeawayAgendaPosto SET `refTakeawayAgenda` = p_refTakeawayAgenda, `refPosto` = p_refPosto, `deleted` = p_deleted WHERE `ID` = p_ID //
CREATE PROCEDURE tblTakeawayAgendaPosto_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblTakeawayAgendaPosto SET deleted = 1 WHERE `ID` = p_ID //
CREATE PROCEDURE tblTakeawayAgendaPosto_Purge(IN p_ID BIGINT) DELETE FROM tblTakeawayAgendaPosto WHERE `ID` = p_ID //
CREATE PROCEDURE tblTakeawayAgendaPosto_SelectByTakeawayAgenda(IN p_refTakeawayAgenda BIGINT) SELECT * FROM tblTakeawayAgendaPosto WHERE deleted = 0 AND `refTakeawayAgenda` = p_refTakeawayAgenda ORDER BY ID //
DELIMITER ;
