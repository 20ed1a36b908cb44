-- tblProdutoGrupo: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblProdutoGrupo (
  `ExternalID` TEXT NULL,
  `Nome` TEXT NULL,
  `PC` BIGINT NOT NULL DEFAULT 0,
  `ProdutoGrupoID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `Tipo` INT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblProdutoGrupo_Select(IN p_ID BIGINT) SELECT * FROM tblProdutoGrupo WHERE `ProdutoGrupoID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblProdutoGrupo_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblProdutoGrupo WHERE `ProdutoGrupoID` = p_ID //
CREATE PROCEDURE tblProdutoGrupo_SelectAll() SELECT * FROM tblProdutoGrupo WHERE deleted = 0 //
CREATE PROCEDURE tblProdutoGrupo_SelectAllIncludingDeleteds() SELECT * FROM tblProdutoGrupo //
CREATE PROCEDURE tblProdutoGrupo_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblProdutoGrupo WHERE UPD > p_UPD //
CREATE PROCEDURE tblProdutoGrupo_Insert(IN p_ExternalID TEXT, IN p_Nome TEXT, IN p_PC BIGINT, IN p_Tipo INT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblProdutoGrupo (`ExternalID`, `Nome`, `PC`, `Tipo`, `USR`, `deleted`) VALUES (p_ExternalID, p_Nome, p_PC, p_Tipo, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblProdutoGrupo_InsertTable(IN p_ExternalID TEXT, IN p_Nome TEXT, IN p_PC BIGINT, IN p_Tipo INT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblProdutoGrupo (`ExternalID`, `Nome`, `PC`, `Tipo`, `USR`, `deleted`) VALUES (p_ExternalID, p_Nome, p_PC, p_Tipo, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblProdutoGrupo_Update(IN p_ID BIGINT, IN p_ExternalID TEXT, IN p_Nome TEXT, IN p_PC BIGINT, IN p_Tipo INT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblProdutoGrupo SET `ExternalID` = p_ExternalID, `Nome` = p_Nome, `PC` = p_PC, `Tipo` = p_Tipo, `USR` = p_USR, `deleted` = p_deleted WHERE `ProdutoGrupoID` = p_ID //
CREATE PROCEDURE tblProdutoGrupo_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblProdutoGrupo SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `ProdutoGrupoID` = p_ID //
CREATE PROCEDURE tblProdutoGrupo_Purge(IN p_ID BIGINT) DELETE FROM tblProdutoGrupo WHERE `ProdutoGrupoID` = p_ID //
CREATE PROCEDURE tblProdutoGrupo_SelectRowByExternalID(IN p_ExternalID TEXT) SELECT * FROM tblProdutoGrupo WHERE `ExternalID` = p_ExternalID AND deleted = 0 //
CREATE PROCEDURE tblProdutoGrupo_SelectRowByTipo(IN p_Tipo INT) SELECT * FROM tblProdutoGrupo WHERE `Tipo` = p_Tipo AND deleted = 0 //
DELIMITER ;

-- Finders of the business classes (006_QuabeLor/src/Business/...).
DELIMITER //
CREATE PROCEDURE tblProdutoGrupo_SelectRowByProduto(IN p_ID BIGINT) SELECT gr.* FROM tblProdutoGrupo gr JOIN tblProdutoGrupos g ON g.`refProdutoGrupo` = gr.`ProdutoGrupoID` WHERE g.`refProduto` = p_ID AND g.deleted = 0 AND gr.deleted = 0 ORDER BY gr.`Nome` //
DELIMITER ;

-- Finders of the business classes (006_QuabeLor/src/Business/...).
DELIMITER //
CREATE PROCEDURE tblProdutoGrupo_SelectRowAllOrderNome() SELECT * FROM tblProdutoGrupo WHERE deleted = 0 ORDER BY `Nome` //
DELIMITER ;
