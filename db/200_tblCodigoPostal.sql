-- tblCodigoPostal: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblCodigoPostal (
  `Antigos` TINYINT(1) NOT NULL DEFAULT 0,
  `Codigo` TEXT NULL,
  `CodigoPostalID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `cp3` TEXT NULL,
  `Localidade` TEXT NULL,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblCodigoPostal_Select(IN p_ID BIGINT) SELECT * FROM tblCodigoPostal WHERE `CodigoPostalID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblCodigoPostal_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblCodigoPostal WHERE `CodigoPostalID` = p_ID //
CREATE PROCEDURE tblCodigoPostal_SelectAll() SELECT * FROM tblCodigoPostal WHERE deleted = 0 //
CREATE PROCEDURE tblCodigoPostal_SelectAllIncludingDeleteds() SELECT * FROM tblCodigoPostal //
CREATE PROCEDURE tblCodigoPostal_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblCodigoPostal WHERE UPD > p_UPD //
CREATE PROCEDURE tblCodigoPostal_Insert(IN p_Antigos TINYINT(1), IN p_Codigo TEXT, IN p_cp3 TEXT, IN p_Localidade TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblCodigoPostal (`Antigos`, `Codigo`, `cp3`, `Localidade`, `PC`, `USR`, `deleted`) VALUES (p_Antigos, p_Codigo, p_cp3, p_Localidade, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblCodigoPostal_InsertTable(IN p_Antigos TINYINT(1), IN p_Codigo TEXT, IN p_cp3 TEXT, IN p_Localidade TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblCodigoPostal (`Antigos`, `Codigo`, `cp3`, `Localidade`, `PC`, `USR`, `deleted`) VALUES (p_Antigos, p_Codigo, p_cp3, p_Localidade, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblCodigoPostal_Update(IN p_ID BIGINT, IN p_Antigos TINYINT(1), IN p_Codigo TEXT, IN p_cp3 TEXT, IN p_Localidade TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblCodigoPostal SET `Antigos` = p_Antigos, `Codigo` = p_Codigo, `cp3` = p_cp3, `Localidade` = p_Localidade, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `CodigoPostalID` = p_ID //
CREATE PROCEDURE tblCodigoPostal_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblCodigoPostal SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `CodigoPostalID` = p_ID //
CREATE PROCEDURE tblCodigoPostal_Purge(IN p_ID BIGINT) DELETE FROM tblCodigoPostal WHERE `CodigoPostalID` = p_ID //
DELIMITER ;
