-- tblContabilidadeSerieParaIgnorar: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblContabilidadeSerieParaIgnorar (
  `ContabilidadeSerieParaIgnorarID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `refTipoDocumentoSerie` BIGINT NOT NULL DEFAULT 0,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblContabilidadeSerieParaIgnorar_Select(IN p_ID BIGINT) SELECT * FROM tblContabilidadeSerieParaIgnorar WHERE `ContabilidadeSerieParaIgnorarID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblContabilidadeSerieParaIgnorar_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblContabilidadeSerieParaIgnorar WHERE `ContabilidadeSerieParaIgnorarID` = p_ID //
CREATE PROCEDURE tblContabilidadeSerieParaIgnorar_SelectAll() SELECT * FROM tblContabilidadeSerieParaIgnorar WHERE deleted = 0 //
CREATE PROCEDURE tblContabilidadeSerieParaIgnorar_SelectAllIncludingDeleteds() SELECT * FROM tblContabilidadeSerieParaIgnorar //
CREATE PROCEDURE tblContabilidadeSerieParaIgnorar_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblContabilidadeSerieParaIgnorar WHERE UPD > p_UPD //
CREATE PROCEDURE tblContabilidadeSerieParaIgnorar_Insert(IN p_refTipoDocumentoSerie BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblContabilidadeSerieParaIgnorar (`refTipoDocumentoSerie`, `PC`, `USR`, `deleted`) VALUES (p_refTipoDocumentoSerie, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblContabilidadeSerieParaIgnorar_InsertTable(IN p_refTipoDocumentoSerie BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblContabilidadeSerieParaIgnorar (`refTipoDocumentoSerie`, `PC`, `USR`, `deleted`) VALUES (p_refTipoDocumentoSerie, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblContabilidadeSerieParaIgnorar_Update(IN p_ID BIGINT, IN p_refTipoDocumentoSerie BIGINT, IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblContabilidadeSerieParaIgnorar SET `refTipoDocumentoSerie` = p_refTipoDocumentoSerie, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `ContabilidadeSerieParaIgnorarID` = p_ID //
CREATE PROCEDURE tblContabilidadeSerieParaIgnorar_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblContabilidadeSerieParaIgnorar SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `ContabilidadeSerieParaIgnorarID` = p_ID //
CREATE PROCEDURE tblContabilidadeSerieParaIgnorar_Purge(IN p_ID BIGINT) DELETE FROM tblContabilidadeSerieParaIgnorar WHERE `ContabilidadeSerieParaIgnorarID` = p_ID //
DELIMITER ;
