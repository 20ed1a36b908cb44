-- tblEstadoSincronizacao: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblEstadoSincronizacao (
  `EstadoSincronizacaoID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `refEstablecimento` BIGINT NOT NULL DEFAULT 0,
  `Estado` TEXT NULL,
  `UltimaSincronizacao` DATETIME(3) NOT NULL DEFAULT '1900-01-01',
  `Ok` INT NOT NULL DEFAULT 0,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `USR` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblEstadoSincronizacao_Select(IN p_ID BIGINT) SELECT * FROM tblEstadoSincronizacao WHERE `EstadoSincronizacaoID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblEstadoSincronizacao_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblEstadoSincronizacao WHERE `EstadoSincronizacaoID` = p_ID //
CREATE PROCEDURE tblEstadoSincronizacao_SelectAll() SELECT * FROM tblEstadoSincronizacao WHERE deleted = 0 //
CREATE PROCEDURE tblEstadoSincronizacao_SelectAllIncludingDeleteds() SELECT * FROM tblEstadoSincronizacao //
CREATE PROCEDURE tblEstadoSincronizacao_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblEstadoSincronizacao WHERE UPD > p_UPD //
CREATE PROCEDURE tblEstadoSincronizacao_Insert(IN p_refEstablecimento BIGINT, IN p_Estado TEXT, IN p_UltimaSincronizacao DATETIME(3), IN p_Ok INT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblEstadoSincronizacao (`refEstablecimento`, `Estado`, `UltimaSincronizacao`, `Ok`, `PC`, `USR`, `deleted`) VALUES (p_refEstablecimento, p_Estado, p_UltimaSincronizacao, p_Ok, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblEstadoSincronizacao_InsertTable(IN p_refEstablecimento BIGINT, IN p_Estado TEXT, IN p_UltimaSincronizacao DATETIME(3), IN p_Ok INT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblEstadoSincronizacao (`refEstablecimento`, `Estado`, `UltimaSincronizacao`, `Ok`, `PC`, `USR`, `deleted`) VALUES (p_refEstablecimento, p_Estado, p_UltimaSincronizacao, p_Ok, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblEstadoSincronizacao_Update(IN p_ID BIGINT, IN p_refEstablecimento BIGINT, IN p_Estado TEXT, IN p_UltimaSincronizacao DATETIME(3), IN p_Ok INT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblEstadoSincronizacao SET `refEstablecimento` = p_refEstablecimento, `Estado` = p_Estado, `UltimaSincronizacao` = p_UltimaSincronizacao, `Ok` = p_Ok, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `EstadoSincronizacaoID` = p_ID //
CREATE PROCEDURE tblEstadoSincronizacao_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblEstadoSincronizacao SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `EstadoSincronizacaoID` = p_ID //
CREATE PROCEDURE tblEstadoSincronizacao_Purge(IN p_ID BIGINT) DELETE FROM tblEstadoSincronizacao WHERE `EstadoSincronizacaoID` = p_ID //
DELIMITER ;
