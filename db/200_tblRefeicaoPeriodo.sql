-- tblRefeicaoPeriodo: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblRefeicaoPeriodo (
  `ID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `Nome` TEXT NULL,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `HoraInicio` DATETIME(3) NOT NULL DEFAULT '1900-01-01',
  `HoraFim` DATETIME(3) NOT NULL DEFAULT '1900-01-01',
  `Tipo` INT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblRefeicaoPeriodo_Select(IN p_ID BIGINT) SELECT * FROM tblRefeicaoPeriodo WHERE `ID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblRefeicaoPeriodo_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblRefeicaoPeriodo WHERE `ID` = p_ID //
CREATE PROCEDURE tblRefeicaoPeriodo_SelectAll() SELECT * FROM tblRefeicaoPeriodo WHERE deleted = 0 //
CREATE PROCEDURE tblRefeicaoPeriodo_SelectAllIncludingDeleteds() SELECT * FROM tblRefeicaoPeriodo //
CREATE PROCEDURE tblRefeicaoPeriodo_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblRefeicaoPeriodo WHERE UPD > p_UPD //
CREATE PROCEDURE tblRefeicaoPeriodo_Insert(IN p_Nome TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_HoraInicio DATETIME(3), IN p_HoraFim DATETIME(3), IN p_Tipo INT, IN p_deleted INT) BEGIN INSERT INTO tblRefeicaoPeriodo (`Nome`, `PC`, `USR`, `HoraInicio`, `HoraFim`, `Tipo`, `deleted`) VALUES (p_Nome, p_PC, p_USR, p_HoraInicio, p_HoraFim, p_Tipo, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblRefeicaoPeriodo_InsertTable(IN p_Nome TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_HoraInicio DATETIME(3), IN p_HoraFim DATETIME(3), IN p_Tipo INT, IN p_deleted INT) BEGIN INSERT INTO tblRefeicaoPeriodo (`Nome`, `PC`, `USR`, `HoraInicio`, `HoraFim`, `Tipo`, `deleted`) VALUES (p_Nome, p_PC, p_USR, p_HoraInicio, p_HoraFim, p_Tipo, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblRefeicaoPeriodo_Update(IN p_ID BIGINT, IN p_Nome TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_HoraInicio DATETIME(3), IN p_HoraFim DATETIME(3), IN p_Tipo INT, IN p_deleted INT) UPDATE tblRefeicaoPeriodo SET `Nome` = p_Nome, `PC` = p_PC, `USR` = p_USR, `HoraInicio` = p_HoraInicio, `HoraFim` = p_HoraFim, `Tipo` = p_Tipo, `deleted` = p_deleted WHERE `ID` = p_ID //
CREATE PROCEDURE tblRefeicaoPeriodo_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblRefeicaoPeriodo SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `ID` = p_ID //
CREATE PROCEDURE tblRefeicaoPeriodo_Purge(IN p_ID BIGINT) DELETE FROM tblRefeicaoPeriodo WHERE `ID` = p_ID //
DELIMITER ;
