-- tblBusAutorizado: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblBusAutorizado (
  `ID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `refBusPasse` BIGINT NOT NULL DEFAULT 0,
  `refBusAutorizadoTipo` BIGINT NOT NULL DEFAULT 0,
  `refUtilizadorGrupo` BIGINT NOT NULL DEFAULT 0,
  `refTurma` BIGINT NOT NULL DEFAULT 0,
  `Ano` TEXT NULL,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblBusAutorizado_Select(IN p_ID BIGINT) SELECT * FROM tblBusAutorizado WHERE `ID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblBusAutorizado_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblBusAutorizado WHERE `ID` = p_ID //
CREATE PROCEDURE tblBusAutorizado_SelectAll() SELECT * FROM tblBusAutorizado WHERE deleted = 0 //
CREATE PROCEDURE tblBusAutorizado_SelectAllIncludingDeleteds() SELECT * FROM tblBusAutorizado //
CREATE PROCEDURE tblBusAutorizado_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblBusAutorizado WHERE 1 = 1 //
CREATE PROCEDURE tblBusAutorizado_Insert(IN p_refBusPasse BIGINT, IN p_refBusAutorizadoTipo BIGINT, IN p_refUtilizadorGrupo BIGINT, IN p_refTurma BIGINT, IN p_Ano TEXT, IN p_deleted INT) BEGIN INSERT INTO tblBusAutorizado (`refBusPasse`, `refBusAutorizadoTipo`, `refUtilizadorGrupo`, `refTurma`, `Ano`, `deleted`) VALUES (p_refBusPasse, p_refBusAutorizadoTipo, p_refUtilizadorGrupo, p_refTurma, p_Ano, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblBusAutorizado_InsertTable(IN p_refBusPasse BIGINT, IN p_refBusAutorizadoTipo BIGINT, IN p_refUtilizadorGrupo BIGINT, IN p_refTurma BIGINT, IN p_Ano TEXT, IN p_deleted INT) BEGIN INSERT INTO tblBusAutorizado (`refBusPasse`, `refBusAutorizadoTipo`, `refUtilizadorGrupo`, `refTurma`, `Ano`, `deleted`) VALUES (p_refBusPasse, p_refBusAutorizadoTipo, p_refUtilizadorGrupo, p_refTurma, p_Ano, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblBusAutorizado_Update(IN p_ID BIGINT, IN p_refBusPasse BIGINT, IN p_refBusAutorizadoTipo BIGINT, IN p_refUtilizadorGrupo BIGINT, IN p_refTurma BIGINT, IN p_Ano TEXT, IN p_deleted INT) UPDATE tblBusAutorizado SET `refBusPasse` = p_refBusPasse, `refBusAutorizadoTipo` = p_refBusAutorizadoTipo, `refUtilizadorGrupo` = p_refUtilizadorGrupo, `refTurma` = p_refTurma, `Ano` = p_Ano, `deleted` = p_deleted WHERE `ID` = p_ID //
CREATE PROCEDURE tblBusAutorizado_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblBusAutorizado SET deleted = 1 WHERE `ID` = p_ID //
CREATE PROCEDURE tblBusAutorizado_Purge(IN p_ID BIGINT) DELETE FROM tblBusAutorizado WHERE `ID` = p_ID //
CREATE PROCEDURE tblBusAutorizado_SelectRowByPasse(IN p_id BIGINT) SELECT * FROM tblBusAutorizado WHERE `refBusPasse` = p_id AND deleted = 0 //
DELIMITER ;
