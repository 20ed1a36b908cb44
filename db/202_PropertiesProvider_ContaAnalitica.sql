-- Sige3PropertiesProvider.GetContaAnalitica: the analytic account (a cost centre) of a sales line:
-- the product's or the user's (as GetCentroCusto), else the station's, else 0
DELIMITER //
CREATE PROCEDURE GetContaAnalitica(IN p_refUtilizador BIGINT, IN p_refProduto BIGINT, IN p_refPosto BIGINT) SELECT CAST(COALESCE((SELECT p.refCentroCusto FROM tblCentroCustoProdutos p WHERE p.refProduto = p_refProduto AND p.deleted = 0 ORDER BY p.PercentagemValor DESC, p.ID LIMIT 1), (SELECT u.refcentrocusto FROM tblCentroCustoUtilizadores u WHERE u.refUTilizador = p_refUtilizador AND p_refUtilizador <> 0 AND u.deleted = 0 ORDER BY u.PercentagemValor DESC, u.ID LIMIT 1), (SELECT c.refCentroCusto FROM tblCentroCustoPorPosto c WHERE c.refPosto = p_refPosto AND c.deleted = 0 ORDER BY c.ID LIMIT 1), 0) AS SIGNED) //
DELIMITER ;
