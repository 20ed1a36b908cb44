-- tblTipoDocumento: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblTipoDocumento (
  `Codigo` TEXT NULL,
  `Nome` TEXT NULL,
  `NumeroCopiasDefeito` INT NOT NULL DEFAULT 0,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `QuantidadesNegativas` TINYINT(1) NOT NULL DEFAULT 0,
  `TerceiroTipo` INT NOT NULL DEFAULT 0,
  `Tipo` INT NOT NULL DEFAULT 0,
  `TipoDocumentoID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblTipoDocumento_Select(IN p_ID BIGINT) SELECT * FROM tblTipoDocumento WHERE `TipoDocumentoID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblTipoDocumento_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblTipoDocumento WHERE `TipoDocumentoID` = p_ID //
CREATE PROCEDURE tblTipoDocumento_SelectAll() SELECT * FROM tblTipoDocumento WHERE deleted = 0 //
CREATE PROCEDURE tblTipoDocumento_SelectAllIncludingDeleteds() SELECT * FROM tblTipoDocumento //
CREATE PROCEDURE tblTipoDocumento_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblTipoDocumento WHERE UPD > p_UPD //
CREATE PROCEDURE tblTipoDocumento_Insert(IN p_Codigo TEXT, IN p_Nome TEXT, IN p_NumeroCopiasDefeito INT, IN p_PC BIGINT, IN p_QuantidadesNegativas TINYINT(1), IN p_TerceiroTipo INT, IN p_Tipo INT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblTipoDocumento (`Codigo`, `Nome`, `NumeroCopiasDefeito`, `PC`, `QuantidadesNegativas`, `TerceiroTipo`, `Tipo`, `USR`, `deleted`) VALUES (p_Codigo, p_Nome, p_NumeroCopiasDefeito, p_PC, p_QuantidadesNegativas, p_TerceiroTipo, p_Tipo, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblTipoDocumento_InsertTable(IN p_Codigo TEXT, IN p_Nome TEXT, IN p_NumeroCopiasDefeito INT, IN p_PC BIGINT, IN p_QuantidadesNegativas TINYINT(1), IN p_TerceiroTipo INT, IN p_Tipo INT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblTipoDocumento (`Codigo`, `Nome`, `NumeroCopiasDefeito`, `PC`, `QuantidadesNegativas`, `TerceiroTipo`, `Tipo`, `USR`, `deleted`) VALUES (p_Codigo, p_Nome, p_NumeroCopiasDefeito, p_PC, p_QuantidadesNegativas, p_TerceiroTipo, p_Tipo, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblTipoDocumento_Update(IN p_ID BIGINT, IN p_Codigo TEXT, IN p_Nome TEXT, IN p_NumeroCopiasDefeito INT, IN p_PC BIGINT, IN p_QuantidadesNegativas TINYINT(1), IN p_TerceiroTipo INT, IN p_Tipo INT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblTipoDocumento SET `Codigo` = p_Codigo, `Nome` = p_Nome, `NumeroCopiasDefeito` = p_NumeroCopiasDefeito, `PC` = p_PC, `QuantidadesNegativas` = p_QuantidadesNegativas, `TerceiroTipo` = p_TerceiroTipo, `Tipo` = p_Tipo, `USR` = p_USR, `deleted` = p_deleted WHERE `TipoDocumentoID` = p_ID //
CREATE PROCEDURE tblTipoDocumento_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblTipoDocumento SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `TipoDocumentoID` = p_ID //
CREATE PROCEDURE tblTipoDocumento_Purge(IN p_ID BIGINT) DELETE FROM tblTipoDocumento WHERE `TipoDocumentoID` = p_ID //
CREATE PROCEDURE tblTipoDocumento_SelectAllSemTipo(IN p_Tipo INT) SELECT * FROM tblTipoDocumento WHERE `Tipo` <> p_Tipo AND deleted = 0 //
DELIMITER ;
