-- tblUtilizadorInfo: a read-only view of the users for the user lists (first group's name, third party's code, the
-- number of the user's card as Utilizador.Cartao picks it (the first active, else the first), the escalão's name in the school year in force), with
-- the procedures the lists call (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE VIEW tblUtilizadorInfo AS
SELECT u.UtilizadorID, u.Codigo, u.Processo, u.Nome, u.NomeCompleto, u.BI, u.Tipo, u.Estado,
  (SELECT g.Nome FROM tblUtilizadorGrupos ug JOIN tblUtilizadorGrupo g ON g.UtilizadorGrupoID = ug.refUtilizadorGrupo AND g.deleted = 0
    WHERE ug.refUtilizador = u.UtilizadorID AND ug.deleted = 0 ORDER BY ug.UtilizadorGruposID LIMIT 1) AS Grupo,
  t.Codigo AS TerceiroCodigo,
  IFNULL((SELECT c.CardNumber FROM tblCartao c WHERE c.refUtilizador = u.UtilizadorID AND c.deleted = 0 ORDER BY c.Estado <> 0, c.CartaoID LIMIT 1), 0) AS CardNumber,
  (SELECT e.Nome FROM tblUtilizadorAnoLectivo a JOIN tblEscaloes e ON e.EscalaoID = a.refEscalao AND e.deleted = 0
    WHERE a.refUtilizador = u.UtilizadorID AND a.deleted = 0 AND a.refAnoLectivo = (SELECT y.ID FROM tblAnoLectivo y
      WHERE y.deleted = 0 AND y.Activo <> 0 AND y.Inicio <= NOW() AND y.Fim >= NOW() ORDER BY y.Inicio DESC LIMIT 1) LIMIT 1) AS Escalao, u.deleted
FROM tblUtilizador u LEFT JOIN tblTerceiro t ON t.TerceiroID = u.refTerceiro;
DELIMITER //
CREATE PROCEDURE tblUtilizadorInfo_Select(IN p_ID BIGINT) SELECT * FROM tblUtilizadorInfo WHERE UtilizadorID = p_ID AND deleted = 0 //
CREATE PROCEDURE tblUtilizadorInfo_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblUtilizadorInfo WHERE UtilizadorID = p_ID //
CREATE PROCEDURE tblUtilizadorInfo_SelectAll() SELECT * FROM tblUtilizadorInfo WHERE deleted = 0 ORDER BY Nome //
CREATE PROCEDURE tblUtilizadorInfo_SelectAllIncludingDeleteds() SELECT * FROM tblUtilizadorInfo ORDER BY Nome //
CREATE PROCEDURE tblUtilizadorInfo_SelectRowByGrupo(IN p_refUtilizadorGrupo BIGINT) SELECT i.* FROM tblUtilizadorInfo i WHERE i.deleted = 0 AND EXISTS (SELECT 1 FROM tblUtilizadorGrupos ug WHERE ug.refUtilizador = i.UtilizadorID AND ug.refUtilizadorGrupo = p_refUtilizadorGrupo AND ug.deleted = 0) ORDER BY i.Nome //
CREATE PROCEDURE tblUtilizadorInfo_SelectRowByGrupoTipo(IN p_Tipo INT) SELECT i.* FROM tblUtilizadorInfo i WHERE i.deleted = 0 AND EXISTS (SELECT 1 FROM tblUtilizadorGrupos ug JOIN tblUtilizadorGrupo g ON g.UtilizadorGrupoID = ug.refUtilizadorGrupo AND g.deleted = 0 WHERE ug.refUtilizador = i.UtilizadorID AND ug.deleted = 0 AND g.Tipo = p_Tipo) ORDER BY i.Nome //
CREATE PROCEDURE tblUtilizadorInfo_SelectRowByNotGrupoTipo(IN p_Tipo INT) SELECT i.* FROM tblUtilizadorInfo i WHERE i.deleted = 0 AND NOT EXISTS (SELECT 1 FROM tblUtilizadorGrupos ug JOIN tblUtilizadorGrupo g ON g.UtilizadorGrupoID = ug.refUtilizadorGrupo AND g.deleted = 0 WHERE ug.refUtilizador = i.UtilizadorID AND ug.deleted = 0 AND g.Tipo = p_Tipo) ORDER BY i.Nome //
CREATE PROCEDURE tblUtilizadorInfo_SelectRowByEstado(IN p_Estado INT) SELECT * FROM tblUtilizadorInfo WHERE Estado = p_Estado AND deleted = 0 ORDER BY Nome //
CREATE PROCEDURE tblUtilizadorInfo_SelectRowByGrupoTurma(IN p_Grupo BIGINT, IN p_Turma BIGINT, IN p_Entidade BIGINT, IN p_Regime BIGINT, IN p_Ciclo BIGINT, IN p_Ano BIGINT, IN p_SemTurma TINYINT(1), IN p_AnoLectivo BIGINT)
SELECT i.* FROM tblUtilizadorInfo i WHERE i.deleted = 0 AND (p_Grupo = 0 OR EXISTS (SELECT 1 FROM tblUtilizadorGrupos ug WHERE ug.refUtilizador = i.UtilizadorID AND ug.refUtilizadorGrupo = p_Grupo AND ug.deleted = 0))
  AND (p_Entidade = 0 OR EXISTS (SELECT 1 FROM tblUtilizadorAnoLectivo ua WHERE ua.refUtilizador = i.UtilizadorID AND ua.refAnoLectivo = p_AnoLectivo AND ua.refEstabelecimento = p_Entidade AND ua.deleted = 0))
  AND (p_SemTurma = 0 OR NOT EXISTS (SELECT 1 FROM tblTurmaUtilizador tu JOIN tblTurma t ON t.TurmaID = tu.refTurma AND t.deleted = 0 WHERE tu.refUtilizador = i.UtilizadorID AND tu.deleted = 0 AND t.refAnoLectivo = p_AnoLectivo))
  AND ((p_Turma = 0 AND p_Regime = 0 AND p_Ciclo = 0 AND p_Ano = 0) OR EXISTS (SELECT 1 FROM tblTurmaUtilizador tu JOIN tblTurma t ON t.TurmaID = tu.refTurma AND t.deleted = 0 WHERE tu.refUtilizador = i.UtilizadorID AND tu.deleted = 0
    AND (p_Turma = 0 OR t.TurmaID = p_Turma) AND (p_Turma <> 0 OR t.refAnoLectivo = p_AnoLectivo) AND (p_Regime = 0 OR t.refRegime = p_Regime) AND (p_Ciclo = 0 OR t.refCiclo = p_Ciclo) AND (p_Ano = 0 OR t.refAno = p_Ano)))
ORDER BY i.Nome //
CREATE PROCEDURE tblUtilizadorInfo_SelectRowByFiltro(IN p_Grupo BIGINT, IN p_Turma BIGINT, IN p_Entidade BIGINT, IN p_Regime BIGINT, IN p_Ciclo BIGINT, IN p_Ano BIGINT, IN p_SemTurma TINYINT(1), IN p_Classe BIGINT, IN p_IncluirInactivos TINYINT(1), IN p_ApenasAlunos TINYINT(1), IN p_AnoLectivo BIGINT)
SELECT i.* FROM tblUtilizadorInfo i WHERE i.deleted = 0 AND (p_IncluirInactivos <> 0 OR i.Estado = 0) AND (p_ApenasAlunos = 0 OR i.Tipo = -5)
  AND (p_Classe = 0 OR EXISTS (SELECT 1 FROM tblUtilizador u WHERE u.UtilizadorID = i.UtilizadorID AND u.refUtilizadorClasse = p_Classe))
  AND (p_Grupo = 0 OR EXISTS (SELECT 1 FROM tblUtilizadorGrupos ug WHERE ug.refUtilizador = i.UtilizadorID AND ug.refUtilizadorGrupo = p_Grupo AND ug.deleted = 0))
  AND (p_Entidade = 0 OR EXISTS (SELECT 1 FROM tblUtilizadorAnoLectivo ua WHERE ua.refUtilizador = i.UtilizadorID AND ua.refAnoLectivo = p_AnoLectivo AND ua.refEstabelecimento = p_Entidade AND ua.deleted = 0))
  AND (p_SemTurma = 0 OR NOT EXISTS (SELECT 1 FROM tblTurmaUtilizador tu JOIN tblTurma t ON t.TurmaID = tu.refTurma AND t.deleted = 0 WHERE tu.refUtilizador = i.UtilizadorID AND tu.deleted = 0 AND t.refAnoLectivo = p_AnoLectivo))
  AND ((p_Turma = 0 AND p_Regime = 0 AND p_Ciclo = 0 AND p_Ano = 0) OR EXISTS (SELECT 1 FROM tblTurmaUtilizador tu JOIN tblTurma t ON t.TurmaID = tu.refTurma AND t.deleted = 0 WHERE tu.refUtilizador = i.UtilizadorID AND tu.deleted = 0
    AND (p_Turma = 0 OR t.TurmaID = p_Turma) AND (p_Turma <> 0 OR t.refAnoLectivo = p_AnoLectivo) AND (p_Regime = 0 OR t.refRegime = p_Regime) AND (p_Ciclo = 0 OR t.refCiclo = p_Ciclo) AND (p_Ano = 0 OR t.refAno = p_Ano)))
ORDER BY i.Nome //
CREATE PROCEDURE tblUtilizadorInfo_SelectRowComCartao(IN p_Tipo INT) SELECT i.* FROM tblUtilizadorInfo i WHERE i.deleted = 0 AND EXISTS (SELECT 1 FROM tblCartao c WHERE c.refUtilizador = i.UtilizadorID AND c.deleted = 0) AND (p_Tipo = 0 OR EXISTS (SELECT 1 FROM tblUtilizadorGrupos ug JOIN tblUtilizadorGrupo g ON g.UtilizadorGrupoID = ug.refUtilizadorGrupo AND g.deleted = 0 WHERE ug.refUtilizador = i.UtilizadorID AND ug.deleted = 0 AND g.Tipo = p_Tipo)) ORDER BY i.Nome //
CREATE PROCEDURE tblUtilizadorInfo_SelectRowByLocal(IN p_Local BIGINT, IN p_Ponto BIGINT)
SELECT i.* FROM tblUtilizadorInfo i WHERE i.deleted = 0 AND EXISTS (SELECT 1 FROM tblAcessoRegraProfiles rp JOIN tblAcessoPonto ap ON ap.AcessoPontoID = rp.refAcessoPonto AND ap.deleted = 0
    WHERE rp.deleted = 0 AND (p_Local = 0 OR ap.refAcessoLocal = p_Local) AND (p_Ponto = 0 OR ap.AcessoPontoID = p_Ponto)
    AND (rp.refAcessoRegra IN (SELECT ru.refAcessoRegra FROM tblAcessoRegraUtilizador ru WHERE ru.refUtilizador = i.UtilizadorID AND ru.deleted = 0)
      OR rp.refAcessoRegra IN (SELECT rg.refAcessoRegra FROM tblAcessoRegraUtilizadorGrupo rg JOIN tblUtilizadorGrupos ug ON ug.refUtilizadorGrupo = rg.refUtilizadorGrupo AND ug.deleted = 0
        WHERE ug.refUtilizador = i.UtilizadorID AND rg.deleted = 0)))
ORDER BY i.Nome //
CREATE PROCEDURE tblUtilizadorInfo_SelectRowSemBiometria(IN p_Entidade BIGINT, IN p_AnoLectivo BIGINT)
SELECT i.* FROM tblUtilizadorInfo i JOIN tblUtilizador u ON u.UtilizadorID = i.UtilizadorID WHERE i.deleted = 0 AND i.Estado = 0 AND u.FingerPrintNumber = 0
  AND (p_Entidade = 0 OR EXISTS (SELECT 1 FROM tblUtilizadorAnoLectivo ua WHERE ua.refUtilizador = i.UtilizadorID AND ua.refAnoLectivo = p_AnoLectivo AND ua.refEstabelecimento = p_Entidade AND ua.deleted = 0))
ORDER BY i.Nome //
DELIMITER ;
