-- tblAno: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblAno (
  `ID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `Nome` TEXT NULL,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `refAnoLectivo` BIGINT NOT NULL DEFAULT 0,
  `refCiclo` BIGINT NOT NULL DEFAULT 0,
  `ExternalID` TEXT NULL,
  `USR` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblAno_Select(IN p_ID BIGINT) SELECT * FROM tblAno WHERE `ID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblAno_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblAno WHERE `ID` = p_ID //
CREATE PROCEDURE tblAno_SelectAll() SELECT * FROM tblAno WHERE deleted = 0 //
CREATE PROCEDURE tblAno_SelectAllIncludingDeleteds() SELECT * FROM tblAno //
CREATE PROCEDURE tblAno_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblAno WHERE UPD > p_UPD //
CREATE PROCEDURE tblAno_Insert(IN p_Nome TEXT, IN p_PC BIGINT, IN p_refAnoLectivo BIGINT, IN p_refCiclo BIGINT, IN p_ExternalID TEXT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblAno (`Nome`, `PC`, `refAnoLectivo`, `refCiclo`, `ExternalID`, `USR`, `deleted`) VALUES (p_Nome, p_PC, p_refAnoLectivo, p_refCiclo, p_ExternalID, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblAno_InsertTable(IN p_Nome TEXT, IN p_PC BIGINT, IN p_refAnoLectivo BIGINT, IN p_refCiclo BIGINT, IN p_ExternalID TEXT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblAno (`Nome`, `PC`, `refAnoLectivo`, `refCiclo`, `ExternalID`, `USR`, `deleted`) VALUES (p_Nome, p_PC, p_refAnoLectivo, p_refCiclo, p_ExternalID, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblAno_Update(IN p_ID BIGINT, IN p_Nome TEXT, IN p_PC BIGINT, IN p_refAnoLectivo BIGINT, IN p_refCiclo BIGINT, IN p_ExternalID TEXT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblAno SET `Nome` = p_Nome, `PC` = p_PC, `refAnoLectivo` = p_refAnoLectivo, `refCiclo` = p_refCiclo, `ExternalID` = p_ExternalID, `USR` = p_USR, `deleted` = p_deleted WHERE `ID` = p_ID //
CREATE PROCEDURE tblAno_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblAno SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `ID` = p_ID //
CREATE PROCEDURE tblAno_Purge(IN p_ID BIGINT) DELETE FROM tblAno WHERE `ID` = p_ID //
CREATE PROCEDURE tblAno_SelectRowByNome(IN p_Nome TEXT) SELECT * FROM tblAno WHERE deleted = 0 AND Nome = p_Nome //
CREATE PROCEDURE tblAno_SelectByEstabelecimentoAnoLetivoRegimeCiclo(IN p_refEstabelecimento BIGINT, IN p_refAnoLectivo BIGINT, IN p_refRegime BIGINT, IN p_refCiclo BIGINT) SELECT a.* FROM tblAno a WHERE a.`refAnoLectivo` = p_refAnoLectivo AND a.`refCiclo` = p_refCiclo AND a.deleted = 0 AND EXISTS (SELECT 1 FROM tblTurma t WHERE t.`refAno` = a.`ID` AND t.`refEstablecimento` = p_refEstabelecimento AND t.`refRegime` = p_refRegime AND t.deleted = 0) //
CREATE PROCEDURE tblAno_SelectRowByAnoLectivo(IN p_refAnoLectivo BIGINT) SELECT * FROM tblAno WHERE `refAnoLectivo` = p_refAnoLectivo AND deleted = 0 ORDER BY Nome //
DELIMITER ;
