-- tblAcessoRegraUtilizador: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblAcessoRegraUtilizador (
  `AcessoRegraUtilizadorID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `refAcessoRegra` BIGINT NOT NULL DEFAULT 0,
  `refUtilizador` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `UtilizaValidade` TINYINT(1) NOT NULL DEFAULT 0,
  `ValidadeFim` DATETIME(3) NOT NULL DEFAULT '1900-01-01',
  `ValidadeFimActiva` TINYINT(1) NOT NULL DEFAULT 0,
  `ValidadeInicio` DATETIME(3) NOT NULL DEFAULT '1900-01-01',
  `deleted` INT NOT NULL DEFAULT 0,
  `refProduto` BIGINT NOT NULL DEFAULT 0,
  `tipoproduto` INT NOT NULL DEFAULT 0,
  `Ordem` INT NOT NULL DEFAULT 0,
  `DiasTotal` INT NOT NULL DEFAULT 0,
  `DiasUsados` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblAcessoRegraUtilizador_Select(IN p_ID BIGINT) SELECT * FROM tblAcessoRegraUtilizador WHERE `AcessoRegraUtilizadorID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblAcessoRegraUtilizador_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblAcessoRegraUtilizador WHERE `AcessoRegraUtilizadorID` = p_ID //
CREATE PROCEDURE tblAcessoRegraUtilizador_SelectAll() SELECT * FROM tblAcessoRegraUtilizador WHERE deleted = 0 //
CREATE PROCEDURE tblAcessoRegraUtilizador_SelectAllIncludingDeleteds() SELECT * FROM tblAcessoRegraUtilizador //
CREATE PROCEDURE tblAcessoRegraUtilizador_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblAcessoRegraUtilizador WHERE UPD > p_UPD //
CREATE PROCEDURE tblAcessoRegraUtilizador_Insert(IN p_PC BIGINT, IN p_refAcessoRegra BIGINT, IN p_refUtilizador BIGINT, IN p_USR BIGINT, IN p_UtilizaValidade TINYINT(1), IN p_ValidadeFim DATETIME(3), IN p_ValidadeFimActiva TINYINT(1), IN p_ValidadeInicio DATETIME(3), IN p_deleted INT, IN p_refProduto BIGINT, IN p_tipoproduto INT, IN p_Ordem INT, IN p_DiasTotal INT, IN p_DiasUsados INT) BEGIN INSERT INTO tblAcessoRegraUtilizador (`PC`, `refAcessoRegra`, `refUtilizador`, `USR`, `UtilizaValidade`, `ValidadeFim`, `ValidadeFimActiva`, `ValidadeInicio`, `deleted`, `refProduto`, `tipoproduto`, `Ordem`, `DiasTotal`, `DiasUsados`) VALUES (p_PC, p_refAcessoRegra, p_refUtilizador, p_USR, p_UtilizaValidade, p_ValidadeFim, p_ValidadeFimActiva, p_ValidadeInicio, p_deleted, p_refProduto, p_tipoproduto, p_Ordem, p_DiasTotal, p_DiasUsados); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblAcessoRegraUtilizador_InsertTable(IN p_PC BIGINT, IN p_refAcessoRegra BIGINT, IN p_refUtilizador BIGINT, IN p_USR BIGINT, IN p_UtilizaValidade TINYINT(1), IN p_ValidadeFim DATETIME(3), IN p_ValidadeFimActiva TINYINT(1), IN p_ValidadeInicio DATETIME(3), IN p_deleted INT, IN p_refProduto BIGINT, IN p_tipoproduto INT, IN p_Ordem INT, IN p_DiasTotal INT, IN p_DiasUsados INT) BEGIN INSERT INTO tblAcessoRegraUtilizador (`PC`, `refAcessoRegra`, `refUtilizador`, `USR`, `UtilizaValidade`, `ValidadeFim`, `ValidadeFimActiva`, `ValidadeInicio`, `deleted`, `refProduto`, `tipoproduto`, `Ordem`, `DiasTotal`, `DiasUsados`) VALUES (p_PC, p_refAcessoRegra, p_refUtilizador, p_USR, p_UtilizaValidade, p_ValidadeFim, p_ValidadeFimActiva, p_ValidadeInicio, p_deleted, p_refProduto, p_tipoproduto, p_Ordem, p_DiasTotal, p_DiasUsados); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblAcessoRegraUtilizador_Update(IN p_ID BIGINT, IN p_PC BIGINT, IN p_refAcessoRegra BIGINT, IN p_refUtilizador BIGINT, IN p_USR BIGINT, IN p_UtilizaValidade TINYINT(1), IN p_ValidadeFim DATETIME(3), IN p_ValidadeFimActiva TINYINT(1), IN p_ValidadeInicio DATETIME(3), IN p_deleted INT, IN p_refProduto BIGINT, IN p_tipoproduto INT, IN p_Ordem INT, IN p_DiasTotal INT, IN p_DiasUsados INT) UPDATE tblAcessoRegraUtilizador SET `PC` = p_PC, `refAcessoRegra` = p_refAcessoRegra, `refUtilizador` = p_refUtilizador, `USR` = p_USR, `UtilizaValidade` = p_UtilizaValidade, `ValidadeFim` = p_ValidadeFim, `ValidadeFimActiva` = p_ValidadeFimActiva, `ValidadeInicio` = p_ValidadeInicio, `deleted` = p_deleted, `refProduto` = p_refProduto, `tipoproduto` = p_tipoproduto, `Ordem` = p_Ordem, `DiasTotal` = p_DiasTotal, `DiasUsados` = p_DiasUsados WHERE `AcessoRegraUtilizadorID` = p_ID //
CREATE PROCEDURE tblAcessoRegraUtilizador_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblAcessoRegraUtilizador SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `AcessoRegraUtilizadorID` = p_ID //
CREATE PROCEDURE tblAcessoRegraUtilizador_Purge(IN p_ID BIGINT) DELETE FROM tblAcessoRegraUtilizador WHERE `AcessoRegraUtilizadorID` = p_ID //
CREATE PROCEDURE tblAcessoRegraUtilizador_SelectRowByUtilizador(IN p_ID BIGINT) SELECT * FROM tblAcessoRegraUtilizador WHERE `refUtilizador` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblAcessoRegraUtilizador_SelectRowByAcessoRegra(IN p_ID BIGINT) SELECT * FROM tblAcessoRegraUtilizador WHERE `refAcessoRegra` = p_ID AND deleted = 0 //
DELIMITER ;
