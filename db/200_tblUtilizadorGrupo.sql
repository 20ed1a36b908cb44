-- tblUtilizadorGrupo: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblUtilizadorGrupo (
  `UtilizadorGrupoID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblUtilizadorGrupo_Select(IN p_ID BIGINT) SELECT * FROM tblUtilizadorGrupo WHERE `UtilizadorGrupoID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblUtilizadorGrupo_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblUtilizadorGrupo WHERE `UtilizadorGrupoID` = p_ID //
CREATE PROCEDURE tblUtilizadorGrupo_SelectAll() SELECT * FROM tblUtilizadorGrupo WHERE deleted = 0 //
CREATE PROCEDURE tblUtilizadorGrupo_SelectAllIncludingDeleteds() SELECT * FROM tblUtilizadorGrupo //
CREATE PROCEDURE tblUtilizadorGrupo_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblUtilizadorGrupo WHERE 1 = 1 //
CREATE PROCEDURE tblUtilizadorGrupo_Insert(IN p_deleted INT) BEGIN INSERT INTO tblUtilizadorGrupo (`deleted`) VALUES (p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblUtilizadorGrupo_InsertTable(IN p_deleted INT) BEGIN INSERT INTO tblUtilizadorGrupo (`deleted`) VALUES (p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblUtilizadorGrupo_Update(IN p_ID BIGINT, IN p_deleted INT) UPDATE tblUtilizadorGrupo SET `deleted` = p_deleted WHERE `UtilizadorGrupoID` = p_ID //
CREATE PROCEDURE tblUtilizadorGrupo_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblUtilizadorGrupo SET deleted = 1 WHERE `UtilizadorGrupoID` = p_ID //
CREATE PROCEDURE tblUtilizadorGrupo_Purge(IN p_ID BIGINT) DELETE FROM tblUtilizadorGrupo WHERE `UtilizadorGrupoID` = p_ID //
DELIMITER ;
