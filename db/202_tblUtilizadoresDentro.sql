-- tblUtilizadoresDentro: a read-only view, one row per access local with how many users are inside it (their last
-- valid entry or exit, as tblUtilizadorAcesso_SelectRowLastByUtlilizador picks it, was an entry there), with the
-- procedures the list calls (see 006_QuabeLor/src/Data/Sige3/tblIva.cs)
CREATE VIEW tblUtilizadoresDentro AS
SELECT l.ID, l.Nome,
  (SELECT COUNT(*) FROM tblUtilizadorAcesso a
    WHERE a.refLocal = l.ID AND a.InOut = 1 AND a.TipoAcesso = 0 AND a.deleted = 0
      AND a.UtilizadorAcessoID = (SELECT b.UtilizadorAcessoID FROM tblUtilizadorAcesso b
        WHERE b.refUtilizador = a.refUtilizador AND b.TipoAcesso = 0 AND b.InOut IN (1, 9) AND b.deleted = 0
        ORDER BY b.Data DESC, b.Hora DESC, b.UtilizadorAcessoID DESC LIMIT 1)) AS UtilizadoresDentro,
  l.deleted
FROM tblAcessoLocal l;
DELIMITER //
CREATE PROCEDURE tblUtilizadoresDentro_Select(IN p_ID BIGINT) SELECT * FROM tblUtilizadoresDentro WHERE ID = p_ID AND deleted = 0 //
CREATE PROCEDURE tblUtilizadoresDentro_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblUtilizadoresDentro WHERE ID = p_ID //
CREATE PROCEDURE tblUtilizadoresDentro_SelectAll() SELECT * FROM tblUtilizadoresDentro WHERE deleted = 0 ORDER BY Nome //
CREATE PROCEDURE tblUtilizadoresDentro_SelectAllIncludingDeleteds() SELECT * FROM tblUtilizadoresDentro ORDER BY Nome //
DELIMITER ;
