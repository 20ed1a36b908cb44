-- tblUtilizadorGrupo: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblUtilizadorGrupo (
  `UtilizadorGrupoID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `Nome` TEXT NULL,
  `Tipo` INT NOT NULL DEFAULT 0,
  `ExternalID` TEXT NULL,
  `Ano` INT NOT NULL DEFAULT 0,
  `Icon` INT NOT NULL DEFAULT 0,
  `refEscalao` BIGINT NOT NULL DEFAULT 0,
  `ValidadeEntrega` TINYINT(1) NOT NULL DEFAULT 0,
  `DiasValidadeEntrega` INT NOT NULL DEFAULT 0,
  `SaidaAutomatica` TINYINT(1) NOT NULL DEFAULT 0,
  `BloqueiaPOS` TINYINT(1) NOT NULL DEFAULT 0,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblUtilizadorGrupo_Select(IN p_ID BIGINT) SELECT * FROM tblUtilizadorGrupo WHERE `UtilizadorGrupoID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblUtilizadorGrupo_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblUtilizadorGrupo WHERE `UtilizadorGrupoID` = p_ID //
CREATE PROCEDURE tblUtilizadorGrupo_SelectAll() SELECT * FROM tblUtilizadorGrupo WHERE deleted = 0 //
CREATE PROCEDURE tblUtilizadorGrupo_SelectAllIncludingDeleteds() SELECT * FROM tblUtilizadorGrupo //
CREATE PROCEDURE tblUtilizadorGrupo_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblUtilizadorGrupo WHERE UPD > p_UPD //
CREATE PROCEDURE tblUtilizadorGrupo_Insert(IN p_Nome TEXT, IN p_Tipo INT, IN p_ExternalID TEXT, IN p_Ano INT, IN p_refEscalao BIGINT, IN p_ValidadeEntrega TINYINT(1), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT, IN p_Icon INT, IN p_DiasValidadeEntrega INT, IN p_SaidaAutomatica TINYINT(1), IN p_BloqueiaPOS TINYINT(1)) BEGIN INSERT INTO tblUtilizadorGrupo (`Nome`, `Tipo`, `ExternalID`, `Ano`, `refEscalao`, `ValidadeEntrega`, `PC`, `USR`, `deleted`, `Icon`, `DiasValidadeEntrega`, `SaidaAutomatica`, `BloqueiaPOS`) VALUES (p_Nome, p_Tipo, p_ExternalID, p_Ano, p_refEscalao, p_ValidadeEntrega, p_PC, p_USR, p_deleted, p_Icon, p_DiasValidadeEntrega, p_SaidaAutomatica, p_BloqueiaPOS); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblUtilizadorGrupo_InsertTable(IN p_Nome TEXT, IN p_Tipo INT, IN p_ExternalID TEXT, IN p_Ano INT, IN p_refEscalao BIGINT, IN p_ValidadeEntrega TINYINT(1), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT, IN p_Icon INT, IN p_DiasValidadeEntrega INT, IN p_SaidaAutomatica TINYINT(1), IN p_BloqueiaPOS TINYINT(1)) BEGIN INSERT INTO tblUtilizadorGrupo (`Nome`, `Tipo`, `ExternalID`, `Ano`, `refEscalao`, `ValidadeEntrega`, `PC`, `USR`, `deleted`, `Icon`, `DiasValidadeEntrega`, `SaidaAutomatica`, `BloqueiaPOS`) VALUES (p_Nome, p_Tipo, p_ExternalID, p_Ano, p_refEscalao, p_ValidadeEntrega, p_PC, p_USR, p_deleted, p_Icon, p_DiasValidadeEntrega, p_SaidaAutomatica, p_BloqueiaPOS); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblUtilizadorGrupo_Update(IN p_ID BIGINT, IN p_Nome TEXT, IN p_Tipo INT, IN p_ExternalID TEXT, IN p_Ano INT, IN p_refEscalao BIGINT, IN p_ValidadeEntrega TINYINT(1), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT, IN p_Icon INT, IN p_DiasValidadeEntrega INT, IN p_SaidaAutomatica TINYINT(1), IN p_BloqueiaPOS TINYINT(1)) UPDATE tblUtilizadorGrupo SET `Nome` = p_Nome, `Tipo` = p_Tipo, `ExternalID` = p_ExternalID, `Ano` = p_Ano, `refEscalao` = p_refEscalao, `ValidadeEntrega` = p_ValidadeEntrega, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted, `Icon` = p_Icon, `DiasValidadeEntrega` = p_DiasValidadeEntrega, `SaidaAutomatica` = p_SaidaAutomatica, `BloqueiaPOS` = p_BloqueiaPOS WHERE `UtilizadorGrupoID` = p_ID //
CREATE PROCEDURE tblUtilizadorGrupo_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblUtilizadorGrupo SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `UtilizadorGrupoID` = p_ID //
CREATE PROCEDURE tblUtilizadorGrupo_Purge(IN p_ID BIGINT) DELETE FROM tblUtilizadorGrupo WHERE `UtilizadorGrupoID` = p_ID //
CREATE PROCEDURE tblUtilizadorGrupo_SelectRowByTipo(IN p_Tipo INT) SELECT * FROM tblUtilizadorGrupo WHERE `Tipo` = p_Tipo AND deleted = 0 //
CREATE PROCEDURE tblUtilizadorGrupo_SelectRowByExternalID(IN p_ExternalID TEXT) SELECT * FROM tblUtilizadorGrupo WHERE `ExternalID` = p_ExternalID AND deleted = 0 //
DELIMITER ;
-- finders written by hand (the groups of a user through tblUtilizadorGrupos)
DELIMITER //
CREATE PROCEDURE tblUtilizadorGrupo_SelectRowByUtilizador(IN p_id BIGINT) SELECT g.* FROM tblUtilizadorGrupo g JOIN tblUtilizadorGrupos ug ON ug.refUtilizadorGrupo = g.UtilizadorGrupoID AND ug.deleted = 0 WHERE ug.refUtilizador = p_id AND g.deleted = 0 ORDER BY g.Nome //
DELIMITER ;
