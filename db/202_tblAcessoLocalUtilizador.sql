-- tblAcessoLocalUtilizador: a read-only view, each user's valid entries and exits in each access local (the rows of
-- tblUtilizadorAcesso with TipoAcesso 0 and InOut 1 or 9), with the procedure the locals' screen calls to find a
-- user's last one in a local (see 006_QuabeLor/src/Data/Sige3/tblAcessoLocalUtilizador.cs)
CREATE VIEW tblAcessoLocalUtilizador AS
SELECT a.UtilizadorAcessoID AS ID, a.refUtilizador, a.refLocal AS refAcessoLocal, a.`InOut` AS Tipo, a.`Data`, a.Hora, a.deleted
FROM tblUtilizadorAcesso a
WHERE a.TipoAcesso = 0 AND a.`InOut` IN (1, 9);
DELIMITER //
CREATE PROCEDURE tblAcessoLocalUtilizador_Select(IN p_ID BIGINT) SELECT * FROM tblAcessoLocalUtilizador WHERE ID = p_ID AND deleted = 0 //
CREATE PROCEDURE tblAcessoLocalUtilizador_SelectAll() SELECT * FROM tblAcessoLocalUtilizador WHERE deleted = 0 ORDER BY ID //
CREATE PROCEDURE tblAcessoLocalUtilizador_SelectRowByUtilizadorLocal(IN p_refUtilizador BIGINT, IN p_refAcessoLocal BIGINT)
SELECT * FROM tblAcessoLocalUtilizador WHERE refUtilizador = p_refUtilizador AND refAcessoLocal = p_refAcessoLocal AND deleted = 0
ORDER BY `Data` DESC, Hora DESC, ID DESC LIMIT 1 //
DELIMITER ;
