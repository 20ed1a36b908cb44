-- tblUtilizador: finders of the user tools (011 Utilizadores/Tools)
DELIMITER //
CREATE PROCEDURE tblUtilizador_SelectByEscalao(IN p_refEscalao BIGINT, IN p_refAnoLectivo BIGINT) SELECT u.* FROM tblUtilizador u WHERE u.deleted = 0 AND EXISTS (SELECT 1 FROM tblUtilizadorAnoLectivo a WHERE a.refUtilizador = u.UtilizadorID AND a.refAnoLectivo = p_refAnoLectivo AND a.refEscalao = p_refEscalao AND a.deleted = 0) //
-- the students of the tier in a class of the cycle in the school year (subsidised top-ups)
CREATE PROCEDURE tblUtilizador_SelectRowByCicloEscalao(IN p_refCiclo BIGINT, IN p_refEscalao BIGINT, IN p_refAnoLectivo BIGINT) SELECT u.* FROM tblUtilizador u WHERE u.deleted = 0 AND EXISTS (SELECT 1 FROM tblUtilizadorAnoLectivo a WHERE a.refUtilizador = u.UtilizadorID AND a.refAnoLectivo = p_refAnoLectivo AND a.refEscalao = p_refEscalao AND a.deleted = 0) AND EXISTS (SELECT 1 FROM tblTurmaUtilizador tu JOIN tblTurma t ON t.TurmaID = tu.refTurma AND t.deleted = 0 WHERE tu.refUtilizador = u.UtilizadorID AND tu.deleted = 0 AND t.refCiclo = p_refCiclo AND t.refAnoLectivo = p_refAnoLectivo) ORDER BY u.Nome //
DELIMITER ;
