-- tblTakeawayAgenda: take-away products on offer: product, period, weight, preparation time, dates and weekdays, booking limit (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblTakeawayAgenda (
  `ID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `refProduto` BIGINT NOT NULL DEFAULT 0,
  `refPeriodo` BIGINT NOT NULL DEFAULT 0,
  `Peso` DECIMAL(18,4) NOT NULL DEFAULT 0,
  `TempoPreparacao` INT NOT NULL DEFAULT 0,
  `DataInicio` DATETIME(3) NOT NULL DEFAULT '1900-01-01',
  `DataFim` DATETIME(3) NOT NULL DEFAULT '1900-01-01',
  `DataLimiteReserva` DATETIME(3) NOT NULL DEFAULT '1900-01-01',
  `Seg` TINYINT(1) NOT NULL DEFAULT 0,
  `Ter` TINYINT(1) NOT NULL DEFAULT 0,
  `Qua` TINYINT(1) NOT NULL DEFAULT 0,
  `Qui` TINYINT(1) NOT NULL DEFAULT 0,
  `Sex` TINYINT(1) NOT NULL DEFAULT 0,
  `Sab` TINYINT(1) NOT NULL DEFAULT 0,
  `Dom` TINYINT(1) NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblTakeawayAgenda_Select(IN p_ID BIGINT) SELECT * FROM tblTakeawayAgenda WHERE `ID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblTakeawayAgenda_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblTakeawayAgenda WHERE `ID` = p_ID //
CREATE PROCEDURE tblTakeawayAgenda_SelectAll() SELECT * FROM tblTakeawayAgenda WHERE deleted = 0 //
CREATE PROCEDURE tblTakeawayAgenda_SelectAllIncludingDeleteds() SELECT * FROM tblTakeawayAgenda //
CREATE PROCEDURE tblTakeawayAgenda_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblTakeawayAgenda WHERE 1 = 1 //
CREATE PROCEDURE tblTakeawayAgenda_Insert(IN p_refProduto BIGINT, IN p_refPeriodo BIGINT, IN p_Peso DECIMAL(18,4), IN p_TempoPreparacao INT, IN p_DataInicio DATETIME(3), IN p_DataFim DATETIME(3), IN p_DataLimiteReserva DATETIME(3), IN p_Seg TINYINT(1), IN p_Ter TINYINT(1), IN p_Qua TINYINT(1), IN p_Qui TINYINT(1), IN p_Sex TINYINT(1), IN p_Sab TINYINT(1), IN p_Dom TINYINT(1), IN p_deleted INT) BEGIN INSERT INTO tblTakeawayAgenda (`refProduto`, `refPeriodo`, `Peso`, `TempoPreparacao`, `DataInicio`, `DataFim`, `DataLimiteReserva`, `Seg`, `Ter`, `Qua`, `Qui`, `Sex`, `Sab`, `Dom`, `deleted`) VALUES (p_refProduto, p_refPeriodo, p_Peso, p_TempoPreparacao, p_DataInicio, p_DataFim, p_DataLimiteReserva, p_Seg, p_Ter, p_Qua, p_Qui, p_Sex, p_Sab, p_Dom, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblTakeawayAgenda_InsertTable(IN p_refProduto BIGINT, IN p_refPeriodo BIGINT, IN p_Peso DECIMAL(18,4), IN p_TempoPreparacao INT, IN p_DataInicio DATETIME(3), IN p_DataFim DATETIME(3), IN p_DataLimiteReserva DATETIME(3), IN p_Seg TINYINT(1), IN p_Ter TINYINT(1), IN p_Qua TINYINT(1), IN p_Qui TINYINT(1), IN p_Sex TINYINT(1), IN p_Sab TINYINT(1), IN p_Dom TINYINT(1), IN p_deleted INT) BEGIN INSERT INTO tblTakeawayAgenda (`refProduto`, `refPeriodo`, `Peso`, `TempoPreparacao`, `DataInicio`, `DataFim`, `DataLimiteReserva`, `Seg`, `Ter`, `Qua`, `Qui`, `Sex`, `Sab`, `Dom`, `deleted`) VALUES (p_refProduto, p_refPeriodo, p_Peso, p_TempoPreparacao, p_DataInicio, p_DataFim, p_DataLimiteReserva, p_Seg, p_Ter, p_Qua, p_Qui, p_Sex, p_Sab, p_Dom, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblTakeawayAgenda_Update(IN p_ID BIGINT, IN p_refProduto BIGINT, IN p_refPeriodo BIGINT, IN p_Peso DECIMAL(18,4), IN p_TempoPreparacao INT, IN p_DataInicio DATETIME(3), IN p_DataFim DATETIME(3), IN p_DataLimiteReserva DATETIME(3), IN p_Seg TINYINT(1), IN p_Ter TINYINT(1), IN p_Qua TINYINT(1), IN p_Qui TINYINT(1), IN p_Sex TINYINT(1), IN p_Sab TINYINT(1), IN p_Dom TINYINT(1), IN p_deleted INT) UPDATE tblTakeawayAgenda SET `refProduto` = p_refProduto, `refPeriodo` = p_refPeriodo, `Peso` = p_Peso, `TempoPreparacao` = p_TempoPreparacao, `DataInicio` = p_DataInicio, `DataFim` = p_DataFim, `DataLimiteReserva` = p_DataLimiteReserva, `Seg` = p_Seg, `Ter` = p_Ter, `Qua` = p_Qua, `Qui` = p_Qui, `Sex` = p_Sex, `Sab` = p_Sab, `Dom` = p_Dom, `deleted` = p_deleted WHERE `ID` = p_ID //
CREATE PROCEDURE tblTakeawayAgenda_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblTakeawayAgenda SET deleted = 1 WHERE `ID` = p_ID //
CREATE PROCEDURE tblTakeawayAgenda_Purge(IN p_ID BIGINT) DELETE FROM tblTakeawayAgenda WHERE `ID` = p_ID //
DELIMITER ;
