-- tblUtilizadorGrupoAcessos: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblUtilizadorGrupoAcessos (
  `UtilizadorGrupoAcessosID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `refHorarioUtilizadoresGrupo` BIGINT NOT NULL DEFAULT 0,
  `refPontoAcesso` BIGINT NOT NULL DEFAULT 0,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblUtilizadorGrupoAcessos_Select(IN p_ID BIGINT) SELECT * FROM tblUtilizadorGrupoAcessos WHERE `UtilizadorGrupoAcessosID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblUtilizadorGrupoAcessos_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblUtilizadorGrupoAcessos WHERE `UtilizadorGrupoAcessosID` = p_ID //
CREATE PROCEDURE tblUtilizadorGrupoAcessos_SelectAll() SELECT * FROM tblUtilizadorGrupoAcessos WHERE deleted = 0 //
CREATE PROCEDURE tblUtilizadorGrupoAcessos_SelectAllIncludingDeleteds() SELECT * FROM tblUtilizadorGrupoAcessos //
CREATE PROCEDURE tblUtilizadorGrupoAcessos_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblUtilizadorGrupoAcessos WHERE UPD > p_UPD //
CREATE PROCEDURE tblUtilizadorGrupoAcessos_Insert(IN p_refHorarioUtilizadoresGrupo BIGINT, IN p_refPontoAcesso BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblUtilizadorGrupoAcessos (`refHorarioUtilizadoresGrupo`, `refPontoAcesso`, `PC`, `USR`, `deleted`) VALUES (p_refHorarioUtilizadoresGrupo, p_refPontoAcesso, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblUtilizadorGrupoAcessos_InsertTable(IN p_refHorarioUtilizadoresGrupo BIGINT, IN p_refPontoAcesso BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblUtilizadorGrupoAcessos (`refHorarioUtilizadoresGrupo`, `refPontoAcesso`, `PC`, `USR`, `deleted`) VALUES (p_refHorarioUtilizadoresGrupo, p_refPontoAcesso, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblUtilizadorGrupoAcessos_Update(IN p_ID BIGINT, IN p_refHorarioUtilizadoresGrupo BIGINT, IN p_refPontoAcesso BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblUtilizadorGrupoAcessos SET `refHorarioUtilizadoresGrupo` = p_refHorarioUtilizadoresGrupo, `refPontoAcesso` = p_refPontoAcesso, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `UtilizadorGrupoAcessosID` = p_ID //
CREATE PROCEDURE tblUtilizadorGrupoAcessos_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblUtilizadorGrupoAcessos SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `UtilizadorGrupoAcessosID` = p_ID //
CREATE PROCEDURE tblUtilizadorGrupoAcessos_Purge(IN p_ID BIGINT) DELETE FROM tblUtilizadorGrupoAcessos WHERE `UtilizadorGrupoAcessosID` = p_ID //
CREATE PROCEDURE tblUtilizadorGrupoAcessos_SelectByHorarioUtilizadoresGrupo(IN p_refHorarioUtilizadoresGrupo BIGINT) SELECT * FROM tblUtilizadorGrupoAcessos WHERE `refHorarioUtilizadoresGrupo` = p_refHorarioUtilizadoresGrupo AND deleted = 0 //
DELIMITER ;
