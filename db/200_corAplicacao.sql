-- corAplicacao: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE corAplicacao (
  `AplicacaoID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `Nome` TEXT NULL,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `Tipo` INT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE corAplicacao_Select(IN p_ID BIGINT) SELECT * FROM corAplicacao WHERE `AplicacaoID` = p_ID AND deleted = 0 //
CREATE PROCEDURE corAplicacao_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM corAplicacao WHERE `AplicacaoID` = p_ID //
CREATE PROCEDURE corAplicacao_SelectAll() SELECT * FROM corAplicacao WHERE deleted = 0 //
CREATE PROCEDURE corAplicacao_SelectAllIncludingDeleteds() SELECT * FROM corAplicacao //
CREATE PROCEDURE corAplicacao_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM corAplicacao WHERE UPD > p_UPD //
CREATE PROCEDURE corAplicacao_Insert(IN p_Nome TEXT, IN p_PC BIGINT, IN p_Tipo INT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO corAplicacao (`Nome`, `PC`, `Tipo`, `USR`, `deleted`) VALUES (p_Nome, p_PC, p_Tipo, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE corAplicacao_InsertTable(IN p_Nome TEXT, IN p_PC BIGINT, IN p_Tipo INT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO corAplicacao (`Nome`, `PC`, `Tipo`, `USR`, `deleted`) VALUES (p_Nome, p_PC, p_Tipo, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE corAplicacao_Update(IN p_ID BIGINT, IN p_Nome TEXT, IN p_PC BIGINT, IN p_Tipo INT, IN p_USR BIGINT, IN p_deleted INT) UPDATE corAplicacao SET `Nome` = p_Nome, `PC` = p_PC, `Tipo` = p_Tipo, `USR` = p_USR, `deleted` = p_deleted WHERE `AplicacaoID` = p_ID //
CREATE PROCEDURE corAplicacao_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE corAplicacao SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `AplicacaoID` = p_ID //
CREATE PROCEDURE corAplicacao_Purge(IN p_ID BIGINT) DELETE FROM corAplicacao WHERE `AplicacaoID` = p_ID //
CREATE PROCEDURE corAplicacao_SelectByTipo(IN p_Tipo INT) SELECT * FROM corAplicacao WHERE `Tipo` = p_Tipo AND deleted = 0 //
CREATE PROCEDURE corAplicacao_SelectByPosto(IN p_Posto BIGINT) SELECT a.* FROM corAplicacao a JOIN corPostoAplicacao pa ON pa.`refAplicacao` = a.`AplicacaoID` WHERE pa.`refPosto` = p_Posto AND pa.deleted = 0 AND a.deleted = 0 //
DELIMITER ;
