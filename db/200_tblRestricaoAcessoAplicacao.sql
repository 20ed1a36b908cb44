-- tblRestricaoAcessoAplicacao: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblRestricaoAcessoAplicacao (
  `ID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `refAplicacao` BIGINT NOT NULL DEFAULT 0,
  `refPosto` BIGINT NOT NULL DEFAULT 0,
  `refUtilizadorGrupo` BIGINT NOT NULL DEFAULT 0,
  `refVending` BIGINT NOT NULL DEFAULT 0,
  `refCopier` BIGINT NOT NULL DEFAULT 0,
  `refRestricaoAcessoTipo` INT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblRestricaoAcessoAplicacao_Select(IN p_ID BIGINT) SELECT * FROM tblRestricaoAcessoAplicacao WHERE `ID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblRestricaoAcessoAplicacao_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblRestricaoAcessoAplicacao WHERE `ID` = p_ID //
CREATE PROCEDURE tblRestricaoAcessoAplicacao_SelectAll() SELECT * FROM tblRestricaoAcessoAplicacao WHERE deleted = 0 //
CREATE PROCEDURE tblRestricaoAcessoAplicacao_SelectAllIncludingDeleteds() SELECT * FROM tblRestricaoAcessoAplicacao //
CREATE PROCEDURE tblRestricaoAcessoAplicacao_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblRestricaoAcessoAplicacao WHERE UPD > p_UPD //
CREATE PROCEDURE tblRestricaoAcessoAplicacao_Insert(IN p_PC BIGINT, IN p_refAplicacao BIGINT, IN p_refPosto BIGINT, IN p_refUtilizadorGrupo BIGINT, IN p_refVending BIGINT, IN p_refCopier BIGINT, IN p_refRestricaoAcessoTipo INT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblRestricaoAcessoAplicacao (`PC`, `refAplicacao`, `refPosto`, `refUtilizadorGrupo`, `refVending`, `refCopier`, `refRestricaoAcessoTipo`, `USR`, `deleted`) VALUES (p_PC, p_refAplicacao, p_refPosto, p_refUtilizadorGrupo, p_refVending, p_refCopier, p_refRestricaoAcessoTipo, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblRestricaoAcessoAplicacao_InsertTable(IN p_PC BIGINT, IN p_refAplicacao BIGINT, IN p_refPosto BIGINT, IN p_refUtilizadorGrupo BIGINT, IN p_refVending BIGINT, IN p_refCopier BIGINT, IN p_refRestricaoAcessoTipo INT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblRestricaoAcessoAplicacao (`PC`, `refAplicacao`, `refPosto`, `refUtilizadorGrupo`, `refVending`, `refCopier`, `refRestricaoAcessoTipo`, `USR`, `deleted`) VALUES (p_PC, p_refAplicacao, p_refPosto, p_refUtilizadorGrupo, p_refVending, p_refCopier, p_refRestricaoAcessoTipo, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblRestricaoAcessoAplicacao_Update(IN p_ID BIGINT, IN p_PC BIGINT, IN p_refAplicacao BIGINT, IN p_refPosto BIGINT, IN p_refUtilizadorGrupo BIGINT, IN p_refVending BIGINT, IN p_refCopier BIGINT, IN p_refRestricaoAcessoTipo INT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblRestricaoAcessoAplicacao SET `PC` = p_PC, `refAplicacao` = p_refAplicacao, `refPosto` = p_refPosto, `refUtilizadorGrupo` = p_refUtilizadorGrupo, `refVending` = p_refVending, `refCopier` = p_refCopier, `refRestricaoAcessoTipo` = p_refRestricaoAcessoTipo, `USR` = p_USR, `deleted` = p_deleted WHERE `ID` = p_ID //
CREATE PROCEDURE tblRestricaoAcessoAplicacao_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblRestricaoAcessoAplicacao SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `ID` = p_ID //
CREATE PROCEDURE tblRestricaoAcessoAplicacao_Purge(IN p_ID BIGINT) DELETE FROM tblRestricaoAcessoAplicacao WHERE `ID` = p_ID //
CREATE PROCEDURE tblRestricaoAcessoAplicacao_SelectRowByAplicacaoPosto(IN p_Aplicacao BIGINT, IN p_Posto BIGINT) SELECT * FROM tblRestricaoAcessoAplicacao WHERE `refAplicacao` = p_Aplicacao AND `refPosto` = p_Posto AND deleted = 0 //
CREATE PROCEDURE tblRestricaoAcessoAplicacao_SelectRowByVending(IN p_refVending BIGINT) SELECT * FROM tblRestricaoAcessoAplicacao WHERE `refVending` = p_refVending AND deleted = 0 //
CREATE PROCEDURE tblRestricaoAcessoAplicacao_SelectRowByCopier(IN p_refCopier BIGINT) SELECT * FROM tblRestricaoAcessoAplicacao WHERE `refCopier` = p_refCopier AND deleted = 0 //
DELIMITER ;
