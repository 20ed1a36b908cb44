-- tblBHorario: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblBHorario (
  `BHorarioID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `refCodificacaoHoraria` BIGINT NOT NULL DEFAULT 0,
  `HoraInicio` DATETIME(3) NOT NULL DEFAULT '1900-01-01',
  `HoraFim` DATETIME(3) NOT NULL DEFAULT '1900-01-01',
  `PC` BIGINT NOT NULL DEFAULT 0,
  `USR` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblBHorario_Select(IN p_ID BIGINT) SELECT * FROM tblBHorario WHERE `BHorarioID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblBHorario_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblBHorario WHERE `BHorarioID` = p_ID //
CREATE PROCEDURE tblBHorario_SelectAll() SELECT * FROM tblBHorario WHERE deleted = 0 //
CREATE PROCEDURE tblBHorario_SelectAllIncludingDeleteds() SELECT * FROM tblBHorario //
CREATE PROCEDURE tblBHorario_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblBHorario WHERE UPD > p_UPD //
CREATE PROCEDURE tblBHorario_Insert(IN p_refCodificacaoHoraria BIGINT, IN p_HoraInicio DATETIME(3), IN p_HoraFim DATETIME(3), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblBHorario (`refCodificacaoHoraria`, `HoraInicio`, `HoraFim`, `PC`, `USR`, `deleted`) VALUES (p_refCodificacaoHoraria, p_HoraInicio, p_HoraFim, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblBHorario_InsertTable(IN p_refCodificacaoHoraria BIGINT, IN p_HoraInicio DATETIME(3), IN p_HoraFim DATETIME(3), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblBHorario (`refCodificacaoHoraria`, `HoraInicio`, `HoraFim`, `PC`, `USR`, `deleted`) VALUES (p_refCodificacaoHoraria, p_HoraInicio, p_HoraFim, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblBHorario_Update(IN p_ID BIGINT, IN p_refCodificacaoHoraria BIGINT, IN p_HoraInicio DATETIME(3), IN p_HoraFim DATETIME(3), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblBHorario SET `refCodificacaoHoraria` = p_refCodificacaoHoraria, `HoraInicio` = p_HoraInicio, `HoraFim` = p_HoraFim, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `BHorarioID` = p_ID //
CREATE PROCEDURE tblBHorario_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblBHorario SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `BHorarioID` = p_ID //
CREATE PROCEDURE tblBHorario_Purge(IN p_ID BIGINT) DELETE FROM tblBHorario WHERE `BHorarioID` = p_ID //
CREATE PROCEDURE tblBHorario_SelectRowByCodificacaoHoraria(IN p_CodificacaoHorariaID BIGINT) SELECT * FROM tblBHorario WHERE `refCodificacaoHoraria` = p_CodificacaoHorariaID AND deleted = 0 //
DELIMITER ;
