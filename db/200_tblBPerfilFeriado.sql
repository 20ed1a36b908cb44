-- tblBPerfilFeriado: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblBPerfilFeriado (
  `PerfilFeriadoID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `Nome` TEXT NULL,
  `refCodificacaoHoraria` BIGINT NOT NULL DEFAULT 0,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `USR` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblBPerfilFeriado_Select(IN p_ID BIGINT) SELECT * FROM tblBPerfilFeriado WHERE `PerfilFeriadoID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblBPerfilFeriado_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblBPerfilFeriado WHERE `PerfilFeriadoID` = p_ID //
CREATE PROCEDURE tblBPerfilFeriado_SelectAll() SELECT * FROM tblBPerfilFeriado WHERE deleted = 0 //
CREATE PROCEDURE tblBPerfilFeriado_SelectAllIncludingDeleteds() SELECT * FROM tblBPerfilFeriado //
CREATE PROCEDURE tblBPerfilFeriado_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblBPerfilFeriado WHERE UPD > p_UPD //
CREATE PROCEDURE tblBPerfilFeriado_Insert(IN p_Nome TEXT, IN p_refCodificacaoHoraria BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblBPerfilFeriado (`Nome`, `refCodificacaoHoraria`, `PC`, `USR`, `deleted`) VALUES (p_Nome, p_refCodificacaoHoraria, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblBPerfilFeriado_InsertTable(IN p_Nome TEXT, IN p_refCodificacaoHoraria BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblBPerfilFeriado (`Nome`, `refCodificacaoHoraria`, `PC`, `USR`, `deleted`) VALUES (p_Nome, p_refCodificacaoHoraria, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblBPerfilFeriado_Update(IN p_ID BIGINT, IN p_Nome TEXT, IN p_refCodificacaoHoraria BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblBPerfilFeriado SET `Nome` = p_Nome, `refCodificacaoHoraria` = p_refCodificacaoHoraria, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `PerfilFeriadoID` = p_ID //
CREATE PROCEDURE tblBPerfilFeriado_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblBPerfilFeriado SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `PerfilFeriadoID` = p_ID //
CREATE PROCEDURE tblBPerfilFeriado_Purge(IN p_ID BIGINT) DELETE FROM tblBPerfilFeriado WHERE `PerfilFeriadoID` = p_ID //
CREATE PROCEDURE tblBPerfilFeriado_SelectByAlteracao(IN p_De DATETIME(3), IN p_Ate DATETIME(3)) SELECT f.* FROM tblBPerfilFeriado f WHERE f.deleted = 0 AND ((f.UPD > p_De AND f.UPD <= p_Ate) OR EXISTS (SELECT 1 FROM tblBFeriado d WHERE d.`refPerfilFeriado` = f.`PerfilFeriadoID` AND d.UPD > p_De AND d.UPD <= p_Ate)) ORDER BY f.`PerfilFeriadoID` //
DELIMITER ;
