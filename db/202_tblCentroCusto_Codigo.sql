-- tblCentroCusto_SelectRowByCodigo: the cost centres of a code (CentroCustoList.SelectByCodigo)
DELIMITER //
CREATE PROCEDURE tblCentroCusto_SelectRowByCodigo(IN p_Codigo VARCHAR(255)) SELECT * FROM tblCentroCusto WHERE `Codigo` = p_Codigo AND deleted = 0 //
DELIMITER ;
