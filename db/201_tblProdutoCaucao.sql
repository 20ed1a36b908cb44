-- tblProdutoCaucao: deposit schedules: the period in which a product is charged as a deposit; table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblProdutoCaucao (
  `ProdutoCaucaoID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `refProduto` BIGINT NOT NULL DEFAULT 0,
  `DataInicio` DATETIME(3) NOT NULL DEFAULT '1900-01-01',
  `DataFim` DATETIME(3) NOT NULL DEFAULT '1900-01-01',
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblProdutoCaucao_Select(IN p_ID BIGINT) SELECT * FROM tblProdutoCaucao WHERE `ProdutoCaucaoID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblProdutoCaucao_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblProdutoCaucao WHERE `ProdutoCaucaoID` = p_ID //
CREATE PROCEDURE tblProdutoCaucao_SelectAll() SELECT * FROM tblProdutoCaucao WHERE deleted = 0 //
CREATE PROCEDURE tblProdutoCaucao_SelectAllIncludingDeleteds() SELECT * FROM tblProdutoCaucao //
CREATE PROCEDURE tblProdutoCaucao_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblProdutoCaucao WHERE UPD > p_UPD //
CREATE PROCEDURE tblProdutoCaucao_Insert(IN p_refProduto BIGINT, IN p_DataInicio DATETIME(3), IN p_DataFim DATETIME(3), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblProdutoCaucao (`refProduto`, `DataInicio`, `DataFim`, `PC`, `USR`, `deleted`) VALUES (p_refProduto, p_DataInicio, p_DataFim, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblProdutoCaucao_InsertTable(IN p_refProduto BIGINT, IN p_DataInicio DATETIME(3), IN p_DataFim DATETIME(3), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) INSERT INTO tblProdutoCaucao (`refProduto`, `DataInicio`, `DataFim`, `PC`, `USR`, `deleted`) VALUES (p_refProduto, p_DataInicio, p_DataFim, p_PC, p_USR, p_deleted) //
CREATE PROCEDURE tblProdutoCaucao_Update(IN p_ID BIGINT, IN p_refProduto BIGINT, IN p_DataInicio DATETIME(3), IN p_DataFim DATETIME(3), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblProdutoCaucao SET `refProduto` = p_refProduto, `DataInicio` = p_DataInicio, `DataFim` = p_DataFim, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `ProdutoCaucaoID` = p_ID //
CREATE PROCEDURE tblProdutoCaucao_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblProdutoCaucao SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `ProdutoCaucaoID` = p_ID //
CREATE PROCEDURE tblProdutoCaucao_Purge(IN p_ID BIGINT) DELETE FROM tblProdutoCaucao WHERE `ProdutoCaucaoID` = p_ID //
DELIMITER ;
