-- FechoCaixaDetalhe: the product lines of the documents of a cash closing (those of its tblPlanoCC entries),
-- by product family, for the sales part of the closing slip (005 Financeiros/FechoCaixa/FechoCaixaPrint).
-- Preco1 is the line total at the first price with VAT (as rptRefeicoesMapaVendas works it out), Preco2 the line
-- total at the second price (PrecoUnitario2, kept with VAT). The product, quantity, document type and VAT rate of each
-- line serve the closing total slip (005 FechoCaixa2/FechoCaixaTotalTicket).
DELIMITER //
CREATE PROCEDURE FechoCaixaDetalhe_SelectByFechoCaixa(IN p_refFechoCaixa BIGINT)
SELECT IFNULL(pr.`refFamilia`, 0) AS FamiliaID, f.`Nome` AS Familia, l.`Descricao`,
       ROUND(l.`PrecoUnitario` * l.`Quant` * (1 - l.`DescontoTaxa`) * CASE WHEN l.`IvaIncluido` THEN 1 ELSE 1 + l.`IvaTaxa` END, 2) AS Preco1,
       ROUND(l.`PrecoUnitario2` * l.`Quant`, 2) AS Preco2,
       l.`refProduto` AS ProdutoID, l.`Quant`, IFNULL(t.`Tipo`, 0) AS TipoDocumentoTipo,
       IFNULL((SELECT MIN(i.`IvaID`) FROM tblIva i WHERE i.`Taxa` = l.`IvaTaxa` AND i.deleted = 0), 0) AS IvaID,
       IFNULL((SELECT i.`Nome` FROM tblIva i WHERE i.`Taxa` = l.`IvaTaxa` AND i.deleted = 0 ORDER BY i.`IvaID` LIMIT 1),
              CONCAT(ROUND(l.`IvaTaxa` * 100, 2), '%')) AS TaxaIva
FROM (SELECT DISTINCT `refDocumento` FROM tblPlanoCC WHERE `refFechoCaixa` = p_refFechoCaixa AND `refDocumento` <> 0 AND deleted = 0) cc
JOIN tblDocumentoLinha l ON l.`refDocumento` = cc.`refDocumento` AND l.deleted = 0
LEFT JOIN tblDocumento d ON d.`DocumentoID` = l.`refDocumento`
LEFT JOIN tblTipoDocumentoSerie s ON s.`TipoDocumentoSerieID` = d.`refTipoDocumentoSerie`
LEFT JOIN tblTipoDocumento t ON t.`TipoDocumentoID` = s.`refTipoDocumento`
LEFT JOIN tblProduto pr ON pr.`ProdutoID` = l.`refProduto`
LEFT JOIN tblFamilia f ON f.`FamiliaID` = pr.`refFamilia`
ORDER BY IFNULL(pr.`refFamilia`, 0), l.`refDocumento`, l.`Ordem` //
DELIMITER ;
