-- tblOcorrencia: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblOcorrencia (
  `OcorrenciaID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `Numero` BIGINT NOT NULL DEFAULT 0,
  `refAnolectivo` BIGINT NOT NULL DEFAULT 0,
  `refutilizadorParticipante` BIGINT NOT NULL DEFAULT 0,
  `Local` TEXT NULL,
  `DataRegisto` DATETIME(3) NOT NULL DEFAULT '1900-01-01',
  `Descricao` TEXT NULL,
  `Obs` TEXT NULL,
  `PreDecisaoDiretor` INT NOT NULL DEFAULT 0,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblOcorrencia_Select(IN p_ID BIGINT) SELECT * FROM tblOcorrencia WHERE `OcorrenciaID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblOcorrencia_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblOcorrencia WHERE `OcorrenciaID` = p_ID //
CREATE PROCEDURE tblOcorrencia_SelectAll() SELECT * FROM tblOcorrencia WHERE deleted = 0 //
CREATE PROCEDURE tblOcorrencia_SelectAllIncludingDeleteds() SELECT * FROM tblOcorrencia //
CREATE PROCEDURE tblOcorrencia_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblOcorrencia WHERE UPD > p_UPD //
CREATE PROCEDURE tblOcorrencia_Insert(IN p_Numero BIGINT, IN p_refAnolectivo BIGINT, IN p_refutilizadorParticipante BIGINT, IN p_Local TEXT, IN p_DataRegisto DATETIME(3), IN p_Descricao TEXT, IN p_Obs TEXT, IN p_PreDecisaoDiretor INT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblOcorrencia (`Numero`, `refAnolectivo`, `refutilizadorParticipante`, `Local`, `DataRegisto`, `Descricao`, `Obs`, `PreDecisaoDiretor`, `PC`, `USR`, `deleted`) VALUES (p_Numero, p_refAnolectivo, p_refutilizadorParticipante, p_Local, p_DataRegisto, p_Descricao, p_Obs, p_PreDecisaoDiretor, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblOcorrencia_InsertTable(IN p_Numero BIGINT, IN p_refAnolectivo BIGINT, IN p_refutilizadorParticipante BIGINT, IN p_Local TEXT, IN p_DataRegisto DATETIME(3), IN p_Descricao TEXT, IN p_Obs TEXT, IN p_PreDecisaoDiretor INT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblOcorrencia (`Numero`, `refAnolectivo`, `refutilizadorParticipante`, `Local`, `DataRegisto`, `Descricao`, `Obs`, `PreDecisaoDiretor`, `PC`, `USR`, `deleted`) VALUES (p_Numero, p_refAnolectivo, p_refutilizadorParticipante, p_Local, p_DataRegisto, p_Descricao, p_Obs, p_PreDecisaoDiretor, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblOcorrencia_Update(IN p_ID BIGINT, IN p_Numero BIGINT, IN p_refAnolectivo BIGINT, IN p_refutilizadorParticipante BIGINT, IN p_Local TEXT, IN p_DataRegisto DATETIME(3), IN p_Descricao TEXT, IN p_Obs TEXT, IN p_PreDecisaoDiretor INT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblOcorrencia SET `Numero` = p_Numero, `refAnolectivo` = p_refAnolectivo, `refutilizadorParticipante` = p_refutilizadorParticipante, `Local` = p_Local, `DataRegisto` = p_DataRegisto, `Descricao` = p_Descricao, `Obs` = p_Obs, `PreDecisaoDiretor` = p_PreDecisaoDiretor, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `OcorrenciaID` = p_ID //
CREATE PROCEDURE tblOcorrencia_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblOcorrencia SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `OcorrenciaID` = p_ID //
CREATE PROCEDURE tblOcorrencia_Purge(IN p_ID BIGINT) DELETE FROM tblOcorrencia WHERE `OcorrenciaID` = p_ID //
CREATE PROCEDURE tblOcorrencia_SelectRowByAnolectivo(IN p_refAnolectivo BIGINT) SELECT * FROM tblOcorrencia WHERE `refAnolectivo` = p_refAnolectivo AND deleted = 0 //
CREATE PROCEDURE tblOcorrencia_SelectRowByArguido(IN p_refUtilizador BIGINT) SELECT o.* FROM tblOcorrencia o WHERE o.deleted = 0 AND EXISTS (SELECT 1 FROM tblOcorrenciaUtilizador ou WHERE ou.refOcorrencia = o.OcorrenciaID AND ou.deleted = 0 AND ou.refUtilizador = p_refUtilizador) //
CREATE PROCEDURE tblOcorrencia_SelectRowByTurmaArguido(IN p_refTurma BIGINT) SELECT o.* FROM tblOcorrencia o WHERE o.deleted = 0 AND EXISTS (SELECT 1 FROM tblOcorrenciaUtilizador ou JOIN tblTurmaUtilizador tu ON tu.refUtilizador = ou.refUtilizador AND tu.deleted = 0 WHERE ou.refOcorrencia = o.OcorrenciaID AND ou.deleted = 0 AND tu.refTurma = p_refTurma) //
CREATE PROCEDURE tblOcorrencia_SelectRowByNomeArguido(IN p_Nome TEXT) SELECT o.* FROM tblOcorrencia o WHERE o.deleted = 0 AND EXISTS (SELECT 1 FROM tblOcorrenciaUtilizador ou JOIN tblUtilizador u ON u.UtilizadorID = ou.refUtilizador WHERE ou.refOcorrencia = o.OcorrenciaID AND ou.deleted = 0 AND u.Nome LIKE p_Nome) //
DELIMITER ;
