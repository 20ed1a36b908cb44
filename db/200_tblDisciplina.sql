-- tblDisciplina: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblDisciplina (
  `DisciplinaID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `Nome` TEXT NULL,
  `Sigla` TEXT NULL,
  `CorTexto` INT NOT NULL DEFAULT 0,
  `CorFundo` INT NOT NULL DEFAULT 0,
  `ExternalID` TEXT NULL,
  `E360ID` TEXT NULL,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `USR` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblDisciplina_Select(IN p_DisciplinaID BIGINT) SELECT * FROM tblDisciplina WHERE `DisciplinaID` = p_DisciplinaID AND deleted = 0 //
CREATE PROCEDURE tblDisciplina_SelectIncludingDeleteds(IN p_DisciplinaID BIGINT) SELECT * FROM tblDisciplina WHERE `DisciplinaID` = p_DisciplinaID //
CREATE PROCEDURE tblDisciplina_SelectAll() SELECT * FROM tblDisciplina WHERE deleted = 0 //
CREATE PROCEDURE tblDisciplina_SelectAllIncludingDeleteds() SELECT * FROM tblDisciplina //
CREATE PROCEDURE tblDisciplina_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblDisciplina WHERE UPD > p_UPD //
CREATE PROCEDURE tblDisciplina_Insert(IN p_Nome TEXT, IN p_Sigla TEXT, IN p_CorTexto INT, IN p_CorFundo INT, IN p_ExternalID TEXT, IN p_E360ID TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblDisciplina (`Nome`, `Sigla`, `CorTexto`, `CorFundo`, `ExternalID`, `E360ID`, `PC`, `USR`, `deleted`) VALUES (p_Nome, p_Sigla, p_CorTexto, p_CorFundo, p_ExternalID, p_E360ID, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblDisciplina_InsertTable(IN p_Nome TEXT, IN p_Sigla TEXT, IN p_CorTexto INT, IN p_CorFundo INT, IN p_ExternalID TEXT, IN p_E360ID TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblDisciplina (`Nome`, `Sigla`, `CorTexto`, `CorFundo`, `ExternalID`, `E360ID`, `PC`, `USR`, `deleted`) VALUES (p_Nome, p_Sigla, p_CorTexto, p_CorFundo, p_ExternalID, p_E360ID, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblDisciplina_Update(IN p_DisciplinaID BIGINT, IN p_Nome TEXT, IN p_Sigla TEXT, IN p_CorTexto INT, IN p_CorFundo INT, IN p_ExternalID TEXT, IN p_E360ID TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblDisciplina SET `Nome` = p_Nome, `Sigla` = p_Sigla, `CorTexto` = p_CorTexto, `CorFundo` = p_CorFundo, `ExternalID` = p_ExternalID, `E360ID` = p_E360ID, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `DisciplinaID` = p_DisciplinaID //
CREATE PROCEDURE tblDisciplina_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_DisciplinaID BIGINT) UPDATE tblDisciplina SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `DisciplinaID` = p_DisciplinaID //
CREATE PROCEDURE tblDisciplina_Purge(IN p_DisciplinaID BIGINT) DELETE FROM tblDisciplina WHERE `DisciplinaID` = p_DisciplinaID //
CREATE PROCEDURE tblDisciplina_SelectByExternalID(IN p_ExternalID TEXT) SELECT * FROM tblDisciplina WHERE deleted = 0 AND ExternalID = p_ExternalID //
CREATE PROCEDURE tblDisciplina_SelectByE360ID(IN p_E360ID TEXT) SELECT * FROM tblDisciplina WHERE deleted = 0 AND E360ID = p_E360ID //
CREATE PROCEDURE tblDisciplina_SelectByTurma(IN p_refTurma BIGINT) SELECT d.* FROM tblDisciplina d JOIN tblTurmaDisciplina td ON td.refDisciplina = d.DisciplinaID AND td.deleted = 0 WHERE d.deleted = 0 AND td.refTurma = p_refTurma ORDER BY d.Nome //
DELIMITER ;
