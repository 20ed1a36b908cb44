-- tblOcorrenciaUtilizador: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblOcorrenciaUtilizador (
  `OcorrenciaUtilizadorID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `refOcorrencia` BIGINT NOT NULL DEFAULT 0,
  `refUtilizador` BIGINT NOT NULL DEFAULT 0,
  `refTipoPena` BIGINT NOT NULL DEFAULT 0,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblOcorrenciaUtilizador_Select(IN p_ID BIGINT) SELECT * FROM tblOcorrenciaUtilizador WHERE `OcorrenciaUtilizadorID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblOcorrenciaUtilizador_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblOcorrenciaUtilizador WHERE `OcorrenciaUtilizadorID` = p_ID //
CREATE PROCEDURE tblOcorrenciaUtilizador_SelectAll() SELECT * FROM tblOcorrenciaUtilizador WHERE deleted = 0 //
CREATE PROCEDURE tblOcorrenciaUtilizador_SelectAllIncludingDeleteds() SELECT * FROM tblOcorrenciaUtilizador //
CREATE PROCEDURE tblOcorrenciaUtilizador_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblOcorrenciaUtilizador WHERE UPD > p_UPD //
CREATE PROCEDURE tblOcorrenciaUtilizador_Insert(IN p_refOcorrencia BIGINT, IN p_refUtilizador BIGINT, IN p_refTipoPena BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblOcorrenciaUtilizador (`refOcorrencia`, `refUtilizador`, `refTipoPena`, `PC`, `USR`, `deleted`) VALUES (p_refOcorrencia, p_refUtilizador, p_refTipoPena, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblOcorrenciaUtilizador_InsertTable(IN p_refOcorrencia BIGINT, IN p_refUtilizador BIGINT, IN p_refTipoPena BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblOcorrenciaUtilizador (`refOcorrencia`, `refUtilizador`, `refTipoPena`, `PC`, `USR`, `deleted`) VALUES (p_refOcorrencia, p_refUtilizador, p_refTipoPena, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblOcorrenciaUtilizador_Update(IN p_ID BIGINT, IN p_refOcorrencia BIGINT, IN p_refUtilizador BIGINT, IN p_refTipoPena BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblOcorrenciaUtilizador SET `refOcorrencia` = p_refOcorrencia, `refUtilizador` = p_refUtilizador, `refTipoPena` = p_refTipoPena, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `OcorrenciaUtilizadorID` = p_ID //
CREATE PROCEDURE tblOcorrenciaUtilizador_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblOcorrenciaUtilizador SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `OcorrenciaUtilizadorID` = p_ID //
CREATE PROCEDURE tblOcorrenciaUtilizador_Purge(IN p_ID BIGINT) DELETE FROM tblOcorrenciaUtilizador WHERE `OcorrenciaUtilizadorID` = p_ID //
CREATE PROCEDURE tblOcorrenciaUtilizador_SelectRowByOcorrencia(IN p_refOcorrencia BIGINT) SELECT * FROM tblOcorrenciaUtilizador WHERE `refOcorrencia` = p_refOcorrencia AND deleted = 0 //
DELIMITER ;
