-- tblUtilizador: finders of the user tools (011 Utilizadores/Tools)
DELIMITER //
CREATE PROCEDURE tblUtilizador_SelectByEscalao(IN p_refEscalao BIGINT, IN p_refAnoLectivo BIGINT) SELECT u.* FROM tblUtilizador u WHERE u.refEscalao = p_refEscalao AND u.deleted = 0 AND EXISTS (SELECT 1 FROM tblUtilizadorAnoLectivo a WHERE a.refUtilizador = u.UtilizadorID AND a.refAnoLectivo = p_refAnoLectivo AND a.deleted = 0) //
DELIMITER ;
