-- tblProdutoAgenda: schedules of a product: a date, a period, hours or weekdays; table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblProdutoAgenda (
  `ProdutoAgendaID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `refProduto` BIGINT NOT NULL DEFAULT 0,
  `Tipo` INT NOT NULL DEFAULT 0,
  `DataInicio` DATETIME(3) NOT NULL DEFAULT '1900-01-01',
  `DataFim` DATETIME(3) NOT NULL DEFAULT '1900-01-01',
  `Seg` TINYINT(1) NOT NULL DEFAULT 0,
  `Ter` TINYINT(1) NOT NULL DEFAULT 0,
  `Qua` TINYINT(1) NOT NULL DEFAULT 0,
  `Qui` TINYINT(1) NOT NULL DEFAULT 0,
  `Sex` TINYINT(1) NOT NULL DEFAULT 0,
  `Sab` TINYINT(1) NOT NULL DEFAULT 0,
  `Dom` TINYINT(1) NOT NULL DEFAULT 0,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblProdutoAgenda_Select(IN p_ID BIGINT) SELECT * FROM tblProdutoAgenda WHERE `ProdutoAgendaID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblProdutoAgenda_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblProdutoAgenda WHERE `ProdutoAgendaID` = p_ID //
CREATE PROCEDURE tblProdutoAgenda_SelectAll() SELECT * FROM tblProdutoAgenda WHERE deleted = 0 //
CREATE PROCEDURE tblProdutoAgenda_SelectAllIncludingDeleteds() SELECT * FROM tblProdutoAgenda //
CREATE PROCEDURE tblProdutoAgenda_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblProdutoAgenda WHERE UPD > p_UPD //
CREATE PROCEDURE tblProdutoAgenda_Insert(IN p_refProduto BIGINT, IN p_Tipo INT, IN p_DataInicio DATETIME(3), IN p_DataFim DATETIME(3), IN p_Seg TINYINT(1), IN p_Ter TINYINT(1), IN p_Qua TINYINT(1), IN p_Qui TINYINT(1), IN p_Sex TINYINT(1), IN p_Sab TINYINT(1), IN p_Dom TINYINT(1), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblProdutoAgenda (`refProduto`, `Tipo`, `DataInicio`, `DataFim`, `Seg`, `Ter`, `Qua`, `Qui`, `Sex`, `Sab`, `Dom`, `PC`, `USR`, `deleted`) VALUES (p_refProduto, p_Tipo, p_DataInicio, p_DataFim, p_Seg, p_Ter, p_Qua, p_Qui, p_Sex, p_Sab, p_Dom, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblProdutoAgenda_InsertTable(IN p_refProduto BIGINT, IN p_Tipo INT, IN p_DataInicio DATETIME(3), IN p_DataFim DATETIME(3), IN p_Seg TINYINT(1), IN p_Ter TINYINT(1), IN p_Qua TINYINT(1), IN p_Qui TINYINT(1), IN p_Sex TINYINT(1), IN p_Sab TINYINT(1), IN p_Dom TINYINT(1), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) INSERT INTO tblProdutoAgenda (`refProduto`, `Tipo`, `DataInicio`, `DataFim`, `Seg`, `Ter`, `Qua`, `Qui`, `Sex`, `Sab`, `Dom`, `PC`, `USR`, `deleted`) VALUES (p_refProduto, p_Tipo, p_DataInicio, p_DataFim, p_Seg, p_Ter, p_Qua, p_Qui, p_Sex, p_Sab, p_Dom, p_PC, p_USR, p_deleted) //
CREATE PROCEDURE tblProdutoAgenda_Update(IN p_ID BIGINT, IN p_refProduto BIGINT, IN p_Tipo INT, IN p_DataInicio DATETIME(3), IN p_DataFim DATETIME(3), IN p_Seg TINYINT(1), IN p_Ter TINYINT(1), IN p_Qua TINYINT(1), IN p_Qui TINYINT(1), IN p_Sex TINYINT(1), IN p_Sab TINYINT(1), IN p_Dom TINYINT(1), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblProdutoAgenda SET `refProduto` = p_refProduto, `Tipo` = p_Tipo, `DataInicio` = p_DataInicio, `DataFim` = p_DataFim, `Seg` = p_Seg, `Ter` = p_Ter, `Qua` = p_Qua, `Qui` = p_Qui, `Sex` = p_Sex, `Sab` = p_Sab, `Dom` = p_Dom, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `ProdutoAgendaID` = p_ID //
CREATE PROCEDURE tblProdutoAgenda_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblProdutoAgenda SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `ProdutoAgendaID` = p_ID //
CREATE PROCEDURE tblProdutoAgenda_Purge(IN p_ID BIGINT) DELETE FROM tblProdutoAgenda WHERE `ProdutoAgendaID` = p_ID //
CREATE PROCEDURE tblProdutoAgenda_SelectRowByProduto(IN p_ProdutoID BIGINT) SELECT * FROM tblProdutoAgenda WHERE `refProduto` = p_ProdutoID AND deleted = 0 //
DELIMITER ;
