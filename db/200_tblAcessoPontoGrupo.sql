-- tblAcessoPontoGrupo: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblAcessoPontoGrupo (
  `AcessoPontoGrupoID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `Nome` TEXT NULL,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblAcessoPontoGrupo_Select(IN p_ID BIGINT) SELECT * FROM tblAcessoPontoGrupo WHERE `AcessoPontoGrupoID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblAcessoPontoGrupo_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblAcessoPontoGrupo WHERE `AcessoPontoGrupoID` = p_ID //
CREATE PROCEDURE tblAcessoPontoGrupo_SelectAll() SELECT * FROM tblAcessoPontoGrupo WHERE deleted = 0 //
CREATE PROCEDURE tblAcessoPontoGrupo_SelectAllIncludingDeleteds() SELECT * FROM tblAcessoPontoGrupo //
CREATE PROCEDURE tblAcessoPontoGrupo_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblAcessoPontoGrupo WHERE UPD > p_UPD //
CREATE PROCEDURE tblAcessoPontoGrupo_Insert(IN p_Nome TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblAcessoPontoGrupo (`Nome`, `PC`, `USR`, `deleted`) VALUES (p_Nome, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblAcessoPontoGrupo_InsertTable(IN p_Nome TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblAcessoPontoGrupo (`Nome`, `PC`, `USR`, `deleted`) VALUES (p_Nome, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblAcessoPontoGrupo_Update(IN p_ID BIGINT, IN p_Nome TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblAcessoPontoGrupo SET `Nome` = p_Nome, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `AcessoPontoGrupoID` = p_ID //
CREATE PROCEDURE tblAcessoPontoGrupo_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblAcessoPontoGrupo SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `AcessoPontoGrupoID` = p_ID //
CREATE PROCEDURE tblAcessoPontoGrupo_Purge(IN p_ID BIGINT) DELETE FROM tblAcessoPontoGrupo WHERE `AcessoPontoGrupoID` = p_ID //
DELIMITER ;
