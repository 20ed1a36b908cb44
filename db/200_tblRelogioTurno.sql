-- tblRelogioTurno: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblRelogioTurno (
  `RelogioTurnoID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `Nome` TEXT NULL,
  `Tipo` INT NOT NULL DEFAULT 0,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `USR` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblRelogioTurno_Select(IN p_ID BIGINT) SELECT * FROM tblRelogioTurno WHERE `RelogioTurnoID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblRelogioTurno_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblRelogioTurno WHERE `RelogioTurnoID` = p_ID //
CREATE PROCEDURE tblRelogioTurno_SelectAll() SELECT * FROM tblRelogioTurno WHERE deleted = 0 //
CREATE PROCEDURE tblRelogioTurno_SelectAllIncludingDeleteds() SELECT * FROM tblRelogioTurno //
CREATE PROCEDURE tblRelogioTurno_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblRelogioTurno WHERE UPD > p_UPD //
CREATE PROCEDURE tblRelogioTurno_Insert(IN p_Nome TEXT, IN p_Tipo INT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblRelogioTurno (`Nome`, `Tipo`, `PC`, `USR`, `deleted`) VALUES (p_Nome, p_Tipo, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblRelogioTurno_InsertTable(IN p_Nome TEXT, IN p_Tipo INT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblRelogioTurno (`Nome`, `Tipo`, `PC`, `USR`, `deleted`) VALUES (p_Nome, p_Tipo, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblRelogioTurno_Update(IN p_ID BIGINT, IN p_Nome TEXT, IN p_Tipo INT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblRelogioTurno SET `Nome` = p_Nome, `Tipo` = p_Tipo, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `RelogioTurnoID` = p_ID //
CREATE PROCEDURE tblRelogioTurno_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblRelogioTurno SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `RelogioTurnoID` = p_ID //
CREATE PROCEDURE tblRelogioTurno_Purge(IN p_ID BIGINT) DELETE FROM tblRelogioTurno WHERE `RelogioTurnoID` = p_ID //
DELIMITER ;
