-- tblHorarioUtilizadoresGrupo: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblHorarioUtilizadoresGrupo (
  `HorarioUtilizadoresGrupoID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `refUtilizadorGrupo` BIGINT NOT NULL DEFAULT 0,
  `refUtilizador` BIGINT NOT NULL DEFAULT 0,
  `MaxTempoTrabalho` DECIMAL(19,4) NOT NULL DEFAULT 0,
  `NumHoraTrabalhoDia` DECIMAL(19,4) NOT NULL DEFAULT 0,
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
CREATE PROCEDURE tblHorarioUtilizadoresGrupo_Select(IN p_ID BIGINT) SELECT * FROM tblHorarioUtilizadoresGrupo WHERE `HorarioUtilizadoresGrupoID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblHorarioUtilizadoresGrupo_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblHorarioUtilizadoresGrupo WHERE `HorarioUtilizadoresGrupoID` = p_ID //
CREATE PROCEDURE tblHorarioUtilizadoresGrupo_SelectAll() SELECT * FROM tblHorarioUtilizadoresGrupo WHERE deleted = 0 //
CREATE PROCEDURE tblHorarioUtilizadoresGrupo_SelectAllIncludingDeleteds() SELECT * FROM tblHorarioUtilizadoresGrupo //
CREATE PROCEDURE tblHorarioUtilizadoresGrupo_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblHorarioUtilizadoresGrupo WHERE UPD > p_UPD //
CREATE PROCEDURE tblHorarioUtilizadoresGrupo_Insert(IN p_refUtilizadorGrupo BIGINT, IN p_refUtilizador BIGINT, IN p_MaxTempoTrabalho DECIMAL(19,4), IN p_NumHoraTrabalhoDia DECIMAL(19,4), IN p_Seg TINYINT(1), IN p_Ter TINYINT(1), IN p_Qua TINYINT(1), IN p_Qui TINYINT(1), IN p_Sex TINYINT(1), IN p_Sab TINYINT(1), IN p_Dom TINYINT(1), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblHorarioUtilizadoresGrupo (`refUtilizadorGrupo`, `refUtilizador`, `MaxTempoTrabalho`, `NumHoraTrabalhoDia`, `Seg`, `Ter`, `Qua`, `Qui`, `Sex`, `Sab`, `Dom`, `PC`, `USR`, `deleted`) VALUES (p_refUtilizadorGrupo, p_refUtilizador, p_MaxTempoTrabalho, p_NumHoraTrabalhoDia, p_Seg, p_Ter, p_Qua, p_Qui, p_Sex, p_Sab, p_Dom, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblHorarioUtilizadoresGrupo_InsertTable(IN p_refUtilizadorGrupo BIGINT, IN p_refUtilizador BIGINT, IN p_MaxTempoTrabalho DECIMAL(19,4), IN p_NumHoraTrabalhoDia DECIMAL(19,4), IN p_Seg TINYINT(1), IN p_Ter TINYINT(1), IN p_Qua TINYINT(1), IN p_Qui TINYINT(1), IN p_Sex TINYINT(1), IN p_Sab TINYINT(1), IN p_Dom TINYINT(1), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblHorarioUtilizadoresGrupo (`refUtilizadorGrupo`, `refUtilizador`, `MaxTempoTrabalho`, `NumHoraTrabalhoDia`, `Seg`, `Ter`, `Qua`, `Qui`, `Sex`, `Sab`, `Dom`, `PC`, `USR`, `deleted`) VALUES (p_refUtilizadorGrupo, p_refUtilizador, p_MaxTempoTrabalho, p_NumHoraTrabalhoDia, p_Seg, p_Ter, p_Qua, p_Qui, p_Sex, p_Sab, p_Dom, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblHorarioUtilizadoresGrupo_Update(IN p_ID BIGINT, IN p_refUtilizadorGrupo BIGINT, IN p_refUtilizador BIGINT, IN p_MaxTempoTrabalho DECIMAL(19,4), IN p_NumHoraTrabalhoDia DECIMAL(19,4), IN p_Seg TINYINT(1), IN p_Ter TINYINT(1), IN p_Qua TINYINT(1), IN p_Qui TINYINT(1), IN p_Sex TINYINT(1), IN p_Sab TINYINT(1), IN p_Dom TINYINT(1), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblHorarioUtilizadoresGrupo SET `refUtilizadorGrupo` = p_refUtilizadorGrupo, `refUtilizador` = p_refUtilizador, `MaxTempoTrabalho` = p_MaxTempoTrabalho, `NumHoraTrabalhoDia` = p_NumHoraTrabalhoDia, `Seg` = p_Seg, `Ter` = p_Ter, `Qua` = p_Qua, `Qui` = p_Qui, `Sex` = p_Sex, `Sab` = p_Sab, `Dom` = p_Dom, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `HorarioUtilizadoresGrupoID` = p_ID //
CREATE PROCEDURE tblHorarioUtilizadoresGrupo_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblHorarioUtilizadoresGrupo SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `HorarioUtilizadoresGrupoID` = p_ID //
CREATE PROCEDURE tblHorarioUtilizadoresGrupo_Purge(IN p_ID BIGINT) DELETE FROM tblHorarioUtilizadoresGrupo WHERE `HorarioUtilizadoresGrupoID` = p_ID //
CREATE PROCEDURE tblHorarioUtilizadoresGrupo_SelectByGruposUtilizador(IN p_refUtilizador BIGINT) SELECT h.* FROM tblHorarioUtilizadoresGrupo h JOIN tblUtilizadorGrupos g ON g.refUtilizadorGrupo = h.refUtilizadorGrupo AND g.deleted = 0 WHERE g.refUtilizador = p_refUtilizador AND h.deleted = 0 ORDER BY h.HorarioUtilizadoresGrupoID //
CREATE PROCEDURE tblHorarioUtilizadoresGrupo_SelectByUtilizadorGrupo(IN p_refUtilizadorGrupo BIGINT) SELECT * FROM tblHorarioUtilizadoresGrupo WHERE `refUtilizadorGrupo` = p_refUtilizadorGrupo AND deleted = 0 //
DELIMITER ;
