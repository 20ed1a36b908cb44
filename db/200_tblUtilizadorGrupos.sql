-- tblUtilizadorGrupos: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblUtilizadorGrupos (
  `UtilizadorGruposID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `refUtilizador` BIGINT NOT NULL DEFAULT 0,
  `refUtilizadorGrupo` BIGINT NOT NULL DEFAULT 0,
  `ExternalID` TEXT NULL,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblUtilizadorGrupos_Select(IN p_ID BIGINT) SELECT * FROM tblUtilizadorGrupos WHERE `UtilizadorGruposID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblUtilizadorGrupos_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblUtilizadorGrupos WHERE `UtilizadorGruposID` = p_ID //
CREATE PROCEDURE tblUtilizadorGrupos_SelectAll() SELECT * FROM tblUtilizadorGrupos WHERE deleted = 0 //
CREATE PROCEDURE tblUtilizadorGrupos_SelectAllIncludingDeleteds() SELECT * FROM tblUtilizadorGrupos //
CREATE PROCEDURE tblUtilizadorGrupos_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblUtilizadorGrupos WHERE UPD > p_UPD //
CREATE PROCEDURE tblUtilizadorGrupos_Insert(IN p_refUtilizador BIGINT, IN p_refUtilizadorGrupo BIGINT, IN p_ExternalID TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblUtilizadorGrupos (`refUtilizador`, `refUtilizadorGrupo`, `ExternalID`, `PC`, `USR`, `deleted`) VALUES (p_refUtilizador, p_refUtilizadorGrupo, p_ExternalID, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblUtilizadorGrupos_InsertTable(IN p_refUtilizador BIGINT, IN p_refUtilizadorGrupo BIGINT, IN p_ExternalID TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblUtilizadorGrupos (`refUtilizador`, `refUtilizadorGrupo`, `ExternalID`, `PC`, `USR`, `deleted`) VALUES (p_refUtilizador, p_refUtilizadorGrupo, p_ExternalID, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblUtilizadorGrupos_Update(IN p_ID BIGINT, IN p_refUtilizador BIGINT, IN p_refUtilizadorGrupo BIGINT, IN p_ExternalID TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblUtilizadorGrupos SET `refUtilizador` = p_refUtilizador, `refUtilizadorGrupo` = p_refUtilizadorGrupo, `ExternalID` = p_ExternalID, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `UtilizadorGruposID` = p_ID //
CREATE PROCEDURE tblUtilizadorGrupos_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblUtilizadorGrupos SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `UtilizadorGruposID` = p_ID //
CREATE PROCEDURE tblUtilizadorGrupos_Purge(IN p_ID BIGINT) DELETE FROM tblUtilizadorGrupos WHERE `UtilizadorGruposID` = p_ID //
CREATE PROCEDURE tblUtilizadorGrupos_SelectRowByUtilizador(IN p_refUtilizador BIGINT) SELECT * FROM tblUtilizadorGrupos WHERE `refUtilizador` = p_refUtilizador AND deleted = 0 //
CREATE PROCEDURE tblUtilizadorGrupos_SelectRowByGrupo(IN p_refUtilizadorGrupo BIGINT) SELECT * FROM tblUtilizadorGrupos WHERE `refUtilizadorGrupo` = p_refUtilizadorGrupo AND deleted = 0 //
DELIMITER ;
