-- The cash closing total slip (005 FechoCaixa2/FechoCaixaTotalTicket): the opening that a closing closes (the last
-- opening of the same cash account up to the closing's date) and the documents of a workstation in a period.
DELIMITER //
CREATE PROCEDURE tblFechoCaixa_GetAbertura(IN p_ID BIGINT) SELECT a.* FROM tblFechoCaixa a JOIN tblFechoCaixa f ON f.`FechoCaixaID` = p_ID WHERE a.`Tipo` = 1 AND a.`refPlano` = f.`refPlano` AND a.`Data` <= f.`Data` AND a.deleted = 0 ORDER BY a.`Data` DESC LIMIT 1 //
CREATE PROCEDURE tblDocumento_SelectRowByPeriodoPosto(IN p_Inicio DATETIME(3), IN p_Fim DATETIME(3), IN p_PostoID BIGINT) SELECT d.* FROM tblDocumento d WHERE d.`Data` BETWEEN p_Inicio AND p_Fim AND d.`refPosto` = p_PostoID AND d.deleted = 0 ORDER BY d.`Data` //
DELIMITER ;
