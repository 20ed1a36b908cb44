-- tblProdutoParquePre: pre-paid car-park access a product gives: access rule, days or a date range; table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblProdutoParquePre (
  `ProdutoParquePreID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `refProduto` BIGINT NOT NULL DEFAULT 0,
  `refRegra` BIGINT NOT NULL DEFAULT 0,
  `Dias` INT NOT NULL DEFAULT 0,
  `DataInicio` DATETIME(3) NOT NULL DEFAULT '1900-01-01',
  `DataFim` DATETIME(3) NOT NULL DEFAULT '1900-01-01',
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblProdutoParquePre_Select(IN p_ID BIGINT) SELECT * FROM tblProdutoParquePre WHERE `ProdutoParquePreID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblProdutoParquePre_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblProdutoParquePre WHERE `ProdutoParquePreID` = p_ID //
CREATE PROCEDURE tblProdutoParquePre_SelectAll() SELECT * FROM tblProdutoParquePre WHERE deleted = 0 //
CREATE PROCEDURE tblProdutoParquePre_SelectAllIncludingDeleteds() SELECT * FROM tblProdutoParquePre //
CREATE PROCEDURE tblProdutoParquePre_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblProdutoParquePre WHERE UPD > p_UPD //
CREATE PROCEDURE tblProdutoParquePre_Insert(IN p_refProduto BIGINT, IN p_refRegra BIGINT, IN p_Dias INT, IN p_DataInicio DATETIME(3), IN p_DataFim DATETIME(3), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblProdutoParquePre (`refProduto`, `refRegra`, `Dias`, `DataInicio`, `DataFim`, `PC`, `USR`, `deleted`) VALUES (p_refProduto, p_refRegra, p_Dias, p_DataInicio, p_DataFim, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblProdutoParquePre_InsertTable(IN p_refProduto BIGINT, IN p_refRegra BIGINT, IN p_Dias INT, IN p_DataInicio DATETIME(3), IN p_DataFim DATETIME(3), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) INSERT INTO tblProdutoParquePre (`refProduto`, `refRegra`, `Dias`, `DataInicio`, `DataFim`, `PC`, `USR`, `deleted`) VALUES (p_refProduto, p_refRegra, p_Dias, p_DataInicio, p_DataFim, p_PC, p_USR, p_deleted) //
CREATE PROCEDURE tblProdutoParquePre_Update(IN p_ID BIGINT, IN p_refProduto BIGINT, IN p_refRegra BIGINT, IN p_Dias INT, IN p_DataInicio DATETIME(3), IN p_DataFim DATETIME(3), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblProdutoParquePre SET `refProduto` = p_refProduto, `refRegra` = p_refRegra, `Dias` = p_Dias, `DataInicio` = p_DataInicio, `DataFim` = p_DataFim, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `ProdutoParquePreID` = p_ID //
CREATE PROCEDURE tblProdutoParquePre_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblProdutoParquePre SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `ProdutoParquePreID` = p_ID //
CREATE PROCEDURE tblProdutoParquePre_Purge(IN p_ID BIGINT) DELETE FROM tblProdutoParquePre WHERE `ProdutoParquePreID` = p_ID //
CREATE PROCEDURE tblProdutoParquePre_SelectRowByProduto(IN p_ProdutoID BIGINT) SELECT * FROM tblProdutoParquePre WHERE `refProduto` = p_ProdutoID AND deleted = 0 //
DELIMITER ;
