-- Sige3PropertiesProvider: the card-request checks (see 006_QuabeLor/src/Data/Sige3/Sige3PropertiesProvider.Cartoes.cs)
DELIMITER //
CREATE PROCEDURE CheckTamanhoProcesso(IN p_MaxDigitos INT) SELECT CAST(COUNT(*) AS SIGNED) FROM tblUtilizador WHERE LENGTH(CAST(`Processo` AS CHAR)) > p_MaxDigitos AND deleted = 0 //
DELIMITER ;
