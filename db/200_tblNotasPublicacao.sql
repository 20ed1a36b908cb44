-- tblNotasPublicacao: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblNotasPublicacao (
  `NotasPublicacaoID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `refNotasPerfilPublicacao` BIGINT NOT NULL DEFAULT 0,
  `reflNotasPeriodo` BIGINT NOT NULL DEFAULT 0,
  `Data` DATETIME(3) NOT NULL DEFAULT '1900-01-01',
  `Activo` TINYINT(1) NOT NULL DEFAULT 0,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblNotasPublicacao_Select(IN p_ID BIGINT) SELECT * FROM tblNotasPublicacao WHERE `NotasPublicacaoID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblNotasPublicacao_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblNotasPublicacao WHERE `NotasPublicacaoID` = p_ID //
CREATE PROCEDURE tblNotasPublicacao_SelectAll() SELECT * FROM tblNotasPublicacao WHERE deleted = 0 //
CREATE PROCEDURE tblNotasPublicacao_SelectAllIncludingDeleteds() SELECT * FROM tblNotasPublicacao //
CREATE PROCEDURE tblNotasPublicacao_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblNotasPublicacao WHERE UPD > p_UPD //
CREATE PROCEDURE tblNotasPublicacao_Insert(IN p_refNotasPerfilPublicacao BIGINT, IN p_reflNotasPeriodo BIGINT, IN p_Data DATETIME(3), IN p_Activo TINYINT(1), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblNotasPublicacao (`refNotasPerfilPublicacao`, `reflNotasPeriodo`, `Data`, `Activo`, `PC`, `USR`, `deleted`) VALUES (p_refNotasPerfilPublicacao, p_reflNotasPeriodo, p_Data, p_Activo, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblNotasPublicacao_InsertTable(IN p_refNotasPerfilPublicacao BIGINT, IN p_reflNotasPeriodo BIGINT, IN p_Data DATETIME(3), IN p_Activo TINYINT(1), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblNotasPublicacao (`refNotasPerfilPublicacao`, `reflNotasPeriodo`, `Data`, `Activo`, `PC`, `USR`, `deleted`) VALUES (p_refNotasPerfilPublicacao, p_reflNotasPeriodo, p_Data, p_Activo, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblNotasPublicacao_Update(IN p_ID BIGINT, IN p_refNotasPerfilPublicacao BIGINT, IN p_reflNotasPeriodo BIGINT, IN p_Data DATETIME(3), IN p_Activo TINYINT(1), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblNotasPublicacao SET `refNotasPerfilPublicacao` = p_refNotasPerfilPublicacao, `reflNotasPeriodo` = p_reflNotasPeriodo, `Data` = p_Data, `Activo` = p_Activo, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `NotasPublicacaoID` = p_ID //
CREATE PROCEDURE tblNotasPublicacao_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblNotasPublicacao SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `NotasPublicacaoID` = p_ID //
CREATE PROCEDURE tblNotasPublicacao_Purge(IN p_ID BIGINT) DELETE FROM tblNotasPublicacao WHERE `NotasPublicacaoID` = p_ID //
CREATE PROCEDURE tblNotasPublicacao_SelectRowByPerfil(IN p_ID BIGINT) SELECT * FROM tblNotasPublicacao WHERE `refNotasPerfilPublicacao` = p_ID AND deleted = 0 ORDER BY `Data` //
DELIMITER ;
