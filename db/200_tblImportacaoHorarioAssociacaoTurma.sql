-- tblImportacaoHorarioAssociacaoTurma: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblImportacaoHorarioAssociacaoTurma (
  `ImportacaoHorarioAssociacaoTurmaID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `TurmaSige` BIGINT NOT NULL DEFAULT 0,
  `TurmaExterna` TEXT NULL,
  `DescricaoTurmaExterna` TEXT NULL,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `USR` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblImportacaoHorarioAssociacaoTurma_Select(IN p_ImportacaoHorarioAssociacaoTurmaID BIGINT) SELECT * FROM tblImportacaoHorarioAssociacaoTurma WHERE `ImportacaoHorarioAssociacaoTurmaID` = p_ImportacaoHorarioAssociacaoTurmaID AND deleted = 0 //
CREATE PROCEDURE tblImportacaoHorarioAssociacaoTurma_SelectIncludingDeleteds(IN p_ImportacaoHorarioAssociacaoTurmaID BIGINT) SELECT * FROM tblImportacaoHorarioAssociacaoTurma WHERE `ImportacaoHorarioAssociacaoTurmaID` = p_ImportacaoHorarioAssociacaoTurmaID //
CREATE PROCEDURE tblImportacaoHorarioAssociacaoTurma_SelectAll() SELECT * FROM tblImportacaoHorarioAssociacaoTurma WHERE deleted = 0 //
CREATE PROCEDURE tblImportacaoHorarioAssociacaoTurma_SelectAllIncludingDeleteds() SELECT * FROM tblImportacaoHorarioAssociacaoTurma //
CREATE PROCEDURE tblImportacaoHorarioAssociacaoTurma_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblImportacaoHorarioAssociacaoTurma WHERE UPD > p_UPD //
CREATE PROCEDURE tblImportacaoHorarioAssociacaoTurma_Insert(IN p_TurmaSige BIGINT, IN p_TurmaExterna TEXT, IN p_DescricaoTurmaExterna TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblImportacaoHorarioAssociacaoTurma (`TurmaSige`, `TurmaExterna`, `DescricaoTurmaExterna`, `PC`, `USR`, `deleted`) VALUES (p_TurmaSige, p_TurmaExterna, p_DescricaoTurmaExterna, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblImportacaoHorarioAssociacaoTurma_InsertTable(IN p_TurmaSige BIGINT, IN p_TurmaExterna TEXT, IN p_DescricaoTurmaExterna TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblImportacaoHorarioAssociacaoTurma (`TurmaSige`, `TurmaExterna`, `DescricaoTurmaExterna`, `PC`, `USR`, `deleted`) VALUES (p_TurmaSige, p_TurmaExterna, p_DescricaoTurmaExterna, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblImportacaoHorarioAssociacaoTurma_Update(IN p_ImportacaoHorarioAssociacaoTurmaID BIGINT, IN p_TurmaSige BIGINT, IN p_TurmaExterna TEXT, IN p_DescricaoTurmaExterna TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblImportacaoHorarioAssociacaoTurma SET `TurmaSige` = p_TurmaSige, `TurmaExterna` = p_TurmaExterna, `DescricaoTurmaExterna` = p_DescricaoTurmaExterna, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `ImportacaoHorarioAssociacaoTurmaID` = p_ImportacaoHorarioAssociacaoTurmaID //
CREATE PROCEDURE tblImportacaoHorarioAssociacaoTurma_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ImportacaoHorarioAssociacaoTurmaID BIGINT) UPDATE tblImportacaoHorarioAssociacaoTurma SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `ImportacaoHorarioAssociacaoTurmaID` = p_ImportacaoHorarioAssociacaoTurmaID //
CREATE PROCEDURE tblImportacaoHorarioAssociacaoTurma_Purge(IN p_ImportacaoHorarioAssociacaoTurmaID BIGINT) DELETE FROM tblImportacaoHorarioAssociacaoTurma WHERE `ImportacaoHorarioAssociacaoTurmaID` = p_ImportacaoHorarioAssociacaoTurmaID //
CREATE PROCEDURE tblImportacaoHorarioAssociacaoTurma_DeleteAll() DELETE FROM tblImportacaoHorarioAssociacaoTurma //
DELIMITER ;
