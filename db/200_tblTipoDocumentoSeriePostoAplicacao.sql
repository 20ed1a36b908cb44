-- tblTipoDocumentoSeriePostoAplicacao: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
-- The series of a kind of operation (Tipo = TipoConfiguracaoSerie) for a station and an application (0 = any),
-- in force from Data until the next row of the same Tipo, refPosto and refAplicacao.
CREATE TABLE tblTipoDocumentoSeriePostoAplicacao (
  `Data` DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `refAplicacao` BIGINT NOT NULL DEFAULT 0,
  `refPosto` BIGINT NOT NULL DEFAULT 0,
  `refTipoDocumentoSerie` BIGINT NOT NULL DEFAULT 0,
  `Tipo` INT NOT NULL DEFAULT 0,
  `TipoDocumentoSeriePostoAplicacaoID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblTipoDocumentoSeriePostoAplicacao_Select(IN p_ID BIGINT) SELECT * FROM tblTipoDocumentoSeriePostoAplicacao WHERE `TipoDocumentoSeriePostoAplicacaoID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblTipoDocumentoSeriePostoAplicacao_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblTipoDocumentoSeriePostoAplicacao WHERE `TipoDocumentoSeriePostoAplicacaoID` = p_ID //
CREATE PROCEDURE tblTipoDocumentoSeriePostoAplicacao_SelectAll() SELECT * FROM tblTipoDocumentoSeriePostoAplicacao WHERE deleted = 0 //
CREATE PROCEDURE tblTipoDocumentoSeriePostoAplicacao_SelectAllIncludingDeleteds() SELECT * FROM tblTipoDocumentoSeriePostoAplicacao //
CREATE PROCEDURE tblTipoDocumentoSeriePostoAplicacao_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblTipoDocumentoSeriePostoAplicacao WHERE 1 = 1 //
CREATE PROCEDURE tblTipoDocumentoSeriePostoAplicacao_Insert(IN p_Data DATETIME, IN p_PC BIGINT, IN p_refAplicacao BIGINT, IN p_refPosto BIGINT, IN p_refTipoDocumentoSerie BIGINT, IN p_Tipo INT, IN p_deleted INT) BEGIN INSERT INTO tblTipoDocumentoSeriePostoAplicacao (`Data`, `PC`, `refAplicacao`, `refPosto`, `refTipoDocumentoSerie`, `Tipo`, `deleted`) VALUES (p_Data, p_PC, p_refAplicacao, p_refPosto, p_refTipoDocumentoSerie, p_Tipo, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblTipoDocumentoSeriePostoAplicacao_InsertTable(IN p_Data DATETIME, IN p_PC BIGINT, IN p_refAplicacao BIGINT, IN p_refPosto BIGINT, IN p_refTipoDocumentoSerie BIGINT, IN p_Tipo INT, IN p_deleted INT) BEGIN INSERT INTO tblTipoDocumentoSeriePostoAplicacao (`Data`, `PC`, `refAplicacao`, `refPosto`, `refTipoDocumentoSerie`, `Tipo`, `deleted`) VALUES (p_Data, p_PC, p_refAplicacao, p_refPosto, p_refTipoDocumentoSerie, p_Tipo, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblTipoDocumentoSeriePostoAplicacao_Update(IN p_ID BIGINT, IN p_Data DATETIME, IN p_PC BIGINT, IN p_refAplicacao BIGINT, IN p_refPosto BIGINT, IN p_refTipoDocumentoSerie BIGINT, IN p_Tipo INT, IN p_deleted INT) UPDATE tblTipoDocumentoSeriePostoAplicacao SET `Data` = p_Data, `PC` = p_PC, `refAplicacao` = p_refAplicacao, `refPosto` = p_refPosto, `refTipoDocumentoSerie` = p_refTipoDocumentoSerie, `Tipo` = p_Tipo, `deleted` = p_deleted WHERE `TipoDocumentoSeriePostoAplicacaoID` = p_ID //
CREATE PROCEDURE tblTipoDocumentoSeriePostoAplicacao_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblTipoDocumentoSeriePostoAplicacao SET deleted = 1, `PC` = p_PC WHERE `TipoDocumentoSeriePostoAplicacaoID` = p_ID //
CREATE PROCEDURE tblTipoDocumentoSeriePostoAplicacao_Purge(IN p_ID BIGINT) DELETE FROM tblTipoDocumentoSeriePostoAplicacao WHERE `TipoDocumentoSeriePostoAplicacaoID` = p_ID //
CREATE PROCEDURE tblTipoDocumentoSeriePostoAplicacao_SelectRowByData(IN p_Data DATETIME, IN p_Tipo INT) SELECT c.* FROM tblTipoDocumentoSeriePostoAplicacao c WHERE c.`Tipo` = p_Tipo AND c.`Data` <= p_Data AND c.deleted = 0 AND NOT EXISTS (SELECT 1 FROM tblTipoDocumentoSeriePostoAplicacao n WHERE n.`Tipo` = c.`Tipo` AND n.`refPosto` = c.`refPosto` AND n.`refAplicacao` = c.`refAplicacao` AND n.deleted = 0 AND n.`Data` <= p_Data AND (n.`Data` > c.`Data` OR (n.`Data` = c.`Data` AND n.`TipoDocumentoSeriePostoAplicacaoID` > c.`TipoDocumentoSeriePostoAplicacaoID`))) //
DELIMITER ;
