-- tblProdutoStockArmazem: no table; the stock of each product of a warehouse at a date, summed from tblProdutoIO with
-- the signs of Produto_StockADataArmazem (see 006_QuabeLor/src/Data/Sige3/tblProdutoStockArmazem.cs)
DELIMITER //
CREATE PROCEDURE tblProdutoStockArmazem_SelectByArmazemAndDate(IN p_refArmazem BIGINT, IN p_Data DATETIME(3)) SELECT io.`refProduto`, io.`refArmazem`, CAST(SUM(io.`Quant` * CASE WHEN io.`Tipo` IN (1, 5, 7, 8, 9) THEN 1 WHEN io.`Tipo` IN (2, 3, 4) THEN -1 ELSE 0 END) AS DOUBLE) AS Stock FROM tblProdutoIO io WHERE io.deleted = 0 AND io.`refArmazem` = p_refArmazem AND io.`Data` <= p_Data GROUP BY io.`refProduto`, io.`refArmazem` ORDER BY io.`refProduto` //
DELIMITER ;
