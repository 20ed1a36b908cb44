-- tblRefeicaoEstatistica2: read-only meal figures of a day (no table of its own; see
-- 006_QuabeLor/src/Data/Sige3/tblRefeicaoEstatistica2.cs): the bookings of the day summed by canteen, period and product.
DELIMITER //
CREATE PROCEDURE tblRefeicaoEstatistica2_SelectByDia(IN p_Data DATETIME(3)) SELECT MIN(r.`RefeicaoID`) AS ID, f.`Nome` AS Refeitorio, p.`Nome` AS Periodo, d.`Descricao` AS Produto, CAST(SUM(r.`RefeicoesMarcadas`) AS SIGNED) AS Marcadas, CAST(SUM(r.`RefeicoesConsumidas`) AS SIGNED) AS Consumidas, 0 AS deleted FROM tblRefeicao r LEFT JOIN tblRefeitorio f ON f.`ID` = r.`refRefeitorio` LEFT JOIN tblRefeicaoPeriodo p ON p.`ID` = r.`refPeriodo` LEFT JOIN tblProduto d ON d.`ProdutoID` = r.`refProduto` WHERE r.deleted = 0 AND DATE(r.`DataRefeicao`) = DATE(p_Data) GROUP BY r.`refRefeitorio`, r.`refPeriodo`, r.`refProduto`, f.`Nome`, p.`Nome`, d.`Descricao` ORDER BY f.`Nome`, p.`Nome`, d.`Descricao` //
DELIMITER ;
