-- tblTurmaUtilizador: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblTurmaUtilizador (
  `ID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `refUtilizador` BIGINT NOT NULL DEFAULT 0,
  `refTurma` BIGINT NOT NULL DEFAULT 0,
  `ExternalID` TEXT NULL,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblTurmaUtilizador_Select(IN p_ID BIGINT) SELECT * FROM tblTurmaUtilizador WHERE `ID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblTurmaUtilizador_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblTurmaUtilizador WHERE `ID` = p_ID //
CREATE PROCEDURE tblTurmaUtilizador_SelectAll() SELECT * FROM tblTurmaUtilizador WHERE deleted = 0 //
CREATE PROCEDURE tblTurmaUtilizador_SelectAllIncludingDeleteds() SELECT * FROM tblTurmaUtilizador //
CREATE PROCEDURE tblTurmaUtilizador_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblTurmaUtilizador WHERE 1 = 1 //
CREATE PROCEDURE tblTurmaUtilizador_Insert(IN p_refUtilizador BIGINT, IN p_refTurma BIGINT, IN p_ExternalID TEXT, IN p_deleted INT) BEGIN INSERT INTO tblTurmaUtilizador (`refUtilizador`, `refTurma`, `ExternalID`, `deleted`) VALUES (p_refUtilizador, p_refTurma, p_ExternalID, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblTurmaUtilizador_InsertTable(IN p_refUtilizador BIGINT, IN p_refTurma BIGINT, IN p_ExternalID TEXT, IN p_deleted INT) BEGIN INSERT INTO tblTurmaUtilizador (`refUtilizador`, `refTurma`, `ExternalID`, `deleted`) VALUES (p_refUtilizador, p_refTurma, p_ExternalID, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblTurmaUtilizador_Update(IN p_ID BIGINT, IN p_refUtilizador BIGINT, IN p_refTurma BIGINT, IN p_ExternalID TEXT, IN p_deleted INT) UPDATE tblTurmaUtilizador SET `refUtilizador` = p_refUtilizador, `refTurma` = p_refTurma, `ExternalID` = p_ExternalID, `deleted` = p_deleted WHERE `ID` = p_ID //
CREATE PROCEDURE tblTurmaUtilizador_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblTurmaUtilizador SET deleted = 1 WHERE `ID` = p_ID //
CREATE PROCEDURE tblTurmaUtilizador_Purge(IN p_ID BIGINT) DELETE FROM tblTurmaUtilizador WHERE `ID` = p_ID //
CREATE PROCEDURE tblTurmaUtilizador_SelectRowByTurma(IN p_refTurma BIGINT) SELECT * FROM tblTurmaUtilizador WHERE deleted = 0 AND refTurma = p_refTurma //
CREATE PROCEDURE tblTurmaUtilizador_SelectRowByExternalID(IN p_ExternalID TEXT) SELECT * FROM tblTurmaUtilizador WHERE deleted = 0 AND `ExternalID` = p_ExternalID //
CREATE PROCEDURE tblTurmaUtilizador_SelectRowByUtilizador(IN p_refUtilizador BIGINT) SELECT * FROM tblTurmaUtilizador WHERE `refUtilizador` = p_refUtilizador AND deleted = 0 //
DELIMITER ;
