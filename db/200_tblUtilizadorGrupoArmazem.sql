-- tblUtilizadorGrupoArmazem: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblUtilizadorGrupoArmazem (
  `UtilizadorGrupoArmazemID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `refUtilizadorGrupo` BIGINT NOT NULL DEFAULT 0,
  `refArmazem` BIGINT NOT NULL DEFAULT 0,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblUtilizadorGrupoArmazem_Select(IN p_ID BIGINT) SELECT * FROM tblUtilizadorGrupoArmazem WHERE `UtilizadorGrupoArmazemID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblUtilizadorGrupoArmazem_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblUtilizadorGrupoArmazem WHERE `UtilizadorGrupoArmazemID` = p_ID //
CREATE PROCEDURE tblUtilizadorGrupoArmazem_SelectAll() SELECT * FROM tblUtilizadorGrupoArmazem WHERE deleted = 0 //
CREATE PROCEDURE tblUtilizadorGrupoArmazem_SelectAllIncludingDeleteds() SELECT * FROM tblUtilizadorGrupoArmazem //
CREATE PROCEDURE tblUtilizadorGrupoArmazem_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblUtilizadorGrupoArmazem WHERE UPD > p_UPD //
CREATE PROCEDURE tblUtilizadorGrupoArmazem_Insert(IN p_refUtilizadorGrupo BIGINT, IN p_refArmazem BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblUtilizadorGrupoArmazem (`refUtilizadorGrupo`, `refArmazem`, `PC`, `USR`, `deleted`) VALUES (p_refUtilizadorGrupo, p_refArmazem, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblUtilizadorGrupoArmazem_InsertTable(IN p_refUtilizadorGrupo BIGINT, IN p_refArmazem BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblUtilizadorGrupoArmazem (`refUtilizadorGrupo`, `refArmazem`, `PC`, `USR`, `deleted`) VALUES (p_refUtilizadorGrupo, p_refArmazem, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblUtilizadorGrupoArmazem_Update(IN p_ID BIGINT, IN p_refUtilizadorGrupo BIGINT, IN p_refArmazem BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblUtilizadorGrupoArmazem SET `refUtilizadorGrupo` = p_refUtilizadorGrupo, `refArmazem` = p_refArmazem, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `UtilizadorGrupoArmazemID` = p_ID //
CREATE PROCEDURE tblUtilizadorGrupoArmazem_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblUtilizadorGrupoArmazem SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `UtilizadorGrupoArmazemID` = p_ID //
CREATE PROCEDURE tblUtilizadorGrupoArmazem_Purge(IN p_ID BIGINT) DELETE FROM tblUtilizadorGrupoArmazem WHERE `UtilizadorGrupoArmazemID` = p_ID //
CREATE PROCEDURE tblUtilizadorGrupoArmazem_SelectByUtilizadorGrupo(IN p_refUtilizadorGrupo BIGINT) SELECT * FROM tblUtilizadorGrupoArmazem WHERE `refUtilizadorGrupo` = p_refUtilizadorGrupo AND deleted = 0 //
DELIMITER ;
