-- tblUtilizadorInscricaoActividade: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblUtilizadorInscricaoActividade (
  `UtilizadorInscricaoActividadeID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `refUtilizador` BIGINT NOT NULL DEFAULT 0,
  `refActividade` BIGINT NOT NULL DEFAULT 0,
  `refActividadeTurma` BIGINT NOT NULL DEFAULT 0,
  `refAnoLectivo` BIGINT NOT NULL DEFAULT 0,
  `Periodicidade` BIGINT NOT NULL DEFAULT 0,
  `DataIncricao` DATETIME(3) NOT NULL DEFAULT '1900-01-01',
  `Inscrito` TINYINT(1) NOT NULL DEFAULT 0,
  `Cancelada` TINYINT(1) NOT NULL DEFAULT 0,
  `DataCancelamento` DATETIME(3) NOT NULL DEFAULT '1900-01-01',
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblUtilizadorInscricaoActividade_Select(IN p_ID BIGINT) SELECT * FROM tblUtilizadorInscricaoActividade WHERE `UtilizadorInscricaoActividadeID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblUtilizadorInscricaoActividade_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblUtilizadorInscricaoActividade WHERE `UtilizadorInscricaoActividadeID` = p_ID //
CREATE PROCEDURE tblUtilizadorInscricaoActividade_SelectAll() SELECT * FROM tblUtilizadorInscricaoActividade WHERE deleted = 0 //
CREATE PROCEDURE tblUtilizadorInscricaoActividade_SelectAllIncludingDeleteds() SELECT * FROM tblUtilizadorInscricaoActividade //
CREATE PROCEDURE tblUtilizadorInscricaoActividade_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblUtilizadorInscricaoActividade WHERE UPD > p_UPD //
CREATE PROCEDURE tblUtilizadorInscricaoActividade_Insert(IN p_refUtilizador BIGINT, IN p_refActividade BIGINT, IN p_refActividadeTurma BIGINT, IN p_refAnoLectivo BIGINT, IN p_Periodicidade BIGINT, IN p_DataIncricao DATETIME(3), IN p_Inscrito TINYINT(1), IN p_Cancelada TINYINT(1), IN p_DataCancelamento DATETIME(3), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblUtilizadorInscricaoActividade (`refUtilizador`, `refActividade`, `refActividadeTurma`, `refAnoLectivo`, `Periodicidade`, `DataIncricao`, `Inscrito`, `Cancelada`, `DataCancelamento`, `PC`, `USR`, `deleted`) VALUES (p_refUtilizador, p_refActividade, p_refActividadeTurma, p_refAnoLectivo, p_Periodicidade, p_DataIncricao, p_Inscrito, p_Cancelada, p_DataCancelamento, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblUtilizadorInscricaoActividade_InsertTable(IN p_refUtilizador BIGINT, IN p_refActividade BIGINT, IN p_refActividadeTurma BIGINT, IN p_refAnoLectivo BIGINT, IN p_Periodicidade BIGINT, IN p_DataIncricao DATETIME(3), IN p_Inscrito TINYINT(1), IN p_Cancelada TINYINT(1), IN p_DataCancelamento DATETIME(3), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblUtilizadorInscricaoActividade (`refUtilizador`, `refActividade`, `refActividadeTurma`, `refAnoLectivo`, `Periodicidade`, `DataIncricao`, `Inscrito`, `Cancelada`, `DataCancelamento`, `PC`, `USR`, `deleted`) VALUES (p_refUtilizador, p_refActividade, p_refActividadeTurma, p_refAnoLectivo, p_Periodicidade, p_DataIncricao, p_Inscrito, p_Cancelada, p_DataCancelamento, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblUtilizadorInscricaoActividade_Update(IN p_ID BIGINT, IN p_refUtilizador BIGINT, IN p_refActividade BIGINT, IN p_refActividadeTurma BIGINT, IN p_refAnoLectivo BIGINT, IN p_Periodicidade BIGINT, IN p_DataIncricao DATETIME(3), IN p_Inscrito TINYINT(1), IN p_Cancelada TINYINT(1), IN p_DataCancelamento DATETIME(3), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblUtilizadorInscricaoActividade SET `refUtilizador` = p_refUtilizador, `refActividade` = p_refActividade, `refActividadeTurma` = p_refActividadeTurma, `refAnoLectivo` = p_refAnoLectivo, `Periodicidade` = p_Periodicidade, `DataIncricao` = p_DataIncricao, `Inscrito` = p_Inscrito, `Cancelada` = p_Cancelada, `DataCancelamento` = p_DataCancelamento, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `UtilizadorInscricaoActividadeID` = p_ID //
CREATE PROCEDURE tblUtilizadorInscricaoActividade_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblUtilizadorInscricaoActividade SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `UtilizadorInscricaoActividadeID` = p_ID //
CREATE PROCEDURE tblUtilizadorInscricaoActividade_Purge(IN p_ID BIGINT) DELETE FROM tblUtilizadorInscricaoActividade WHERE `UtilizadorInscricaoActividadeID` = p_ID //
CREATE PROCEDURE tblUtilizadorInscricaoActividade_SelectRowByUtilizador(IN p_refUtilizador BIGINT) SELECT * FROM tblUtilizadorInscricaoActividade WHERE `refUtilizador` = p_refUtilizador AND deleted = 0 //
CREATE PROCEDURE tblUtilizadorInscricaoActividade_SelectRowByUtilizadorAnoLectivo(IN p_refUtilizador BIGINT, IN p_refAnoLectivo BIGINT) SELECT * FROM tblUtilizadorInscricaoActividade WHERE `refUtilizador` = p_refUtilizador AND `refAnoLectivo` = p_refAnoLectivo AND deleted = 0 //
CREATE PROCEDURE tblUtilizadorInscricaoActividade_SelectRowByActividade(IN p_refActividade BIGINT) SELECT * FROM tblUtilizadorInscricaoActividade WHERE `refActividade` = p_refActividade AND deleted = 0 //
CREATE PROCEDURE tblUtilizadorInscricaoActividade_SelectRowByActividadeTurma(IN p_refActividadeTurma BIGINT) SELECT * FROM tblUtilizadorInscricaoActividade WHERE `refActividadeTurma` = p_refActividadeTurma AND deleted = 0 //
DELIMITER ;
