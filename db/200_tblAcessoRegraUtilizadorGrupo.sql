-- tblAcessoRegraUtilizadorGrupo: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblAcessoRegraUtilizadorGrupo (
  `AcessoRegraUtilizadorGrupoID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `refAcessoRegra` BIGINT NOT NULL DEFAULT 0,
  `refUtilizadorGrupo` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `UtilizaValidade` TINYINT(1) NOT NULL DEFAULT 0,
  `ValidadeFim` DATETIME(3) NOT NULL DEFAULT '1900-01-01',
  `ValidadeFimActiva` TINYINT(1) NOT NULL DEFAULT 0,
  `ValidadeInicio` DATETIME(3) NOT NULL DEFAULT '1900-01-01',
  `deleted` INT NOT NULL DEFAULT 0,
  `refProduto` BIGINT NOT NULL DEFAULT 0,
  `tipoproduto` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblAcessoRegraUtilizadorGrupo_Select(IN p_ID BIGINT) SELECT * FROM tblAcessoRegraUtilizadorGrupo WHERE `AcessoRegraUtilizadorGrupoID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblAcessoRegraUtilizadorGrupo_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblAcessoRegraUtilizadorGrupo WHERE `AcessoRegraUtilizadorGrupoID` = p_ID //
CREATE PROCEDURE tblAcessoRegraUtilizadorGrupo_SelectAll() SELECT * FROM tblAcessoRegraUtilizadorGrupo WHERE deleted = 0 //
CREATE PROCEDURE tblAcessoRegraUtilizadorGrupo_SelectAllIncludingDeleteds() SELECT * FROM tblAcessoRegraUtilizadorGrupo //
CREATE PROCEDURE tblAcessoRegraUtilizadorGrupo_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblAcessoRegraUtilizadorGrupo WHERE UPD > p_UPD //
CREATE PROCEDURE tblAcessoRegraUtilizadorGrupo_Insert(IN p_PC BIGINT, IN p_refAcessoRegra BIGINT, IN p_refUtilizadorGrupo BIGINT, IN p_USR BIGINT, IN p_UtilizaValidade TINYINT(1), IN p_ValidadeFim DATETIME(3), IN p_ValidadeFimActiva TINYINT(1), IN p_ValidadeInicio DATETIME(3), IN p_deleted INT, IN p_refProduto BIGINT, IN p_tipoproduto INT) BEGIN INSERT INTO tblAcessoRegraUtilizadorGrupo (`PC`, `refAcessoRegra`, `refUtilizadorGrupo`, `USR`, `UtilizaValidade`, `ValidadeFim`, `ValidadeFimActiva`, `ValidadeInicio`, `deleted`, `refProduto`, `tipoproduto`) VALUES (p_PC, p_refAcessoRegra, p_refUtilizadorGrupo, p_USR, p_UtilizaValidade, p_ValidadeFim, p_ValidadeFimActiva, p_ValidadeInicio, p_deleted, p_refProduto, p_tipoproduto); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblAcessoRegraUtilizadorGrupo_InsertTable(IN p_PC BIGINT, IN p_refAcessoRegra BIGINT, IN p_refUtilizadorGrupo BIGINT, IN p_USR BIGINT, IN p_UtilizaValidade TINYINT(1), IN p_ValidadeFim DATETIME(3), IN p_ValidadeFimActiva TINYINT(1), IN p_ValidadeInicio DATETIME(3), IN p_deleted INT, IN p_refProduto BIGINT, IN p_tipoproduto INT) BEGIN INSERT INTO tblAcessoRegraUtilizadorGrupo (`PC`, `refAcessoRegra`, `refUtilizadorGrupo`, `USR`, `UtilizaValidade`, `ValidadeFim`, `ValidadeFimActiva`, `ValidadeInicio`, `deleted`, `refProduto`, `tipoproduto`) VALUES (p_PC, p_refAcessoRegra, p_refUtilizadorGrupo, p_USR, p_UtilizaValidade, p_ValidadeFim, p_ValidadeFimActiva, p_ValidadeInicio, p_deleted, p_refProduto, p_tipoproduto); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblAcessoRegraUtilizadorGrupo_Update(IN p_ID BIGINT, IN p_PC BIGINT, IN p_refAcessoRegra BIGINT, IN p_refUtilizadorGrupo BIGINT, IN p_USR BIGINT, IN p_UtilizaValidade TINYINT(1), IN p_ValidadeFim DATETIME(3), IN p_ValidadeFimActiva TINYINT(1), IN p_ValidadeInicio DATETIME(3), IN p_deleted INT, IN p_refProduto BIGINT, IN p_tipoproduto INT) UPDATE tblAcessoRegraUtilizadorGrupo SET `PC` = p_PC, `refAcessoRegra` = p_refAcessoRegra, `refUtilizadorGrupo` = p_refUtilizadorGrupo, `USR` = p_USR, `UtilizaValidade` = p_UtilizaValidade, `ValidadeFim` = p_ValidadeFim, `ValidadeFimActiva` = p_ValidadeFimActiva, `ValidadeInicio` = p_ValidadeInicio, `deleted` = p_deleted, `refProduto` = p_refProduto, `tipoproduto` = p_tipoproduto WHERE `AcessoRegraUtilizadorGrupoID` = p_ID //
CREATE PROCEDURE tblAcessoRegraUtilizadorGrupo_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblAcessoRegraUtilizadorGrupo SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `AcessoRegraUtilizadorGrupoID` = p_ID //
CREATE PROCEDURE tblAcessoRegraUtilizadorGrupo_Purge(IN p_ID BIGINT) DELETE FROM tblAcessoRegraUtilizadorGrupo WHERE `AcessoRegraUtilizadorGrupoID` = p_ID //
CREATE PROCEDURE tblAcessoRegraUtilizadorGrupo_SelectRowByUtilizadorGrupo(IN p_ID BIGINT) SELECT * FROM tblAcessoRegraUtilizadorGrupo WHERE `refUtilizadorGrupo` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblAcessoRegraUtilizadorGrupo_SelectRowByAcessoRegra(IN p_ID BIGINT) SELECT * FROM tblAcessoRegraUtilizadorGrupo WHERE `refAcessoRegra` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblAcessoRegraUtilizadorGrupo_SelectByUtilizadorGrupo(IN p_refUtilizadorGrupo BIGINT) SELECT * FROM tblAcessoRegraUtilizadorGrupo WHERE `refUtilizadorGrupo` = p_refUtilizadorGrupo AND deleted = 0 //
DELIMITER ;
