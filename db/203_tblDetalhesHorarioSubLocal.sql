-- tblDetalhesHorarioSubLocal: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblDetalhesHorarioSubLocal (
  `DetalhesHorarioSubLocalID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `refDetalhesHorario` BIGINT NOT NULL DEFAULT 0,
  `refGestaoEspacoSubLocal` BIGINT NOT NULL DEFAULT 0,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblDetalhesHorarioSubLocal_Select(IN p_ID BIGINT) SELECT * FROM tblDetalhesHorarioSubLocal WHERE `DetalhesHorarioSubLocalID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblDetalhesHorarioSubLocal_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblDetalhesHorarioSubLocal WHERE `DetalhesHorarioSubLocalID` = p_ID //
CREATE PROCEDURE tblDetalhesHorarioSubLocal_SelectAll() SELECT * FROM tblDetalhesHorarioSubLocal WHERE deleted = 0 //
CREATE PROCEDURE tblDetalhesHorarioSubLocal_SelectAllIncludingDeleteds() SELECT * FROM tblDetalhesHorarioSubLocal //
CREATE PROCEDURE tblDetalhesHorarioSubLocal_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblDetalhesHorarioSubLocal WHERE UPD > p_UPD //
CREATE PROCEDURE tblDetalhesHorarioSubLocal_Insert(IN p_refDetalhesHorario BIGINT, IN p_refGestaoEspacoSubLocal BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblDetalhesHorarioSubLocal (`refDetalhesHorario`, `refGestaoEspacoSubLocal`, `PC`, `USR`, `deleted`) VALUES (p_refDetalhesHorario, p_refGestaoEspacoSubLocal, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblDetalhesHorarioSubLocal_InsertTable(IN p_refDetalhesHorario BIGINT, IN p_refGestaoEspacoSubLocal BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblDetalhesHorarioSubLocal (`refDetalhesHorario`, `refGestaoEspacoSubLocal`, `PC`, `USR`, `deleted`) VALUES (p_refDetalhesHorario, p_refGestaoEspacoSubLocal, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblDetalhesHorarioSubLocal_Update(IN p_ID BIGINT, IN p_refDetalhesHorario BIGINT, IN p_refGestaoEspacoSubLocal BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblDetalhesHorarioSubLocal SET `refDetalhesHorario` = p_refDetalhesHorario, `refGestaoEspacoSubLocal` = p_refGestaoEspacoSubLocal, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `DetalhesHorarioSubLocalID` = p_ID //
CREATE PROCEDURE tblDetalhesHorarioSubLocal_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblDetalhesHorarioSubLocal SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `DetalhesHorarioSubLocalID` = p_ID //
CREATE PROCEDURE tblDetalhesHorarioSubLocal_Purge(IN p_ID BIGINT) DELETE FROM tblDetalhesHorarioSubLocal WHERE `DetalhesHorarioSubLocalID` = p_ID //
CREATE PROCEDURE tblDetalhesHorarioSubLocal_SelectRowByDetalhesHorario(IN p_refDetalhesHorario BIGINT) SELECT * FROM tblDetalhesHorarioSubLocal WHERE `refDetalhesHorario` = p_refDetalhesHorario AND deleted = 0 //
DELIMITER ;
