-- tblGrupo: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblGrupo (
  `GrupoID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `refRelatorio` BIGINT NOT NULL DEFAULT 0,
  `TipoGrupoAsInt` INT NOT NULL DEFAULT 0,
  `PosicaoX` INT NOT NULL DEFAULT 0,
  `Nivel` INT NOT NULL DEFAULT 0,
  `ForcaQuebraPagina` TINYINT(1) NOT NULL DEFAULT 0,
  `Altura` INT NOT NULL DEFAULT 0,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0,
  `Designacao` TEXT NULL
);
DELIMITER //
CREATE PROCEDURE tblGrupo_Select(IN p_ID BIGINT) SELECT * FROM tblGrupo WHERE `GrupoID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblGrupo_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblGrupo WHERE `GrupoID` = p_ID //
CREATE PROCEDURE tblGrupo_SelectAll() SELECT * FROM tblGrupo WHERE deleted = 0 //
CREATE PROCEDURE tblGrupo_SelectAllIncludingDeleteds() SELECT * FROM tblGrupo //
CREATE PROCEDURE tblGrupo_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblGrupo WHERE UPD > p_UPD //
CREATE PROCEDURE tblGrupo_Insert(IN p_refRelatorio BIGINT, IN p_TipoGrupoAsInt INT, IN p_PosicaoX INT, IN p_Nivel INT, IN p_ForcaQuebraPagina TINYINT(1), IN p_Altura INT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT, IN p_Designacao TEXT) BEGIN INSERT INTO tblGrupo (`refRelatorio`, `TipoGrupoAsInt`, `PosicaoX`, `Nivel`, `ForcaQuebraPagina`, `Altura`, `PC`, `USR`, `deleted`, `Designacao`) VALUES (p_refRelatorio, p_TipoGrupoAsInt, p_PosicaoX, p_Nivel, p_ForcaQuebraPagina, p_Altura, p_PC, p_USR, p_deleted, p_Designacao); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblGrupo_InsertTable(IN p_refRelatorio BIGINT, IN p_TipoGrupoAsInt INT, IN p_PosicaoX INT, IN p_Nivel INT, IN p_ForcaQuebraPagina TINYINT(1), IN p_Altura INT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT, IN p_Designacao TEXT) BEGIN INSERT INTO tblGrupo (`refRelatorio`, `TipoGrupoAsInt`, `PosicaoX`, `Nivel`, `ForcaQuebraPagina`, `Altura`, `PC`, `USR`, `deleted`, `Designacao`) VALUES (p_refRelatorio, p_TipoGrupoAsInt, p_PosicaoX, p_Nivel, p_ForcaQuebraPagina, p_Altura, p_PC, p_USR, p_deleted, p_Designacao); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblGrupo_Update(IN p_ID BIGINT, IN p_refRelatorio BIGINT, IN p_TipoGrupoAsInt INT, IN p_PosicaoX INT, IN p_Nivel INT, IN p_ForcaQuebraPagina TINYINT(1), IN p_Altura INT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT, IN p_Designacao TEXT) UPDATE tblGrupo SET `refRelatorio` = p_refRelatorio, `TipoGrupoAsInt` = p_TipoGrupoAsInt, `PosicaoX` = p_PosicaoX, `Nivel` = p_Nivel, `ForcaQuebraPagina` = p_ForcaQuebraPagina, `Altura` = p_Altura, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted, `Designacao` = p_Designacao WHERE `GrupoID` = p_ID //
CREATE PROCEDURE tblGrupo_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblGrupo SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `GrupoID` = p_ID //
CREATE PROCEDURE tblGrupo_Purge(IN p_ID BIGINT) DELETE FROM tblGrupo WHERE `GrupoID` = p_ID //
CREATE PROCEDURE tblGrupo_SelectByrefRelatorio(IN p_refRelatorio BIGINT) SELECT * FROM tblGrupo WHERE `refRelatorio` = p_refRelatorio AND deleted = 0 ORDER BY `Nivel` //
CREATE PROCEDURE tblGrupo_SelectByrefRelatorioNivel(IN p_refRelatorio BIGINT, IN p_Nivel INT) SELECT * FROM tblGrupo WHERE `refRelatorio` = p_refRelatorio AND `Nivel` = p_Nivel AND deleted = 0 //
CREATE PROCEDURE tblGrupo_SelectByDesenho(IN p_refDesenhoID BIGINT) SELECT g.* FROM tblGrupo g JOIN tblDesenhoGrupo dg ON dg.`refGrupoID` = g.`GrupoID` WHERE dg.`refDesenhoID` = p_refDesenhoID AND dg.deleted = 0 AND g.deleted = 0 ORDER BY g.`Nivel` //
DELIMITER ;
