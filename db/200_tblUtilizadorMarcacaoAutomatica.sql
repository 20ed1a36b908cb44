-- tblUtilizadorMarcacaoAutomatica: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
-- DiasSemana: one bit per weekday, 1 << (int)DayOfWeek (Sunday = 1, Monday = 2, ..., Saturday = 64).
CREATE TABLE tblUtilizadorMarcacaoAutomatica (
  `ID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `refUtilizador` BIGINT NOT NULL DEFAULT 0,
  `refProduto` BIGINT NOT NULL DEFAULT 0,
  `refPeriodo` BIGINT NOT NULL DEFAULT 0,
  `DiasSemana` INT NOT NULL DEFAULT 0,
  `DataInicio` DATETIME(3) NOT NULL DEFAULT '1900-01-01',
  `DataFim` DATETIME(3) NOT NULL DEFAULT '1900-01-01',
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblUtilizadorMarcacaoAutomatica_Select(IN p_ID BIGINT) SELECT * FROM tblUtilizadorMarcacaoAutomatica WHERE `ID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblUtilizadorMarcacaoAutomatica_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblUtilizadorMarcacaoAutomatica WHERE `ID` = p_ID //
CREATE PROCEDURE tblUtilizadorMarcacaoAutomatica_SelectAll() SELECT * FROM tblUtilizadorMarcacaoAutomatica WHERE deleted = 0 //
CREATE PROCEDURE tblUtilizadorMarcacaoAutomatica_SelectAllIncludingDeleteds() SELECT * FROM tblUtilizadorMarcacaoAutomatica //
CREATE PROCEDURE tblUtilizadorMarcacaoAutomatica_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblUtilizadorMarcacaoAutomatica WHERE 1 = 1 //
CREATE PROCEDURE tblUtilizadorMarcacaoAutomatica_Insert(IN p_refUtilizador BIGINT, IN p_refProduto BIGINT, IN p_refPeriodo BIGINT, IN p_DiasSemana INT, IN p_DataInicio DATETIME(3), IN p_DataFim DATETIME(3), IN p_deleted INT) BEGIN INSERT INTO tblUtilizadorMarcacaoAutomatica (`refUtilizador`, `refProduto`, `refPeriodo`, `DiasSemana`, `DataInicio`, `DataFim`, `deleted`) VALUES (p_refUtilizador, p_refProduto, p_refPeriodo, p_DiasSemana, p_DataInicio, p_DataFim, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblUtilizadorMarcacaoAutomatica_InsertTable(IN p_refUtilizador BIGINT, IN p_refProduto BIGINT, IN p_refPeriodo BIGINT, IN p_DiasSemana INT, IN p_DataInicio DATETIME(3), IN p_DataFim DATETIME(3), IN p_deleted INT) BEGIN INSERT INTO tblUtilizadorMarcacaoAutomatica (`refUtilizador`, `refProduto`, `refPeriodo`, `DiasSemana`, `DataInicio`, `DataFim`, `deleted`) VALUES (p_refUtilizador, p_refProduto, p_refPeriodo, p_DiasSemana, p_DataInicio, p_DataFim, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblUtilizadorMarcacaoAutomatica_Update(IN p_ID BIGINT, IN p_refUtilizador BIGINT, IN p_refProduto BIGINT, IN p_refPeriodo BIGINT, IN p_DiasSemana INT, IN p_DataInicio DATETIME(3), IN p_DataFim DATETIME(3), IN p_deleted INT) UPDATE tblUtilizadorMarcacaoAutomatica SET `refUtilizador` = p_refUtilizador, `refProduto` = p_refProduto, `refPeriodo` = p_refPeriodo, `DiasSemana` = p_DiasSemana, `DataInicio` = p_DataInicio, `DataFim` = p_DataFim, `deleted` = p_deleted WHERE `ID` = p_ID //
CREATE PROCEDURE tblUtilizadorMarcacaoAutomatica_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblUtilizadorMarcacaoAutomatica SET deleted = 1 WHERE `ID` = p_ID //
CREATE PROCEDURE tblUtilizadorMarcacaoAutomatica_Purge(IN p_ID BIGINT) DELETE FROM tblUtilizadorMarcacaoAutomatica WHERE `ID` = p_ID //
CREATE PROCEDURE tblUtilizadorMarcacaoAutomatica_SelectByUtilizador(IN p_refUtilizador BIGINT) SELECT * FROM tblUtilizadorMarcacaoAutomatica WHERE deleted = 0 AND refUtilizador = p_refUtilizador ORDER BY DataInicio //
DELIMITER ;
