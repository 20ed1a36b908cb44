-- tblDocumentoManual: paper series and number of a manual document (manual invoice); table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblDocumentoManual (
  `ID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `refDocumento` BIGINT NOT NULL DEFAULT 0,
  `NumeroManual` VARCHAR(100) NULL,
  `SerieManual` VARCHAR(100) NULL,
  `HashControl` VARCHAR(255) NULL,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblDocumentoManual_Select(IN p_ID BIGINT) SELECT * FROM tblDocumentoManual WHERE `ID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblDocumentoManual_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblDocumentoManual WHERE `ID` = p_ID //
CREATE PROCEDURE tblDocumentoManual_SelectAll() SELECT * FROM tblDocumentoManual WHERE deleted = 0 //
CREATE PROCEDURE tblDocumentoManual_SelectAllIncludingDeleteds() SELECT * FROM tblDocumentoManual //
CREATE PROCEDURE tblDocumentoManual_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblDocumentoManual WHERE UPD > p_UPD //
CREATE PROCEDURE tblDocumentoManual_Insert(IN p_refDocumento BIGINT, IN p_NumeroManual VARCHAR(100), IN p_SerieManual VARCHAR(100), IN p_HashControl VARCHAR(255), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblDocumentoManual (`refDocumento`, `NumeroManual`, `SerieManual`, `HashControl`, `PC`, `USR`, `deleted`) VALUES (p_refDocumento, p_NumeroManual, p_SerieManual, p_HashControl, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblDocumentoManual_InsertTable(IN p_refDocumento BIGINT, IN p_NumeroManual VARCHAR(100), IN p_SerieManual VARCHAR(100), IN p_HashControl VARCHAR(255), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) INSERT INTO tblDocumentoManual (`refDocumento`, `NumeroManual`, `SerieManual`, `HashControl`, `PC`, `USR`, `deleted`) VALUES (p_refDocumento, p_NumeroManual, p_SerieManual, p_HashControl, p_PC, p_USR, p_deleted) //
CREATE PROCEDURE tblDocumentoManual_Update(IN p_ID BIGINT, IN p_refDocumento BIGINT, IN p_NumeroManual VARCHAR(100), IN p_SerieManual VARCHAR(100), IN p_HashControl VARCHAR(255), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblDocumentoManual SET `refDocumento` = p_refDocumento, `NumeroManual` = p_NumeroManual, `SerieManual` = p_SerieManual, `HashControl` = p_HashControl, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `ID` = p_ID //
CREATE PROCEDURE tblDocumentoManual_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblDocumentoManual SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `ID` = p_ID //
CREATE PROCEDURE tblDocumentoManual_Purge(IN p_ID BIGINT) DELETE FROM tblDocumentoManual WHERE `ID` = p_ID //
CREATE PROCEDURE tblDocumentoManual_SelectRowByDocumento(IN p_ID BIGINT) SELECT * FROM tblDocumentoManual WHERE `refDocumento` = p_ID AND deleted = 0 //
CREATE PROCEDURE ExisteDocumentoManual(IN p_HashControl VARCHAR(255), IN p_refDocumento BIGINT) SELECT COUNT(*) FROM tblDocumentoManual m JOIN tblDocumento d ON d.`DocumentoID` = m.`refDocumento` WHERE m.`HashControl` = p_HashControl AND m.`refDocumento` <> p_refDocumento AND m.deleted = 0 AND d.deleted = 0 //
DELIMITER ;
