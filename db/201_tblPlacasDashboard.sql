-- tblPlacasDashboard: read-only dashboard of the access boards (no table of its own; see
-- 006_QuabeLor/src/Data/Sige3/tblPlacasDashboard.cs): each CAN card (Tipo 0) and Ethernet reader (Tipo 1) with the
-- last entry (LastCom) and today's entries (Contador) in the locals of the points of its terminals.
DELIMITER //
CREATE PROCEDURE tblPlacasDashboard_SelectAll()
SELECT b.ID, b.Nome, b.Tipo,
  (SELECT MAX(TIMESTAMP(DATE(ua.`Data`), TIME(ua.`Hora`))) FROM tblUtilizadorAcesso ua WHERE ua.deleted = 0 AND ua.`refLocal` IN
    (SELECT p.`refAcessoLocal` FROM tblAcessoTerminal t JOIN tblAcessoPonto p ON p.`AcessoPontoID` = t.`refAcessoPonto`
     WHERE t.deleted = 0 AND ((b.Tipo = 0 AND t.`refRedeCanCard` = b.ID) OR (b.Tipo = 1 AND t.`refRedeEthernet` = b.ID)))) AS LastCom,
  (SELECT COUNT(*) FROM tblUtilizadorAcesso ua WHERE ua.deleted = 0 AND DATE(ua.`Data`) = CURDATE() AND ua.`refLocal` IN
    (SELECT p.`refAcessoLocal` FROM tblAcessoTerminal t JOIN tblAcessoPonto p ON p.`AcessoPontoID` = t.`refAcessoPonto`
     WHERE t.deleted = 0 AND ((b.Tipo = 0 AND t.`refRedeCanCard` = b.ID) OR (b.Tipo = 1 AND t.`refRedeEthernet` = b.ID)))) AS Contador,
  b.deleted
FROM (SELECT c.`ID`, c.`Nome`, 0 AS Tipo, c.deleted FROM corRedeCanCard c WHERE c.deleted = 0
      UNION ALL SELECT e.`ID`, e.`Nome`, 1 AS Tipo, e.deleted FROM corRedeEthernet e WHERE e.deleted = 0) b
ORDER BY b.Tipo, b.Nome //
DELIMITER ;
