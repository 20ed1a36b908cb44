-- tblTurmaCiclo: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblTurmaCiclo (
  `TurmaCicloID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `Nome` TEXT NULL,
  `E360ID` TEXT NULL,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblTurmaCiclo_Select(IN p_ID BIGINT) SELECT * FROM tblTurmaCiclo WHERE `TurmaCicloID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblTurmaCiclo_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblTurmaCiclo WHERE `TurmaCicloID` = p_ID //
CREATE PROCEDURE tblTurmaCiclo_SelectAll() SELECT * FROM tblTurmaCiclo WHERE deleted = 0 //
CREATE PROCEDURE tblTurmaCiclo_SelectAllIncludingDeleteds() SELECT * FROM tblTurmaCiclo //
CREATE PROCEDURE tblTurmaCiclo_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblTurmaCiclo WHERE 1 = 1 //
CREATE PROCEDURE tblTurmaCiclo_Insert(IN p_Nome TEXT, IN p_E360ID TEXT, IN p_deleted INT) BEGIN INSERT INTO tblTurmaCiclo (`Nome`, `E360ID`, `deleted`) VALUES (p_Nome, p_E360ID, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblTurmaCiclo_InsertTable(IN p_Nome TEXT, IN p_E360ID TEXT, IN p_deleted INT) BEGIN INSERT INTO tblTurmaCiclo (`Nome`, `E360ID`, `deleted`) VALUES (p_Nome, p_E360ID, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblTurmaCiclo_Update(IN p_ID BIGINT, IN p_Nome TEXT, IN p_E360ID TEXT, IN p_deleted INT) UPDATE tblTurmaCiclo SET `Nome` = p_Nome, `E360ID` = p_E360ID, `deleted` = p_deleted WHERE `TurmaCicloID` = p_ID //
CREATE PROCEDURE tblTurmaCiclo_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblTurmaCiclo SET deleted = 1 WHERE `TurmaCicloID` = p_ID //
CREATE PROCEDURE tblTurmaCiclo_Purge(IN p_ID BIGINT) DELETE FROM tblTurmaCiclo WHERE `TurmaCicloID` = p_ID //
CREATE PROCEDURE tblTurmaCiclo_SelectRowByRegime(IN p_refRegime BIGINT, IN p_refAnoLectivo BIGINT) SELECT c.* FROM tblTurmaCiclo c WHERE c.deleted = 0 AND EXISTS (SELECT 1 FROM tblTurma t WHERE t.deleted = 0 AND t.refCiclo = c.TurmaCicloID AND t.refRegime = p_refRegime AND t.refAnoLectivo = p_refAnoLectivo) ORDER BY c.Nome //
DELIMITER ;
