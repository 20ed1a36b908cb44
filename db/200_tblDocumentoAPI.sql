-- tblDocumentoAPI: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblDocumentoAPI (
  `DocumentoAPIID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `Data` DATETIME(3) NOT NULL DEFAULT '1900-01-01',
  `Nome` TEXT NULL,
  `Telemovel` TEXT NULL,
  `Estado` TEXT NULL,
  `DataEstado` DATETIME(3) NOT NULL DEFAULT '1900-01-01',
  `Valor` BIGINT NOT NULL DEFAULT 0,
  `refDocumento` BIGINT NOT NULL DEFAULT 0,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblDocumentoAPI_Select(IN p_ID BIGINT) SELECT * FROM tblDocumentoAPI WHERE `DocumentoAPIID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblDocumentoAPI_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblDocumentoAPI WHERE `DocumentoAPIID` = p_ID //
CREATE PROCEDURE tblDocumentoAPI_SelectAll() SELECT * FROM tblDocumentoAPI WHERE deleted = 0 //
CREATE PROCEDURE tblDocumentoAPI_SelectAllIncludingDeleteds() SELECT * FROM tblDocumentoAPI //
CREATE PROCEDURE tblDocumentoAPI_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblDocumentoAPI WHERE UPD > p_UPD //
CREATE PROCEDURE tblDocumentoAPI_Insert(IN p_Data DATETIME(3), IN p_Nome TEXT, IN p_Telemovel TEXT, IN p_Estado TEXT, IN p_DataEstado DATETIME(3), IN p_Valor BIGINT, IN p_refDocumento BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblDocumentoAPI (`Data`, `Nome`, `Telemovel`, `Estado`, `DataEstado`, `Valor`, `refDocumento`, `PC`, `USR`, `deleted`) VALUES (p_Data, p_Nome, p_Telemovel, p_Estado, p_DataEstado, p_Valor, p_refDocumento, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblDocumentoAPI_InsertTable(IN p_Data DATETIME(3), IN p_Nome TEXT, IN p_Telemovel TEXT, IN p_Estado TEXT, IN p_DataEstado DATETIME(3), IN p_Valor BIGINT, IN p_refDocumento BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblDocumentoAPI (`Data`, `Nome`, `Telemovel`, `Estado`, `DataEstado`, `Valor`, `refDocumento`, `PC`, `USR`, `deleted`) VALUES (p_Data, p_Nome, p_Telemovel, p_Estado, p_DataEstado, p_Valor, p_refDocumento, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblDocumentoAPI_Update(IN p_ID BIGINT, IN p_Data DATETIME(3), IN p_Nome TEXT, IN p_Telemovel TEXT, IN p_Estado TEXT, IN p_DataEstado DATETIME(3), IN p_Valor BIGINT, IN p_refDocumento BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblDocumentoAPI SET `Data` = p_Data, `Nome` = p_Nome, `Telemovel` = p_Telemovel, `Estado` = p_Estado, `DataEstado` = p_DataEstado, `Valor` = p_Valor, `refDocumento` = p_refDocumento, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `DocumentoAPIID` = p_ID //
CREATE PROCEDURE tblDocumentoAPI_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblDocumentoAPI SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `DocumentoAPIID` = p_ID //
CREATE PROCEDURE tblDocumentoAPI_Purge(IN p_ID BIGINT) DELETE FROM tblDocumentoAPI WHERE `DocumentoAPIID` = p_ID //
DELIMITER ;
-- finders written by hand
DELIMITER //
CREATE PROCEDURE tblDocumentoAPI_SelectRowByDatas(IN p_Inicio DATETIME(3), IN p_Fim DATETIME(3)) SELECT * FROM tblDocumentoAPI WHERE Data BETWEEN p_Inicio AND p_Fim AND deleted = 0 ORDER BY Data //
DELIMITER ;
