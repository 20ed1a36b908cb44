-- tblBCodificacaoHoraria: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblBCodificacaoHoraria (
  `BCodificacaoHorariaID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `Nome` TEXT NULL,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `USR` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblBCodificacaoHoraria_Select(IN p_ID BIGINT) SELECT * FROM tblBCodificacaoHoraria WHERE `BCodificacaoHorariaID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblBCodificacaoHoraria_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblBCodificacaoHoraria WHERE `BCodificacaoHorariaID` = p_ID //
CREATE PROCEDURE tblBCodificacaoHoraria_SelectAll() SELECT * FROM tblBCodificacaoHoraria WHERE deleted = 0 //
CREATE PROCEDURE tblBCodificacaoHoraria_SelectAllIncludingDeleteds() SELECT * FROM tblBCodificacaoHoraria //
CREATE PROCEDURE tblBCodificacaoHoraria_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblBCodificacaoHoraria WHERE UPD > p_UPD //
CREATE PROCEDURE tblBCodificacaoHoraria_Insert(IN p_Nome TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblBCodificacaoHoraria (`Nome`, `PC`, `USR`, `deleted`) VALUES (p_Nome, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblBCodificacaoHoraria_InsertTable(IN p_Nome TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblBCodificacaoHoraria (`Nome`, `PC`, `USR`, `deleted`) VALUES (p_Nome, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblBCodificacaoHoraria_Update(IN p_ID BIGINT, IN p_Nome TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblBCodificacaoHoraria SET `Nome` = p_Nome, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `BCodificacaoHorariaID` = p_ID //
CREATE PROCEDURE tblBCodificacaoHoraria_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblBCodificacaoHoraria SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `BCodificacaoHorariaID` = p_ID //
CREATE PROCEDURE tblBCodificacaoHoraria_Purge(IN p_ID BIGINT) DELETE FROM tblBCodificacaoHoraria WHERE `BCodificacaoHorariaID` = p_ID //
DELIMITER ;
