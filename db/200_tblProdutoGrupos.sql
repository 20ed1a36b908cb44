-- tblProdutoGrupos: table and procedures (see 006_QuabeLor/src/Data/Sige3/tblIva.cs for the pattern)
CREATE TABLE tblProdutoGrupos (
  `PC` BIGINT NOT NULL DEFAULT 0,
  `ProdutoGruposID` BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `refProduto` BIGINT NOT NULL DEFAULT 0,
  `refProdutoGrupo` BIGINT NOT NULL DEFAULT 0,
  `UPD` DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3) ON UPDATE CURRENT_TIMESTAMP(3),
  `USR` BIGINT NOT NULL DEFAULT 0,
  `deleted` INT NOT NULL DEFAULT 0
);
DELIMITER //
CREATE PROCEDURE tblProdutoGrupos_Select(IN p_ID BIGINT) SELECT * FROM tblProdutoGrupos WHERE `ProdutoGruposID` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblProdutoGrupos_SelectIncludingDeleteds(IN p_ID BIGINT) SELECT * FROM tblProdutoGrupos WHERE `ProdutoGruposID` = p_ID //
CREATE PROCEDURE tblProdutoGrupos_SelectAll() SELECT * FROM tblProdutoGrupos WHERE deleted = 0 //
CREATE PROCEDURE tblProdutoGrupos_SelectAllIncludingDeleteds() SELECT * FROM tblProdutoGrupos //
CREATE PROCEDURE tblProdutoGrupos_GetUpdates(IN p_UPD DATETIME(3)) SELECT * FROM tblProdutoGrupos WHERE UPD > p_UPD //
CREATE PROCEDURE tblProdutoGrupos_Insert(IN p_PC BIGINT, IN p_refProduto BIGINT, IN p_refProdutoGrupo BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblProdutoGrupos (`PC`, `refProduto`, `refProdutoGrupo`, `USR`, `deleted`) VALUES (p_PC, p_refProduto, p_refProdutoGrupo, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblProdutoGrupos_InsertTable(IN p_PC BIGINT, IN p_refProduto BIGINT, IN p_refProdutoGrupo BIGINT, IN p_USR BIGINT, IN p_deleted INT) BEGIN INSERT INTO tblProdutoGrupos (`PC`, `refProduto`, `refProdutoGrupo`, `USR`, `deleted`) VALUES (p_PC, p_refProduto, p_refProdutoGrupo, p_USR, p_deleted); SELECT CAST(LAST_INSERT_ID() AS SIGNED); END //
CREATE PROCEDURE tblProdutoGrupos_Update(IN p_ID BIGINT, IN p_PC BIGINT, IN p_refProduto BIGINT, IN p_refProdutoGrupo BIGINT, IN p_USR BIGINT, IN p_deleted INT) UPDATE tblProdutoGrupos SET `PC` = p_PC, `refProduto` = p_refProduto, `refProdutoGrupo` = p_refProdutoGrupo, `USR` = p_USR, `deleted` = p_deleted WHERE `ProdutoGruposID` = p_ID //
CREATE PROCEDURE tblProdutoGrupos_Delete(IN p_PC BIGINT, IN p_USR BIGINT, IN p_ID BIGINT) UPDATE tblProdutoGrupos SET deleted = 1, `PC` = p_PC, `USR` = p_USR WHERE `ProdutoGruposID` = p_ID //
CREATE PROCEDURE tblProdutoGrupos_Purge(IN p_ID BIGINT) DELETE FROM tblProdutoGrupos WHERE `ProdutoGruposID` = p_ID //
DELIMITER ;

-- Finders of the business classes (006_QuabeLor/src/Business/...).
DELIMITER //
CREATE PROCEDURE tblProdutoGrupos_SelectRowByGrupo(IN p_ID BIGINT) SELECT * FROM tblProdutoGrupos WHERE `refProdutoGrupo` = p_ID AND deleted = 0 //
CREATE PROCEDURE tblProdutoGrupos_SelectRowByProduto(IN p_ID BIGINT) SELECT * FROM tblProdutoGrupos WHERE `refProduto` = p_ID AND deleted = 0 //
DELIMITER ;
