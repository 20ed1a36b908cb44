-- tblUtilizadorInfo: a read-only view of the users for the user lists (first group's name, third party's code), with
-- the procedures the lists call (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE VIEW tblUtilizadorInfo AS
SELECT u.UtilizadorID, u.Codigo, u.Processo, u.Nome, u.NomeCompleto, u.BI, u.Tipo, u.Estado,
  (SELECT g.Nome FROM tblUtilizadorGrupos ug JOIN tblUtilizadorGrupo g ON g.UtilizadorGrupoID = ug.refUtilizadorGrupo AND g.deleted = 0
    WHERE ug.refUtilizador = u.UtilizadorID AND ug.deleted = 0 ORDER BY ug.UtilizadorGruposID LIMIT 1) AS Grupo,
  t.Codigo AS TerceiroCodigo, u.deleted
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
DELIMITER ;
