-- Sige3PropertiesProvider: the cost centre of a sale line (see 006_QuabeLor/src/Data/Sige3/Sige3PropertiesProvider.CentroCusto.cs):
-- the product's cost centre with the largest share, else the user's, else 0
DELIMITER //
CREATE PROCEDURE GetCentroCusto(IN p_refUtilizador BIGINT, IN p_refProduto BIGINT) SELECT CAST(COALESCE((SELECT p.refCentroCusto FROM tblCentroCustoProdutos p WHERE p.refProduto = p_refProduto AND p.deleted = 0 ORDER BY p.PercentagemValor DESC, p.ID LIMIT 1), (SELECT u.refcentrocusto FROM tblCentroCustoUtilizadores u WHERE u.refUTilizador = p_refUtilizador AND p_refUtilizador <> 0 AND u.deleted = 0 ORDER BY u.PercentagemValor DESC, u.ID LIMIT 1), 0) AS SIGNED) //
DELIMITER ;
