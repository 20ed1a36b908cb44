-- tblDocumentoLinhaRefeitorio: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblDocumentoLinhaRefeitorio (
  `DocumentoLinhaRefeitorioID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `refDocumentoLinha` BIGINT NOT NULL DEFAULT 0,
  `refRefeitorio` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblDocumentoLinhaRefeitorio_Select(IN p_ID BIGINT) SELECT * FROM tblDocumentoLinhaRefeitorio WHERE `DocumentoLinhaRefeitorioID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblDocumentoLinhaRefeitorio_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblDocumentoLinhaRefeitorio WHERE `DocumentoLinhaRefeitorioID` = p_ID //
CREATE PROCEDURE tblDocumentoLinhaRefeitorio_SelectAll() SELECT * FROM tblDocumentoLinhaRefeitorio WHERE deleted = 0 //
CREATE PROCEDURE tblDocumentoLinhaRefeitorio_SelectAllIncludingDeleteds() SELECT * FROM tblDocumentoLinhaRefeitorio //
CREATE PROCEDURE tblDocumentoLinhaRefeitorio_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblDocumentoLinhaRefeitorio WHERE 1 = 1 //
CREATE PROCEDURE tblDocumentoLinhaRefeitorio_Insert(IN p_refDocumentoLinha BIGINT, IN p_refRefeitorio BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblDocumentoLinhaRefeitorio (`refDocumentoLinha`, `refRefeitorio`, `deleted`) VALUES (p_refDocumentoLinha, p_refRefeitorio, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblDocumentoLinhaRefeitorio_InsertTable(IN p_refDocumentoLinha BIGINT, IN p_refRefeitorio BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblDocumentoLinhaRefeitorio (`refDocumentoLinha`, `refRefeitorio`, `deleted`) VALUES (p_refDocumentoLinha, p_refRefeitorio, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblDocumentoLinhaRefeitorio_Update(IN p_ID BIGINT, IN p_refDocumentoLinha BIGINT, IN p_refRefeitorio BIGINT, IN p_deleted INT) UPDATE tblDocumentoLinhaRefeitorio SET `refDocumentoLinha` = p_refDocumentoLinha, `refRefeitorio` = p_refRefeitorio, `deleted` = p_deleted WHERE `DocumentoLinhaRefeitorioID` = p_ID //
CREATE PROCEDURE tblDocumentoLinhaRefeitorio_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblDocumentoLinhaRefeitorio SET deleted = 1 WHERE `DocumentoLinhaRefeitorioID` = p_ID //
CREATE PROCEDURE tblDocumentoLinhaRefeitorio_Purge(IN p_ID BIGINT) DELETE FROM tblDocumentoLinhaRefeitorio WHERE `DocumentoLinhaRefeitorioID` = p_ID //
DELIMITER ;
