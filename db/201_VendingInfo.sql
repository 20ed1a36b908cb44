-- VendingInfo: the lines sold at vending machines (documents with refVending) on one day, read by the vending export
DELIMITER //
CREATE PROCEDURE VendingInfo_SelectByDia(IN p_Dia DATETIME(3)) SELECT l.ID AS ID, DATE_FORMAT(d.Data, '%Y-%m-%d') AS Data, DATE_FORMAT(d.Data, '%H:%i:%s') AS Hora, p.Codigo AS Codigo, l.Quant AS Quant, l.Unidade AS Unidade, u.Processo AS Processo, u.Nome AS Nome FROM tblDocumento d JOIN tblDocumentoLinha l ON l.refDocumento = d.DocumentoID AND l.deleted = 0 LEFT JOIN tblProduto p ON p.ProdutoID = l.refProduto LEFT JOIN tblUtilizador u ON u.UtilizadorID = d.refUtilizador WHERE d.refVending <> 0 AND d.deleted = 0 AND d.Data >= p_Dia AND d.Data < p_Dia + INTERVAL 1 DAY ORDER BY d.Data, l.Ordem //
DELIMITER ;
