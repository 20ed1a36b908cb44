-- tblImpressoraDocumento: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblImpressoraDocumento (
  `ImpressoraDocumentoID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `Designacao` TEXT NULL,
  `Descricao` TEXT NULL,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `USR` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblImpressoraDocumento_Select(IN p_ID BIGINT) SELECT * FROM tblImpressoraDocumento WHERE `ImpressoraDocumentoID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblImpressoraDocumento_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblImpressoraDocumento WHERE `ImpressoraDocumentoID` = p_ID //
CREATE PROCEDURE tblImpressoraDocumento_SelectAll() SELECT * FROM tblImpressoraDocumento WHERE deleted = 0 //
CREATE PROCEDURE tblImpressoraDocumento_SelectAllIncludingDeleteds() SELECT * FROM tblImpressoraDocumento //
CREATE PROCEDURE tblImpressoraDocumento_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblImpressoraDocumento WHERE UPD > p_UPD //
CREATE PROCEDURE tblImpressoraDocumento_Insert(IN p_Designacao TEXT, IN p_Descricao TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblImpressoraDocumento (`Designacao`, `Descricao`, `PC`, `USR`, `deleted`) VALUES (p_Designacao, p_Descricao, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblImpressoraDocumento_InsertTable(IN p_Designacao TEXT, IN p_Descricao TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblImpressoraDocumento (`Designacao`, `Descricao`, `PC`, `USR`, `deleted`) VALUES (p_Designacao, p_Descricao, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblImpressoraDocumento_Update(IN p_ID BIGINT, IN p_Designacao TEXT, IN p_Descricao TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblImpressoraDocumento SET `Designacao` = p_Designacao, `Descricao` = p_Descricao, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `ImpressoraDocumentoID` = p_ID //
CREATE PROCEDURE tblImpressoraDocumento_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblImpressoraDocumento SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `ImpressoraDocumentoID` = p_ID //
CREATE PROCEDURE tblImpressoraDocumento_Purge(IN p_ID BIGINT) DELETE FROM tblImpressoraDocumento WHERE `ImpressoraDocumentoID` = p_ID //
DELIMITER ;
