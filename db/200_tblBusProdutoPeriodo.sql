-- tblBusProdutoPeriodo: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblBusProdutoPeriodo (
  `BusProdutoPeriodoID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `DataFim` DATETIME(3) NOT NULL DEFAULT '1900-01-01',
  `DataInicio` DATETIME(3) NOT NULL DEFAULT '1900-01-01',
  `diasValidade` INT NOT NULL DEFAULT 0,
  `refProduto` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblBusProdutoPeriodo_Select(IN p_ID BIGINT) SELECT * FROM tblBusProdutoPeriodo WHERE `BusProdutoPeriodoID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblBusProdutoPeriodo_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblBusProdutoPeriodo WHERE `BusProdutoPeriodoID` = p_ID //
CREATE PROCEDURE tblBusProdutoPeriodo_SelectAll() SELECT * FROM tblBusProdutoPeriodo WHERE deleted = 0 //
CREATE PROCEDURE tblBusProdutoPeriodo_SelectAllIncludingDeleteds() SELECT * FROM tblBusProdutoPeriodo //
CREATE PROCEDURE tblBusProdutoPeriodo_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblBusProdutoPeriodo WHERE 1 = 1 //
CREATE PROCEDURE tblBusProdutoPeriodo_Insert(IN p_DataFim DATETIME(3), IN p_DataInicio DATETIME(3), IN p_diasValidade INT, IN p_refProduto BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblBusProdutoPeriodo (`DataFim`, `DataInicio`, `diasValidade`, `refProduto`, `deleted`) VALUES (p_DataFim, p_DataInicio, p_diasValidade, p_refProduto, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblBusProdutoPeriodo_InsertTable(IN p_DataFim DATETIME(3), IN p_DataInicio DATETIME(3), IN p_diasValidade INT, IN p_refProduto BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblBusProdutoPeriodo (`DataFim`, `DataInicio`, `diasValidade`, `refProduto`, `deleted`) VALUES (p_DataFim, p_DataInicio, p_diasValidade, p_refProduto, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblBusProdutoPeriodo_Update(IN p_ID BIGINT, IN p_DataFim DATETIME(3), IN p_DataInicio DATETIME(3), IN p_diasValidade INT, IN p_refProduto BIGINT, IN p_deleted INT) UPDATE tblBusProdutoPeriodo SET `DataFim` = p_DataFim, `DataInicio` = p_DataInicio, `diasValidade` = p_diasValidade, `refProduto` = p_refProduto, `deleted` = p_deleted WHERE `BusProdutoPeriodoID` = p_ID //
CREATE PROCEDURE tblBusProdutoPeriodo_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblBusProdutoPeriodo SET deleted = 1 WHERE `BusProdutoPeriodoID` = p_ID //
CREATE PROCEDURE tblBusProdutoPeriodo_Purge(IN p_ID BIGINT) DELETE FROM tblBusProdutoPeriodo WHERE `BusProdutoPeriodoID` = p_ID //
DELIMITER ;

-- Finders of the business classes (006_QuabeLor/src/Business/...).
DELIMITER //
CREATE PROCEDURE tblBusProdutoPeriodo_SelectRowByProduto(IN p_ID BIGINT) SELECT * FROM tblBusProdutoPeriodo WHERE `refProduto` = p_ID AND deleted = 0 ORDER BY `DataInicio` //
DELIMITER ;
