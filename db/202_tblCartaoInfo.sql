-- tblCartaoInfo: a read-only view of the cards for the card lists (type name, holder's name, first group and
-- establishment of the current school year), with the procedures the lists call (see 006_QuabeLor/src/Data/Sige3/tblIva.cs)
CREATE VIEW tblCartaoInfo AS
SELECT c.CartaoID, c.CardNumber, c.Tipo,
  (SELECT ct.Nome FROM tblCartaoTipo ct WHERE ct.Tipo = c.Tipo AND ct.deleted = 0 ORDER BY ct.CartaoTipoID LIMIT 1) AS TipoNome,
  c.Estado, c.refUtilizador, u.NomeCompleto, i.Grupo,
  (SELECT e.Nome FROM tblUtilizadorAnoLectivo ua JOIN corEntidade e ON e.ID = ua.refEstabelecimento
    WHERE ua.refUtilizador = c.refUtilizador AND ua.deleted = 0 ORDER BY ua.refAnoLectivo DESC LIMIT 1) AS EntidadeNome,
  c.deleted
FROM tblCartao c LEFT JOIN tblUtilizador u ON u.UtilizadorID = c.refUtilizador LEFT JOIN tblUtilizadorInfo i ON i.UtilizadorID = c.refUtilizador;
DELIMITER //
CREATE PROCEDURE tblCartaoInfo_Select(IN p_ID BIGINT) SELECT * FROM tblCartaoInfo WHERE CartaoID = p_ID AND deleted = 0 //
CREATE PROCEDURE tblCartaoInfo_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblCartaoInfo WHERE CartaoID = p_ID //
CREATE PROCEDURE tblCartaoInfo_SelectAll() SELECT * FROM tblCartaoInfo WHERE deleted = 0 ORDER BY CardNumber //
CREATE PROCEDURE tblCartaoInfo_SelectAllIncludingDeleteds() SELECT * FROM tblCartaoInfo ORDER BY CardNumber //
CREATE PROCEDURE tblCartaoInfo_SelectRowByEstado(IN p_Estado INT) SELECT * FROM tblCartaoInfo WHERE Estado = p_Estado AND deleted = 0 ORDER BY CardNumber //
CREATE PROCEDURE tblCartaoInfo_SelectRowByUtilizador(IN p_refUtilizador BIGINT) SELECT * FROM tblCartaoInfo WHERE refUtilizador = p_refUtilizador AND deleted = 0 ORDER BY CardNumber //
CREATE PROCEDURE tblCartaoInfo_SelectRowByGrupoTurma(IN p_Grupo BIGINT, IN p_Turma BIGINT, IN p_Entidade BIGINT, IN p_Regime BIGINT, IN p_Ciclo BIGINT, IN p_Ano BIGINT, IN p_SemTurma TINYINT(1), IN p_Livres TINYINT(1), IN p_AnoLectivo BIGINT)
SELECT c.* FROM tblCartaoInfo c WHERE c.deleted = 0 AND (
  (p_Livres <> 0 AND c.refUtilizador = 0)
  OR (p_Livres = 0 AND p_Grupo = 0 AND p_Turma = 0 AND p_Entidade = 0 AND p_Regime = 0 AND p_Ciclo = 0 AND p_Ano = 0 AND p_SemTurma = 0)
  OR (p_Livres = 0 AND c.refUtilizador <> 0 AND (p_Grupo = 0 OR EXISTS (SELECT 1 FROM tblUtilizadorGrupos ug WHERE ug.refUtilizador = c.refUtilizador AND ug.refUtilizadorGrupo = p_Grupo AND ug.deleted = 0))
  AND (p_Entidade = 0 OR EXISTS (SELECT 1 FROM tblUtilizadorAnoLectivo ua WHERE ua.refUtilizador = c.refUtilizador AND ua.refAnoLectivo = p_AnoLectivo AND ua.refEstabelecimento = p_Entidade AND ua.deleted = 0))
  AND (p_SemTurma = 0 OR NOT EXISTS (SELECT 1 FROM tblTurmaUtilizador tu JOIN tblTurma t ON t.TurmaID = tu.refTurma AND t.deleted = 0 WHERE tu.refUtilizador = c.refUtilizador AND tu.deleted = 0 AND t.refAnoLectivo = p_AnoLectivo))
  AND ((p_Turma = 0 AND p_Regime = 0 AND p_Ciclo = 0 AND p_Ano = 0) OR EXISTS (SELECT 1 FROM tblTurmaUtilizador tu JOIN tblTurma t ON t.TurmaID = tu.refTurma AND t.deleted = 0 WHERE tu.refUtilizador = c.refUtilizador AND tu.deleted = 0
    AND (p_Turma = 0 OR t.TurmaID = p_Turma) AND (p_Turma <> 0 OR t.refAnoLectivo = p_AnoLectivo) AND (p_Regime = 0 OR t.refRegime = p_Regime) AND (p_Ciclo = 0 OR t.refCiclo = p_Ciclo) AND (p_Ano = 0 OR t.refAno = p_Ano)))))
ORDER BY c.CardNumber //
DELIMITER ;
