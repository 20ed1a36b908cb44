-- tblBSchedule: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblBSchedule (
  `BScheduleID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `refTerminal` BIGINT NOT NULL DEFAULT 0,
  `refPerfilHorario` BIGINT NOT NULL DEFAULT 0,
  `numero` INT NOT NULL DEFAULT 0,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `USR` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblBSchedule_Select(IN p_ID BIGINT) SELECT * FROM tblBSchedule WHERE `BScheduleID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblBSchedule_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblBSchedule WHERE `BScheduleID` = p_ID //
CREATE PROCEDURE tblBSchedule_SelectAll() SELECT * FROM tblBSchedule WHERE deleted = 0 //
CREATE PROCEDURE tblBSchedule_SelectAllIncludingDeleteds() SELECT * FROM tblBSchedule //
CREATE PROCEDURE tblBSchedule_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblBSchedule WHERE UPD > p_UPD //
CREATE PROCEDURE tblBSchedule_Insert(IN p_refTerminal BIGINT, IN p_refPerfilHorario BIGINT, IN p_numero INT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblBSchedule (`refTerminal`, `refPerfilHorario`, `numero`, `PC`, `USR`, `deleted`) VALUES (p_refTerminal, p_refPerfilHorario, p_numero, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblBSchedule_InsertTable(IN p_refTerminal BIGINT, IN p_refPerfilHorario BIGINT, IN p_numero INT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblBSchedule (`refTerminal`, `refPerfilHorario`, `numero`, `PC`, `USR`, `deleted`) VALUES (p_refTerminal, p_refPerfilHorario, p_numero, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblBSchedule_Update(IN p_ID BIGINT, IN p_refTerminal BIGINT, IN p_refPerfilHorario BIGINT, IN p_numero INT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblBSchedule SET `refTerminal` = p_refTerminal, `refPerfilHorario` = p_refPerfilHorario, `numero` = p_numero, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `BScheduleID` = p_ID //
CREATE PROCEDURE tblBSchedule_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblBSchedule SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `BScheduleID` = p_ID //
CREATE PROCEDURE tblBSchedule_Purge(IN p_ID BIGINT) DELETE FROM tblBSchedule WHERE `BScheduleID` = p_ID //
CREATE PROCEDURE tblBSchedule_SelectRowByTerminal(IN p_refTerminal BIGINT) SELECT * FROM tblBSchedule WHERE `refTerminal` = p_refTerminal AND deleted = 0 ORDER BY `numero` //
CREATE PROCEDURE tblBSchedule_SelectPerfilByUtilizadorTerminal(IN p_refUtilizador BIGINT, IN p_refTerminal BIGINT) SELECT DISTINCT s.* FROM tblBSchedule s JOIN tblBTerminal b ON b.`TerminalID` = s.`refTerminal` AND b.deleted = 0 JOIN tblBUtilizadorAcessoTerminal a ON a.`refTerminalID` = b.`BTerminalID` AND a.`refUtilizadorID` = p_refUtilizador AND a.deleted = 0 JOIN tblBPerfilAcesso p ON p.`PerfilAcessoID` = a.`refPerfilAcessoID` AND p.deleted = 0 WHERE s.`refTerminal` = p_refTerminal AND s.`refPerfilHorario` = p.`refPerfilHorario` AND s.deleted = 0 ORDER BY s.`numero` //
DELIMITER ;
