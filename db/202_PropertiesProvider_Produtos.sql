-- Values of products read by Sige3PropertiesProvider (006_QuabeLor/src/Data/Sige3/Sige3PropertiesProvider.Produtos.cs)
DELIMITER //
CREATE PROCEDURE ExisteLinhaComProduto(IN p_ProdutoID BIGINT) SELECT CAST(COUNT(*) AS SIGNED) FROM tblDocumentoLinha WHERE `refProduto` = p_ProdutoID AND deleted = 0 //
CREATE PROCEDURE Produto_TemMovimentos(IN p_ProdutoID BIGINT) SELECT CAST((SELECT COUNT(*) FROM tblProdutoIO WHERE `refProduto` = p_ProdutoID AND deleted = 0) + (SELECT COUNT(*) FROM tblDocumentoLinha WHERE `refProduto` = p_ProdutoID AND deleted = 0) AS SIGNED) //
CREATE PROCEDURE Produto_StockADataArmazem(IN p_ProdutoID BIGINT, IN p_Data DATETIME(3), IN p_ArmazemID BIGINT) SELECT CAST(IFNULL(SUM(`Quant` * CASE WHEN `Tipo` IN (1, 5, 7, 8, 9) THEN 1 WHEN `Tipo` IN (2, 3, 4) THEN -1 ELSE 0 END), 0) AS DOUBLE) FROM tblProdutoIO WHERE `refProduto` = p_ProdutoID AND `refArmazem` = p_ArmazemID AND `Data` <= p_Data AND deleted = 0 //
CREATE PROCEDURE RecalculaPrecoMedioAuto(IN p_ProdutoID BIGINT, IN p_Data DATETIME(3)) UPDATE tblProduto p JOIN (SELECT SUM(`Quant` * `PrecoUnitario`) / SUM(`Quant`) AS Media FROM tblProdutoIO WHERE `refProduto` = p_ProdutoID AND `Tipo` = 1 AND `Quant` > 0 AND `Data` >= p_Data AND deleted = 0 HAVING SUM(`Quant`) > 0) e SET p.`PrecoMedioCusto` = e.Media WHERE p.`ProdutoID` = p_ProdutoID //
DELIMITER ;
