-- tblBCodigoTna: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblBCodigoTna (
  `BCodigoTnaID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `Nome` TEXT NULL,
  `Codigo` INT NOT NULL DEFAULT 0,
  `TipoAcesso` INT NOT NULL DEFAULT 0,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `USR` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblBCodigoTna_Select(IN p_ID BIGINT) SELECT * FROM tblBCodigoTna WHERE `BCodigoTnaID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblBCodigoTna_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblBCodigoTna WHERE `BCodigoTnaID` = p_ID //
CREATE PROCEDURE tblBCodigoTna_SelectAll() SELECT * FROM tblBCodigoTna WHERE deleted = 0 //
CREATE PROCEDURE tblBCodigoTna_SelectAllIncludingDeleteds() SELECT * FROM tblBCodigoTna //
CREATE PROCEDURE tblBCodigoTna_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblBCodigoTna WHERE UPD > p_UPD //
CREATE PROCEDURE tblBCodigoTna_Insert(IN p_Nome TEXT, IN p_Codigo INT, IN p_TipoAcesso INT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblBCodigoTna (`Nome`, `Codigo`, `TipoAcesso`, `PC`, `USR`, `deleted`) VALUES (p_Nome, p_Codigo, p_TipoAcesso, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblBCodigoTna_InsertTable(IN p_Nome TEXT, IN p_Codigo INT, IN p_TipoAcesso INT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblBCodigoTna (`Nome`, `Codigo`, `TipoAcesso`, `PC`, `USR`, `deleted`) VALUES (p_Nome, p_Codigo, p_TipoAcesso, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblBCodigoTna_Update(IN p_ID BIGINT, IN p_Nome TEXT, IN p_Codigo INT, IN p_TipoAcesso INT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblBCodigoTna SET `Nome` = p_Nome, `Codigo` = p_Codigo, `TipoAcesso` = p_TipoAcesso, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `BCodigoTnaID` = p_ID //
CREATE PROCEDURE tblBCodigoTna_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblBCodigoTna SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `BCodigoTnaID` = p_ID //
CREATE PROCEDURE tblBCodigoTna_Purge(IN p_ID BIGINT) DELETE FROM tblBCodigoTna WHERE `BCodigoTnaID` = p_ID //
DELIMITER ;
