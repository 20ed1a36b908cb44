-- tblTipoDocumentoSerie: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblTipoDocumentoSerie (
  `Codigo` TEXT NULL,
  `Nome` TEXT NULL,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `refTipoDocumento` BIGINT NOT NULL DEFAULT 0,
  `Sigla` TEXT NULL,
  `TipoDocumentoSerieID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `Demo` TINYINT(1) NOT NULL DEFAULT 0,
  `Manual` TINYINT(1) NOT NULL DEFAULT 0,
  `CodigoValidacao` TEXT NULL,
  `Copias` INT NOT NULL DEFAULT 0,
  `refEstablecimento` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblTipoDocumentoSerie_Select(IN p_ID BIGINT) SELECT * FROM tblTipoDocumentoSerie WHERE `TipoDocumentoSerieID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblTipoDocumentoSerie_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblTipoDocumentoSerie WHERE `TipoDocumentoSerieID` = p_ID //
CREATE PROCEDURE tblTipoDocumentoSerie_SelectAll() SELECT * FROM tblTipoDocumentoSerie WHERE deleted = 0 //
CREATE PROCEDURE tblTipoDocumentoSerie_SelectAllIncludingDeleteds() SELECT * FROM tblTipoDocumentoSerie //
CREATE PROCEDURE tblTipoDocumentoSerie_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblTipoDocumentoSerie WHERE 1 = 1 //
CREATE PROCEDURE tblTipoDocumentoSerie_Insert(IN p_Codigo TEXT, IN p_Nome TEXT, IN p_PC BIGINT, IN p_refTipoDocumento BIGINT, IN p_Sigla TEXT, IN p_Demo TINYINT(1), IN p_Manual TINYINT(1), IN p_CodigoValidacao TEXT, IN p_Copias INT, IN p_refEstablecimento BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblTipoDocumentoSerie (`Codigo`, `Nome`, `PC`, `refTipoDocumento`, `Sigla`, `Demo`, `Manual`, `CodigoValidacao`, `Copias`, `refEstablecimento`, `deleted`) VALUES (p_Codigo, p_Nome, p_PC, p_refTipoDocumento, p_Sigla, p_Demo, p_Manual, p_CodigoValidacao, p_Copias, p_refEstablecimento, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblTipoDocumentoSerie_InsertTable(IN p_Codigo TEXT, IN p_Nome TEXT, IN p_PC BIGINT, IN p_refTipoDocumento BIGINT, IN p_Sigla TEXT, IN p_Demo TINYINT(1), IN p_Manual TINYINT(1), IN p_CodigoValidacao TEXT, IN p_Copias INT, IN p_refEstablecimento BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblTipoDocumentoSerie (`Codigo`, `Nome`, `PC`, `refTipoDocumento`, `Sigla`, `Demo`, `Manual`, `CodigoValidacao`, `Copias`, `refEstablecimento`, `deleted`) VALUES (p_Codigo, p_Nome, p_PC, p_refTipoDocumento, p_Sigla, p_Demo, p_Manual, p_CodigoValidacao, p_Copias, p_refEstablecimento, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblTipoDocumentoSerie_Update(IN p_ID BIGINT, IN p_Codigo TEXT, IN p_Nome TEXT, IN p_PC BIGINT, IN p_refTipoDocumento BIGINT, IN p_Sigla TEXT, IN p_Demo TINYINT(1), IN p_Manual TINYINT(1), IN p_CodigoValidacao TEXT, IN p_Copias INT, IN p_refEstablecimento BIGINT, IN p_deleted INT) UPDATE tblTipoDocumentoSerie SET `Codigo` = p_Codigo, `Nome` = p_Nome, `PC` = p_PC, `refTipoDocumento` = p_refTipoDocumento, `Sigla` = p_Sigla, `Demo` = p_Demo, `Manual` = p_Manual, `CodigoValidacao` = p_CodigoValidacao, `Copias` = p_Copias, `refEstablecimento` = p_refEstablecimento, `deleted` = p_deleted WHERE `TipoDocumentoSerieID` = p_ID //
CREATE PROCEDURE tblTipoDocumentoSerie_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblTipoDocumentoSerie SET deleted = 1, `PC` = p_PC WHERE `TipoDocumentoSerieID` = p_ID //
CREATE PROCEDURE tblTipoDocumentoSerie_Purge(IN p_ID BIGINT) DELETE FROM tblTipoDocumentoSerie WHERE `TipoDocumentoSerieID` = p_ID //
CREATE PROCEDURE tblTipoDocumentoSerie_SelectRowByCodigo(IN p_Codigo TEXT) SELECT * FROM tblTipoDocumentoSerie WHERE `Codigo` = p_Codigo AND deleted = 0 //
CREATE PROCEDURE tblTipoDocumentoSerie_SelectRowByTipoDocumento(IN p_TipoDocumento BIGINT) SELECT * FROM tblTipoDocumentoSerie WHERE `refTipoDocumento` = p_TipoDocumento AND deleted = 0 //
DELIMITER ;

-- Finders of the business classes (006_QuabeLor/src/Business/...).
DELIMITER //
CREATE PROCEDURE tblTipoDocumentoSerie_GetNextNum(IN p_TipoDocumentoSerieID BIGINT) SELECT CAST(COALESCE(MAX(`Num`), 0) + 1 AS SIGNED) FROM tblDocumento WHERE `refTipoDocumentoSerie` = p_TipoDocumentoSerieID //
CREATE PROCEDURE tblTipoDocumentoSerie_SelectRowByTipo(IN p_Tipo INT) SELECT s.* FROM tblTipoDocumentoSerie s JOIN tblTipoDocumento t ON t.`TipoDocumentoID` = s.`refTipoDocumento` WHERE t.`Tipo` = p_Tipo AND s.deleted = 0 AND t.deleted = 0 //
CREATE PROCEDURE tblTipoDocumentoSerie_SelectByTipoDocumentoTipoActivo(IN p_Tipo INT, IN p_Data DATETIME(3)) SELECT s.* FROM tblTipoDocumentoSerie s JOIN tblTipoDocumento t ON t.`TipoDocumentoID` = s.`refTipoDocumento` WHERE t.`Tipo` = p_Tipo AND s.deleted = 0 AND t.deleted = 0 //
CREATE PROCEDURE tblTipoDocumentoSerie_SelectByTipoDocumentoActivo(IN p_refTipoDocumento BIGINT, IN p_Data DATETIME(3)) SELECT s.* FROM tblTipoDocumentoSerie s WHERE s.`refTipoDocumento` = p_refTipoDocumento AND s.deleted = 0 //
DELIMITER ;
