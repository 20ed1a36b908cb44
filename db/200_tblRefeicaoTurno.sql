-- tblRefeicaoTurno: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblRefeicaoTurno (
  `ID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `Nome` TEXT NULL,
  `Inicio` DATETIME(3) NOT NULL DEFAULT '1900-01-01',
  `Fim` DATETIME(3) NOT NULL DEFAULT '1900-01-01',
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblRefeicaoTurno_Select(IN p_ID BIGINT) SELECT * FROM tblRefeicaoTurno WHERE `ID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblRefeicaoTurno_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblRefeicaoTurno WHERE `ID` = p_ID //
CREATE PROCEDURE tblRefeicaoTurno_SelectAll() SELECT * FROM tblRefeicaoTurno WHERE deleted = 0 //
CREATE PROCEDURE tblRefeicaoTurno_SelectAllIncludingDeleteds() SELECT * FROM tblRefeicaoTurno //
CREATE PROCEDURE tblRefeicaoTurno_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblRefeicaoTurno WHERE 1 = 1 //
CREATE PROCEDURE tblRefeicaoTurno_Insert(IN p_Nome TEXT, IN p_Inicio DATETIME(3), IN p_Fim DATETIME(3), IN p_deleted INT) BEGIN INSERT INTO tblRefeicaoTurno (`Nome`, `Inicio`, `Fim`, `deleted`) VALUES (p_Nome, p_Inicio, p_Fim, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblRefeicaoTurno_InsertTable(IN p_Nome TEXT, IN p_Inicio DATETIME(3), IN p_Fim DATETIME(3), IN p_deleted INT) BEGIN INSERT INTO tblRefeicaoTurno (`Nome`, `Inicio`, `Fim`, `deleted`) VALUES (p_Nome, p_Inicio, p_Fim, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblRefeicaoTurno_Update(IN p_ID BIGINT, IN p_Nome TEXT, IN p_Inicio DATETIME(3), IN p_Fim DATETIME(3), IN p_deleted INT) UPDATE tblRefeicaoTurno SET `Nome` = p_Nome, `Inicio` = p_Inicio, `Fim` = p_Fim, `deleted` = p_deleted WHERE `ID` = p_ID //
CREATE PROCEDURE tblRefeicaoTurno_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblRefeicaoTurno SET deleted = 1 WHERE `ID` = p_ID //
CREATE PROCEDURE tblRefeicaoTurno_Purge(IN p_ID BIGINT) DELETE FROM tblRefeicaoTurno WHERE `ID` = p_ID //
DELIMITER ;
