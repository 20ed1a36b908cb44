-- rptRefeicoesMapaVendas: meal sales per workstation and day (report #1705, 005 Refeicoes/MapaVendas).
-- Lines of meal products (tblProduto.Tipo 2) of the non-pending documents; Extorno 1 marks a cancellation: a line of a
-- document marked Extorno or with a negative quantity (a refund's credit note, Documento.Extornar).
-- Quantidade and Valor (the line total with VAT, as DocumentoLinha.TotalComIva works it out) are positive for both.
DELIMITER //
CREATE PROCEDURE rptRefeicoesMapaVendas_Select(IN p_Inicio DATETIME, IN p_Fim DATETIME)
SELECT d.`refPosto`, p.`Nome`, DATE(d.`Data`) AS Data, (d.`Extorno` OR l.`Quant` < 0) AS Extorno,
       CAST(SUM(ABS(l.`Quant`)) AS SIGNED) AS Quantidade,
       SUM(ROUND(l.`PrecoUnitario` * ABS(l.`Quant`) * (1 - l.`DescontoTaxa`) * CASE WHEN l.`IvaIncluido` THEN 1 ELSE 1 + l.`IvaTaxa` END, 2)) AS Valor
FROM tblDocumento d
JOIN tblDocumentoLinha l ON l.`refDocumento` = d.`DocumentoID` AND l.deleted = 0
JOIN tblProduto pr ON pr.`ProdutoID` = l.`refProduto` AND pr.`Tipo` = 2
LEFT JOIN corPosto p ON p.`PostoID` = d.`refPosto`
WHERE d.deleted = 0 AND d.`IsPendente` = 0 AND DATE(d.`Data`) BETWEEN DATE(p_Inicio) AND DATE(p_Fim)
GROUP BY d.`refPosto`, p.`Nome`, DATE(d.`Data`), (d.`Extorno` OR l.`Quant` < 0)
ORDER BY DATE(d.`Data`) //
DELIMITER ;
