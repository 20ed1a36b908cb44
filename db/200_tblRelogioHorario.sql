-- tblRelogioHorario: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblRelogioHorario (
  `RelogioHorarioID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `refUtilizador` BIGINT NOT NULL DEFAULT 0,
  `refUtilizadorGrupo` BIGINT NOT NULL DEFAULT 0,
  `refRelogioPerfilHorario` BIGINT NOT NULL DEFAULT 0,
  `HoraIni` DATETIME(3) NOT NULL DEFAULT '1900-01-01',
  `HoraFim` DATETIME(3) NOT NULL DEFAULT '1900-01-01',
  `Seg` TINYINT(1) NOT NULL DEFAULT 0,
  `Ter` TINYINT(1) NOT NULL DEFAULT 0,
  `Qua` TINYINT(1) NOT NULL DEFAULT 0,
  `Qui` TINYINT(1) NOT NULL DEFAULT 0,
  `Sex` TINYINT(1) NOT NULL DEFAULT 0,
  `Sab` TINYINT(1) NOT NULL DEFAULT 0,
  `Dom` TINYINT(1) NOT NULL DEFAULT 0,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblRelogioHorario_Select(IN p_ID BIGINT) SELECT * FROM tblRelogioHorario WHERE `RelogioHorarioID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblRelogioHorario_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblRelogioHorario WHERE `RelogioHorarioID` = p_ID //
CREATE PROCEDURE tblRelogioHorario_SelectAll() SELECT * FROM tblRelogioHorario WHERE deleted = 0 //
CREATE PROCEDURE tblRelogioHorario_SelectAllIncludingDeleteds() SELECT * FROM tblRelogioHorario //
CREATE PROCEDURE tblRelogioHorario_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblRelogioHorario WHERE UPD > p_UPD //
CREATE PROCEDURE tblRelogioHorario_Insert(IN p_refUtilizador BIGINT, IN p_refUtilizadorGrupo BIGINT, IN p_refRelogioPerfilHorario BIGINT, IN p_HoraIni DATETIME(3), IN p_HoraFim DATETIME(3), IN p_Seg TINYINT(1), IN p_Ter TINYINT(1), IN p_Qua TINYINT(1), IN p_Qui TINYINT(1), IN p_Sex TINYINT(1), IN p_Sab TINYINT(1), IN p_Dom TINYINT(1), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblRelogioHorario (`refUtilizador`, `refUtilizadorGrupo`, `refRelogioPerfilHorario`, `HoraIni`, `HoraFim`, `Seg`, `Ter`, `Qua`, `Qui`, `Sex`, `Sab`, `Dom`, `PC`, `USR`, `deleted`) VALUES (p_refUtilizador, p_refUtilizadorGrupo, p_refRelogioPerfilHorario, p_HoraIni, p_HoraFim, p_Seg, p_Ter, p_Qua, p_Qui, p_Sex, p_Sab, p_Dom, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblRelogioHorario_InsertTable(IN p_refUtilizador BIGINT, IN p_refUtilizadorGrupo BIGINT, IN p_refRelogioPerfilHorario BIGINT, IN p_HoraIni DATETIME(3), IN p_HoraFim DATETIME(3), IN p_Seg TINYINT(1), IN p_Ter TINYINT(1), IN p_Qua TINYINT(1), IN p_Qui TINYINT(1), IN p_Sex TINYINT(1), IN p_Sab TINYINT(1), IN p_Dom TINYINT(1), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblRelogioHorario (`refUtilizador`, `refUtilizadorGrupo`, `refRelogioPerfilHorario`, `HoraIni`, `HoraFim`, `Seg`, `Ter`, `Qua`, `Qui`, `Sex`, `Sab`, `Dom`, `PC`, `USR`, `deleted`) VALUES (p_refUtilizador, p_refUtilizadorGrupo, p_refRelogioPerfilHorario, p_HoraIni, p_HoraFim, p_Seg, p_Ter, p_Qua, p_Qui, p_Sex, p_Sab, p_Dom, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblRelogioHorario_Update(IN p_ID BIGINT, IN p_refUtilizador BIGINT, IN p_refUtilizadorGrupo BIGINT, IN p_refRelogioPerfilHorario BIGINT, IN p_HoraIni DATETIME(3), IN p_HoraFim DATETIME(3), IN p_Seg TINYINT(1), IN p_Ter TINYINT(1), IN p_Qua TINYINT(1), IN p_Qui TINYINT(1), IN p_Sex TINYINT(1), IN p_Sab TINYINT(1), IN p_Dom TINYINT(1), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblRelogioHorario SET `refUtilizador` = p_refUtilizador, `refUtilizadorGrupo` = p_refUtilizadorGrupo, `refRelogioPerfilHorario` = p_refRelogioPerfilHorario, `HoraIni` = p_HoraIni, `HoraFim` = p_HoraFim, `Seg` = p_Seg, `Ter` = p_Ter, `Qua` = p_Qua, `Qui` = p_Qui, `Sex` = p_Sex, `Sab` = p_Sab, `Dom` = p_Dom, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `RelogioHorarioID` = p_ID //
CREATE PROCEDURE tblRelogioHorario_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblRelogioHorario SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `RelogioHorarioID` = p_ID //
CREATE PROCEDURE tblRelogioHorario_Purge(IN p_ID BIGINT) DELETE FROM tblRelogioHorario WHERE `RelogioHorarioID` = p_ID //
CREATE PROCEDURE tblRelogioHorario_SelectByUtilizador(IN p_refUtilizador BIGINT) SELECT * FROM tblRelogioHorario WHERE (`refUtilizador` = p_refUtilizador OR `refUtilizadorGrupo` IN (SELECT g.refUtilizadorGrupo FROM tblUtilizadorGrupos g WHERE g.refUtilizador = p_refUtilizador AND g.deleted = 0)) AND deleted = 0 ORDER BY TIME(HoraIni) //
CREATE PROCEDURE tblRelogioHorario_SelectByUtilizadorGrupo(IN p_refUtilizadorGrupo BIGINT) SELECT * FROM tblRelogioHorario WHERE `refUtilizadorGrupo` = p_refUtilizadorGrupo AND deleted = 0 ORDER BY TIME(HoraIni) //
CREATE PROCEDURE tblRelogioHorario_SelectByRelogioPerfilHorario(IN p_refRelogioPerfilHorario BIGINT) SELECT * FROM tblRelogioHorario WHERE `refRelogioPerfilHorario` = p_refRelogioPerfilHorario AND deleted = 0 ORDER BY TIME(HoraIni) //
DELIMITER ;
