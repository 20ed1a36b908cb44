-- tblAgendaTurno: canteen delays: the lunch time and the delay allowed to a class (or to everyone) on chosen weekdays; table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblAgendaTurno (
  `AgendaTurnoID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `refTurma` BIGINT NOT NULL DEFAULT 0,
  `TempoAlmoco` INT NOT NULL DEFAULT 0,
  `TempoDelay` INT NOT NULL DEFAULT 0,
  `AtrasoGeral` TINYINT(1) NOT NULL DEFAULT 0,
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
CREATE PROCEDURE tblAgendaTurno_Select(IN p_ID BIGINT) SELECT * FROM tblAgendaTurno WHERE `AgendaTurnoID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblAgendaTurno_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblAgendaTurno WHERE `AgendaTurnoID` = p_ID //
CREATE PROCEDURE tblAgendaTurno_SelectAll() SELECT * FROM tblAgendaTurno WHERE deleted = 0 //
CREATE PROCEDURE tblAgendaTurno_SelectAllIncludingDeleteds() SELECT * FROM tblAgendaTurno //
CREATE PROCEDURE tblAgendaTurno_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblAgendaTurno WHERE UPD > p_UPD //
CREATE PROCEDURE tblAgendaTurno_Insert(IN p_refTurma BIGINT, IN p_TempoAlmoco INT, IN p_TempoDelay INT, IN p_AtrasoGeral TINYINT(1), IN p_Seg TINYINT(1), IN p_Ter TINYINT(1), IN p_Qua TINYINT(1), IN p_Qui TINYINT(1), IN p_Sex TINYINT(1), IN p_Sab TINYINT(1), IN p_Dom TINYINT(1), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblAgendaTurno (`refTurma`, `TempoAlmoco`, `TempoDelay`, `AtrasoGeral`, `Seg`, `Ter`, `Qua`, `Qui`, `Sex`, `Sab`, `Dom`, `PC`, `USR`, `deleted`) VALUES (p_refTurma, p_TempoAlmoco, p_TempoDelay, p_AtrasoGeral, p_Seg, p_Ter, p_Qua, p_Qui, p_Sex, p_Sab, p_Dom, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblAgendaTurno_InsertTable(IN p_refTurma BIGINT, IN p_TempoAlmoco INT, IN p_TempoDelay INT, IN p_AtrasoGeral TINYINT(1), IN p_Seg TINYINT(1), IN p_Ter TINYINT(1), IN p_Qua TINYINT(1), IN p_Qui TINYINT(1), IN p_Sex TINYINT(1), IN p_Sab TINYINT(1), IN p_Dom TINYINT(1), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) INSERT INTO tblAgendaTurno (`refTurma`, `TempoAlmoco`, `TempoDelay`, `AtrasoGeral`, `Seg`, `Ter`, `Qua`, `Qui`, `Sex`, `Sab`, `Dom`, `PC`, `USR`, `deleted`) VALUES (p_refTurma, p_TempoAlmoco, p_TempoDelay, p_AtrasoGeral, p_Seg, p_Ter, p_Qua, p_Qui, p_Sex, p_Sab, p_Dom, p_PC, p_USR, p_deleted) //
CREATE PROCEDURE tblAgendaTurno_Update(IN p_ID BIGINT, IN p_refTurma BIGINT, IN p_TempoAlmoco INT, IN p_TempoDelay INT, IN p_AtrasoGeral TINYINT(1), IN p_Seg TINYINT(1), IN p_Ter TINYINT(1), IN p_Qua TINYINT(1), IN p_Qui TINYINT(1), IN p_Sex TINYINT(1), IN p_Sab TINYINT(1), IN p_Dom TINYINT(1), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblAgendaTurno SET `refTurma` = p_refTurma, `TempoAlmoco` = p_TempoAlmoco, `TempoDelay` = p_TempoDelay, `AtrasoGeral` = p_AtrasoGeral, `Seg` = p_Seg, `Ter` = p_Ter, `Qua` = p_Qua, `Qui` = p_Qui, `Sex` = p_Sex, `Sab` = p_Sab, `Dom` = p_Dom, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `AgendaTurnoID` = p_ID //
CREATE PROCEDURE tblAgendaTurno_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblAgendaTurno SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `AgendaTurnoID` = p_ID //
CREATE PROCEDURE tblAgendaTurno_Purge(IN p_ID BIGINT) DELETE FROM tblAgendaTurno WHERE `AgendaTurnoID` = p_ID //
DELIMITER ;
