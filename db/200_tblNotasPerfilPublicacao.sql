-- tblNotasPerfilPublicacao: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblNotasPerfilPublicacao (
  `NotasPerfilPublicacaoID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `Nome` TEXT NULL,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `USR` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblNotasPerfilPublicacao_Select(IN p_NotasPerfilPublicacaoID BIGINT) SELECT * FROM tblNotasPerfilPublicacao WHERE `NotasPerfilPublicacaoID` = p_NotasPerfilPublicacaoID AND deleted = 0 //
CREATE PROCEDURE tblNotasPerfilPublicacao_SelectIncludingDeleteds(IN p_NotasPerfilPublicacaoID BIGINT) SELECT * FROM tblNotasPerfilPublicacao WHERE `NotasPerfilPublicacaoID` = p_NotasPerfilPublicacaoID //
CREATE PROCEDURE tblNotasPerfilPublicacao_SelectAll() SELECT * FROM tblNotasPerfilPublicacao WHERE deleted = 0 //
CREATE PROCEDURE tblNotasPerfilPublicacao_SelectAllIncludingDeleteds() SELECT * FROM tblNotasPerfilPublicacao //
CREATE PROCEDURE tblNotasPerfilPublicacao_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblNotasPerfilPublicacao WHERE UPD > p_UPD //
CREATE PROCEDURE tblNotasPerfilPublicacao_Insert(IN p_Nome TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblNotasPerfilPublicacao (`Nome`, `PC`, `USR`, `deleted`) VALUES (p_Nome, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblNotasPerfilPublicacao_InsertTable(IN p_Nome TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblNotasPerfilPublicacao (`Nome`, `PC`, `USR`, `deleted`) VALUES (p_Nome, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblNotasPerfilPublicacao_Update(IN p_NotasPerfilPublicacaoID BIGINT, IN p_Nome TEXT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblNotasPerfilPublicacao SET `Nome` = p_Nome, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `NotasPerfilPublicacaoID` = p_NotasPerfilPublicacaoID //
CREATE PROCEDURE tblNotasPerfilPublicacao_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_NotasPerfilPublicacaoID BIGINT) UPDATE tblNotasPerfilPublicacao SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `NotasPerfilPublicacaoID` = p_NotasPerfilPublicacaoID //
CREATE PROCEDURE tblNotasPerfilPublicacao_Purge(IN p_NotasPerfilPublicacaoID BIGINT) DELETE FROM tblNotasPerfilPublicacao WHERE `NotasPerfilPublicacaoID` = p_NotasPerfilPublicacaoID //
DELIMITER ;
