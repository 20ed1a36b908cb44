-- tblUtilizadorGrupos: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblUtilizadorGrupos (
  `UtilizadorGruposID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblUtilizadorGrupos_Select(IN p_ID BIGINT) SELECT * FROM tblUtilizadorGrupos WHERE `UtilizadorGruposID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblUtilizadorGrupos_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblUtilizadorGrupos WHERE `UtilizadorGruposID` = p_ID //
CREATE PROCEDURE tblUtilizadorGrupos_SelectAll() SELECT * FROM tblUtilizadorGrupos WHERE deleted = 0 //
CREATE PROCEDURE tblUtilizadorGrupos_SelectAllIncludingDeleteds() SELECT * FROM tblUtilizadorGrupos //
CREATE PROCEDURE tblUtilizadorGrupos_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblUtilizadorGrupos WHERE 1 = 1 //
CREATE PROCEDURE tblUtilizadorGrupos_Insert(IN p_deleted INT) BEGIN INSERT INTO tblUtilizadorGrupos (`deleted`) VALUES (p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblUtilizadorGrupos_InsertTable(IN p_deleted INT) BEGIN INSERT INTO tblUtilizadorGrupos (`deleted`) VALUES (p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblUtilizadorGrupos_Update(IN p_ID BIGINT, IN p_deleted INT) UPDATE tblUtilizadorGrupos SET `deleted` = p_deleted WHERE `UtilizadorGruposID` = p_ID //
CREATE PROCEDURE tblUtilizadorGrupos_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblUtilizadorGrupos SET deleted = 1 WHERE `UtilizadorGruposID` = p_ID //
CREATE PROCEDURE tblUtilizadorGrupos_Purge(IN p_ID BIGINT) DELETE FROM tblUtilizadorGrupos WHERE `UtilizadorGruposID` = p_ID //
DELIMITER ;
