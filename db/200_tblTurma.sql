-- tblTurma: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblTurma (
  `TurmaID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `Nome` TEXT NULL,
  `refAno` BIGINT NOT NULL DEFAULT 0,
  `AnoNome` TEXT NULL,
  `refCiclo` BIGINT NOT NULL DEFAULT 0,
  `refRegime` BIGINT NOT NULL DEFAULT 0,
  `refEstablecimento` BIGINT NOT NULL DEFAULT 0,
  `refAnoLectivo` BIGINT NOT NULL DEFAULT 0,
  `refDirectorTurma` BIGINT NOT NULL DEFAULT 0,
  `refNotasPerfilPeriodo` BIGINT NOT NULL DEFAULT 0,
  `refNotasPerfilPublicacao` BIGINT NOT NULL DEFAULT 0,
  `ExternalID` TEXT NULL,
  `E360ID` TEXT NULL,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `USR` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblTurma_Select(IN p_TurmaID BIGINT) SELECT * FROM tblTurma WHERE `TurmaID` = p_TurmaID AND deleted = 0 //
CREATE PROCEDURE tblTurma_SelectIncludingDeleteds(IN p_TurmaID BIGINT) SELECT * FROM tblTurma WHERE `TurmaID` = p_TurmaID //
CREATE PROCEDURE tblTurma_SelectAll() SELECT * FROM tblTurma WHERE deleted = 0 //
CREATE PROCEDURE tblTurma_SelectAllIncludingDeleteds() SELECT * FROM tblTurma //
CREATE PROCEDURE tblTurma_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblTurma WHERE UPD > p_UPD //
CREATE PROCEDURE tblTurma_Insert(IN p_Nome TEXT, IN p_refAno BIGINT, IN p_AnoNome TEXT, IN p_refCiclo BIGINT, IN p_refRegime BIGINT, IN p_refEstablecimento BIGINT, IN p_refAnoLectivo BIGINT, IN p_refDirectorTurma BIGINT, IN p_refNotasPerfilPeriodo BIGINT, IN p_refNotasPerfilPublicacao BIGINT, IN p_ExternalID TEXT, IN p_E360ID TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblTurma (`Nome`, `refAno`, `AnoNome`, `refCiclo`, `refRegime`, `refEstablecimento`, `refAnoLectivo`, `refDirectorTurma`, `refNotasPerfilPeriodo`, `refNotasPerfilPublicacao`, `ExternalID`, `E360ID`, `PC`, `USR`, `deleted`) VALUES (p_Nome, p_refAno, p_AnoNome, p_refCiclo, p_refRegime, p_refEstablecimento, p_refAnoLectivo, p_refDirectorTurma, p_refNotasPerfilPeriodo, p_refNotasPerfilPublicacao, p_ExternalID, p_E360ID, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblTurma_InsertTable(IN p_Nome TEXT, IN p_refAno BIGINT, IN p_AnoNome TEXT, IN p_refCiclo BIGINT, IN p_refRegime BIGINT, IN p_refEstablecimento BIGINT, IN p_refAnoLectivo BIGINT, IN p_refDirectorTurma BIGINT, IN p_refNotasPerfilPeriodo BIGINT, IN p_refNotasPerfilPublicacao BIGINT, IN p_ExternalID TEXT, IN p_E360ID TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblTurma (`Nome`, `refAno`, `AnoNome`, `refCiclo`, `refRegime`, `refEstablecimento`, `refAnoLectivo`, `refDirectorTurma`, `refNotasPerfilPeriodo`, `refNotasPerfilPublicacao`, `ExternalID`, `E360ID`, `PC`, `USR`, `deleted`) VALUES (p_Nome, p_refAno, p_AnoNome, p_refCiclo, p_refRegime, p_refEstablecimento, p_refAnoLectivo, p_refDirectorTurma, p_refNotasPerfilPeriodo, p_refNotasPerfilPublicacao, p_ExternalID, p_E360ID, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblTurma_Update(IN p_TurmaID BIGINT, IN p_Nome TEXT, IN p_refAno BIGINT, IN p_AnoNome TEXT, IN p_refCiclo BIGINT, IN p_refRegime BIGINT, IN p_refEstablecimento BIGINT, IN p_refAnoLectivo BIGINT, IN p_refDirectorTurma BIGINT, IN p_refNotasPerfilPeriodo BIGINT, IN p_refNotasPerfilPublicacao BIGINT, IN p_ExternalID TEXT, IN p_E360ID TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblTurma SET `Nome` = p_Nome, `refAno` = p_refAno, `AnoNome` = p_AnoNome, `refCiclo` = p_refCiclo, `refRegime` = p_refRegime, `refEstablecimento` = p_refEstablecimento, `refAnoLectivo` = p_refAnoLectivo, `refDirectorTurma` = p_refDirectorTurma, `refNotasPerfilPeriodo` = p_refNotasPerfilPeriodo, `refNotasPerfilPublicacao` = p_refNotasPerfilPublicacao, `ExternalID` = p_ExternalID, `E360ID` = p_E360ID, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `TurmaID` = p_TurmaID //
CREATE PROCEDURE tblTurma_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_TurmaID BIGINT) UPDATE tblTurma SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `TurmaID` = p_TurmaID //
CREATE PROCEDURE tblTurma_Purge(IN p_TurmaID BIGINT) DELETE FROM tblTurma WHERE `TurmaID` = p_TurmaID //
CREATE PROCEDURE tblTurma_SelectRowByUtilizador(IN p_refUtilizador BIGINT) SELECT t.* FROM tblTurma t JOIN tblTurmaUtilizador tu ON tu.refTurma = t.TurmaID AND tu.deleted = 0 WHERE t.deleted = 0 AND tu.refUtilizador = p_refUtilizador //
CREATE PROCEDURE tblTurma_SelectRowByUtilizadorAnoLectivo(IN p_refUtilizador BIGINT, IN p_refAnoLectivo BIGINT) SELECT t.* FROM tblTurma t JOIN tblTurmaUtilizador tu ON tu.refTurma = t.TurmaID AND tu.deleted = 0 WHERE t.deleted = 0 AND tu.refUtilizador = p_refUtilizador AND t.refAnoLectivo = p_refAnoLectivo //
CREATE PROCEDURE tblTurma_SelectByAnoAnoLectivo(IN p_refAno BIGINT, IN p_refAnoLectivo BIGINT) SELECT * FROM tblTurma WHERE deleted = 0 AND refAno = p_refAno AND refAnoLectivo = p_refAnoLectivo ORDER BY Nome //
CREATE PROCEDURE tblTurma_SelectByEstablecimento(IN p_refEstablecimento BIGINT) SELECT * FROM tblTurma WHERE deleted = 0 AND refEstablecimento = p_refEstablecimento ORDER BY Nome //
CREATE PROCEDURE tblTurma_SelectByExternalID(IN p_ExternalID TEXT) SELECT * FROM tblTurma WHERE deleted = 0 AND ExternalID = p_ExternalID //
CREATE PROCEDURE tblTurma_SelectByE360ID(IN p_E360ID TEXT) SELECT * FROM tblTurma WHERE deleted = 0 AND E360ID = p_E360ID //
CREATE PROCEDURE tblTurma_SelectByAnoNome(IN p_AnoNome TEXT, IN p_Nome TEXT) SELECT * FROM tblTurma WHERE deleted = 0 AND AnoNome = p_AnoNome AND Nome = p_Nome //
CREATE PROCEDURE tblTurma_SelectRowByAnoLectivo(IN p_refAnoLectivo BIGINT) SELECT * FROM tblTurma WHERE deleted = 0 AND refAnoLectivo = p_refAnoLectivo ORDER BY AnoNome, Nome //
CREATE PROCEDURE tblTurma_SelectRowByCicloRegime(IN p_refEstablecimento BIGINT, IN p_refCiclo BIGINT, IN p_refRegime BIGINT, IN p_refAnoLectivo BIGINT) SELECT * FROM tblTurma WHERE deleted = 0 AND refEstablecimento = p_refEstablecimento AND refCiclo = p_refCiclo AND refRegime = p_refRegime AND refAnoLectivo = p_refAnoLectivo ORDER BY AnoNome, Nome //
DELIMITER ;
