-- tblRefeicao: finder of the meal penalties (011 Refeicoes/Penalizacao)
DELIMITER //
-- the user's meals of the day (any canteen, period and product)
CREATE PROCEDURE tblRefeicao_SelectByUtilizadorData(IN p_refUtilizador BIGINT, IN p_Data DATETIME(3)) SELECT * FROM tblRefeicao WHERE deleted = 0 AND refUtilizador = p_refUtilizador AND DATE(DataRefeicao) = DATE(p_Data) ORDER BY RefeicaoID //
DELIMITER ;
