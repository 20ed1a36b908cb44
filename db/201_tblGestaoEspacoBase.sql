-- tblGestaoEspacoBase: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblGestaoEspacoBase (
  `GestaoEspacoBaseID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `nome` TEXT NULL,
  `IsMensalidade` TINYINT(1) NOT NULL DEFAULT 0,
  `refAcessoLocal` BIGINT NOT NULL DEFAULT 0,
  `refProdutoGrupo` BIGINT NOT NULL DEFAULT 0,
  `DataI` DATETIME(3) NOT NULL DEFAULT '1900-01-01',
  `DataF` DATETIME(3) NOT NULL DEFAULT '1900-01-01',
  `PC` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblGestaoEspacoBase_Select(IN p_ID BIGINT) SELECT * FROM tblGestaoEspacoBase WHERE `GestaoEspacoBaseID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblGestaoEspacoBase_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblGestaoEspacoBase WHERE `GestaoEspacoBaseID` = p_ID //
CREATE PROCEDURE tblGestaoEspacoBase_SelectAll() SELECT * FROM tblGestaoEspacoBase WHERE deleted = 0 //
CREATE PROCEDURE tblGestaoEspacoBase_SelectAllIncludingDeleteds() SELECT * FROM tblGestaoEspacoBase //
CREATE PROCEDURE tblGestaoEspacoBase_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblGestaoEspacoBase WHERE UPD > p_UPD //
CREATE PROCEDURE tblGestaoEspacoBase_Insert(IN p_nome TEXT, IN p_IsMensalidade TINYINT(1), IN p_refAcessoLocal BIGINT, IN p_refProdutoGrupo BIGINT, IN p_DataI DATETIME(3), IN p_DataF DATETIME(3), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblGestaoEspacoBase (`nome`, `IsMensalidade`, `refAcessoLocal`, `refProdutoGrupo`, `DataI`, `DataF`, `PC`, `USR`, `deleted`) VALUES (p_nome, p_IsMensalidade, p_refAcessoLocal, p_refProdutoGrupo, p_DataI, p_DataF, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblGestaoEspacoBase_InsertTable(IN p_nome TEXT, IN p_IsMensalidade TINYINT(1), IN p_refAcessoLocal BIGINT, IN p_refProdutoGrupo BIGINT, IN p_DataI DATETIME(3), IN p_DataF DATETIME(3), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblGestaoEspacoBase (`nome`, `IsMensalidade`, `refAcessoLocal`, `refProdutoGrupo`, `DataI`, `DataF`, `PC`, `USR`, `deleted`) VALUES (p_nome, p_IsMensalidade, p_refAcessoLocal, p_refProdutoGrupo, p_DataI, p_DataF, p_PC, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblGestaoEspacoBase_Update(IN p_ID BIGINT, IN p_nome TEXT, IN p_IsMensalidade TINYINT(1), IN p_refAcessoLocal BIGINT, IN p_refProdutoGrupo BIGINT, IN p_DataI DATETIME(3), IN p_DataF DATETIME(3), IN p_PC BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblGestaoEspacoBase SET `nome` = p_nome, `IsMensalidade` = p_IsMensalidade, `refAcessoLocal` = p_refAcessoLocal, `refProdutoGrupo` = p_refProdutoGrupo, `DataI` = p_DataI, `DataF` = p_DataF, `PC` = p_PC, `USR` = p_USR, `deleted` = p_deleted WHERE `GestaoEspacoBaseID` = p_ID //
CREATE PROCEDURE tblGestaoEspacoBase_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblGestaoEspacoBase SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `GestaoEspacoBaseID` = p_ID //
CREATE PROCEDURE tblGestaoEspacoBase_Purge(IN p_ID BIGINT) DELETE FROM tblGestaoEspacoBase WHERE `GestaoEspacoBaseID` = p_ID //
CREATE PROCEDURE tblGestaoEspacoBase_SelectRowMensalidade() SELECT * FROM tblGestaoEspacoBase WHERE `IsMensalidade` = 1 AND deleted = 0 ORDER BY `nome` //
DELIMITER ;
